/*
 * Wraps a native frustum holding left, right, bottom and top bounds and forwards scaling and
 * mirroring to native code through a HandleRef. Every call checks SWIGPendingException afterwards
 * and rethrows it, so native errors become managed exceptions. The wrapper deletes the native
 * object on Dispose or finalization only when it owns it, which the parameterless constructor and
 * MakeCopy always set.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Aspect {

  /// <summary>
  /// Managed handle over a native frustum given by its left, right, bottom and top bounds.
  /// </summary>
  public class Aspect_FrustumLRBT_Standard_Real : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;

    public Aspect_FrustumLRBT_Standard_Real(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public Aspect_FrustumLRBT_Standard_Real(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// Lets other wrappers pass this object to native code; a null wrapper becomes a zero handle
    /// instead of throwing.
    /// </summary>
    public static HandleRef getCPtr(Aspect_FrustumLRBT_Standard_Real obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Reuses Dispose, so an owned native object that was never disposed explicitly is still
    /// deleted when the wrapper is collected.
    /// </summary>
    ~Aspect_FrustumLRBT_Standard_Real() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_FrustumLRBT_Standard_Real(swigCPtr);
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
      public Aspect_FrustumLRBT_Standard_Real Ptr;
      public CRef(Aspect_FrustumLRBT_Standard_Real ptr) {
        Ptr = ptr;
      }
      public Aspect_FrustumLRBT_Standard_Real AsReference() {
        return Ptr;
      }
      /// <summary>
      /// Calls MakeCopy on Ptr, so the result is a new wrapper that owns its own native object and
      /// is disposed separately from Ptr; a null Ptr throws NullReferenceException.
      /// </summary>
      public Aspect_FrustumLRBT_Standard_Real AsCopy() {
        return Ptr.MakeCopy();
      }
    }

    public Aspect_FrustumLRBT_Standard_Real MakeCopy() {
      Aspect_FrustumLRBT_Standard_Real ret = new Aspect_FrustumLRBT_Standard_Real(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_FrustumLRBT_Standard_Real_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Aspect_FrustumLRBT_Standard_Real() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_FrustumLRBT_Standard_Real(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Acts on this wrapper's native object, so every holder of this same wrapper, including one
    /// obtained through CRef.AsReference, sees the result.
    /// </summary>
    public void Multiply(double theScale) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_FrustumLRBT_Standard_Real_Multiply(swigCPtr, theScale);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void MirrorX() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_FrustumLRBT_Standard_Real_MirrorX(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void MirrorY() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_FrustumLRBT_Standard_Real_MirrorY(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
