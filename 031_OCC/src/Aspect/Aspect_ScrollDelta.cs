/*
 * Wraps a native scroll event and forwards construction and queries through a HandleRef to the
 * OCCwrapCSharpPINVOKE entry points, rethrowing any SWIGPendingException after each call. Three
 * public constructors pick the native overload: no arguments, a point with amount and flags, or
 * amount and flags alone. Native objects the wrapper owns are deleted by Dispose or by the
 * finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Aspect {

  /// <summary>
  /// Managed handle over a native mouse-wheel scroll event: where it happened, by how much, and which
  /// modifier keys were held.
  /// </summary>
  public class Aspect_ScrollDelta : IDisposable {
    /// <summary>
    /// Dispose sets this to a zero handle; every later call passes that zero handle to native code.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
    /// the delete runs at most once.
    /// </summary>
    protected bool swigCMemOwn;
    protected object swigParent;

    public Aspect_ScrollDelta(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public Aspect_ScrollDelta(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper yields a zero handle, so callers can pass an absent object without their own
    /// null check.
    /// </summary>
    public static HandleRef getCPtr(Aspect_ScrollDelta obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Aspect_ScrollDelta() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_ScrollDelta(swigCPtr);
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
      public Aspect_ScrollDelta Ptr;
      public CRef(Aspect_ScrollDelta ptr) {
        Ptr = ptr;
      }
      public Aspect_ScrollDelta AsReference() {
        return Ptr;
      }
      public Aspect_ScrollDelta AsCopy() {
        return Ptr.MakeCopy();
      }
    }

    public Aspect_ScrollDelta MakeCopy() {
      Aspect_ScrollDelta ret = new Aspect_ScrollDelta(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_ScrollDelta_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Aspect_ScrollDelta() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_ScrollDelta__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// thePnt is passed by its native handle through Graphic3d_Vec2i.getCPtr, while theValue and
    /// theFlags go through unchanged.
    /// </summary>
    public Aspect_ScrollDelta(OCC.Graphic3d.Graphic3d_Vec2i thePnt, double theValue, int theFlags) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_ScrollDelta__SWIG_1(OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePnt), theValue, theFlags), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Aspect_ScrollDelta(double theValue, int theFlags) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_ScrollDelta__SWIG_2(theValue, theFlags), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasPoint() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_ScrollDelta_HasPoint(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Acts on the native object through this wrapper's handle, and any error the native side
    /// records is rethrown here as a managed exception.
    /// </summary>
    public void ResetPoint() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_ScrollDelta_ResetPoint(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
