/*
 * Wraps a native background-colour object behind a HandleRef and forwards every call to the
 * OCCwrapCSharpPINVOKE entry points. Each forwarding method checks SWIGPendingException right
 * after the native call and rethrows any recorded error, so native failures surface as managed
 * exceptions. Whether Dispose or the finalizer deletes the native object depends on the ownership
 * flag passed to the constructor, and the public constructors and MakeCopy always pass true.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Aspect {

  /// <summary>
  /// Managed handle over a native window background colour.
  /// </summary>
  public class Aspect_Background : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;

    public Aspect_Background(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Parent is stored only when the wrapper does not own the native object, which keeps Parent
    /// reachable for as long as this wrapper is.
    /// </summary>
    public Aspect_Background(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(Aspect_Background obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Aspect_Background() {
      Dispose();
    }

    /// <summary>
    /// Deletes the native object only if owned, then zeroes the handle so a second call, including
    /// the one from the finalizer, does nothing; the ownership flag is cleared before the delete
    /// call.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_Background(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Carries a wrapper and lets the caller choose between sharing the same native object and
    /// taking an independent copy.
    /// </summary>
    public struct CRef {
      public Aspect_Background Ptr;
      public CRef(Aspect_Background ptr) {
        Ptr = ptr;
      }
      public Aspect_Background AsReference() {
        return Ptr;
      }
      public Aspect_Background AsCopy() {
        return Ptr.MakeCopy();
      }
    }

    public Aspect_Background MakeCopy() {
      Aspect_Background ret = new Aspect_Background(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Background_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Aspect_Background() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_Background__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Aspect_Background(OCC.Quantity.Quantity_Color theColor) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_Background__SWIG_1(OCC.Quantity.Quantity_Color.getCPtr(theColor)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetColor(OCC.Quantity.Quantity_Color theColor) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Background_SetColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new Quantity_Color wrapper marked as owning the pointer the native call returns,
    /// so each call gives a separate object to dispose.
    /// </summary>
    public OCC.Quantity.Quantity_Color Color() {
      OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Background_Color(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
