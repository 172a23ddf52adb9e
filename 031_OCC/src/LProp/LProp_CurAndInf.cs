/*
 * Gives .NET code a handle to a native collection of curve parameters, each tagged with a kind
 * read back as LProp_CIType. Callers add entries with AddInflection or AddExtCur, read them back
 * by index with NbPoints, Parameter and Type, and reset them with Clear. Every call forwards
 * swigCPtr to the native side and then rethrows any exception left pending there. The native
 * object is deleted on Dispose or finalization only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.LProp {

  public class LProp_CurAndInf : IDisposable {
    /// <summary>
    /// Becomes a zero handle after Dispose, which marks the wrapper as released.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// When this is true, Dispose deletes the native object; it is set to false once that happens.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Holds a reference to the owning object so it stays alive while this wrapper points into it.
    /// </summary>
    protected object swigParent;

    public LProp_CurAndInf(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public LProp_CurAndInf(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // The parent is kept only for a borrowed pointer, since an owned object does not depend on
      // another wrapper.
      if (!cMemoryOwn) swigParent = Parent;
    }

    public static HandleRef getCPtr(LProp_CurAndInf obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~LProp_CurAndInf() {
      Dispose();
    }

    /// <summary>
    /// The lock keeps concurrent Dispose calls from deleting the same native object twice, and
    /// SuppressFinalize stops the finalizer from repeating the work.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_LProp_CurAndInf(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    public LProp_CurAndInf() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_LProp_CurAndInf(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddInflection(double Param) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.LProp_CurAndInf_AddInflection(swigCPtr, Param);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// IsMin is passed to the native side along with the parameter.
    /// </summary>
    public void AddExtCur(double Param, bool IsMin) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.LProp_CurAndInf_AddExtCur(swigCPtr, Param, IsMin);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.LProp_CurAndInf_Clear(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsEmpty() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.LProp_CurAndInf_IsEmpty(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NbPoints() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.LProp_CurAndInf_NbPoints(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// N is passed on unchecked, so its valid range is decided by the native side.
    /// </summary>
    public double Parameter(int N) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.LProp_CurAndInf_Parameter(swigCPtr, N);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public LProp_CIType Type(int N) {
      // The native int is cast straight to LProp_CIType; the cast does not check that the value is
      // a defined member.
      LProp_CIType ret = (LProp_CIType)OCC.SWIG.OCCwrapCSharpPINVOKE.LProp_CurAndInf_Type(swigCPtr, N);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
