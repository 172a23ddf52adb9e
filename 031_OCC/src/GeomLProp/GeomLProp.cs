/*
 * Wraps a native object for managed callers: each instance holds a pointer to native memory and a
 * flag that says whether disposal must delete it. The static Continuity overloads pass two curves,
 * with their parameters and flags, to native code and return the resulting GeomAbs_Shape; the
 * shorter overload sends no tl or ta. After every native call, any pending native error is
 * rethrown as a managed exception before a result is used.
 */
using System;
using System.Runtime.InteropServices;
using OCC.Geom;
using OCC.GeomAbs;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.GeomLProp {
  public class GeomLProp : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native object; when false, the memory belongs to another
    /// owner.
    /// </summary>
    protected bool swigCMemOwn;
    protected object swigParent;


    public GeomLProp(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }


    public GeomLProp(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // A parent is stored only for borrowed pointers, so the owning wrapper stays reachable while
      // this one points into its memory.
      if (!cMemoryOwn) {
         swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(GeomLProp obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~GeomLProp() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_GeomLProp(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
      }
    }

    public static GeomAbs_Shape Continuity(Geom_Curve C1, Geom_Curve C2, double u1, double u2, bool r1, bool r2, double tl, double ta) {
      GeomAbs_Shape ret = (GeomAbs_Shape)OCCwrapCSharpPINVOKE.GeomLProp_Continuity__SWIG_0(Standard_Transient.getCPtr(C1), Standard_Transient.getCPtr(C2), u1, u2, r1, r2, tl, ta);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static GeomAbs_Shape Continuity(Geom_Curve C1, Geom_Curve C2, double u1, double u2, bool r1, bool r2) {
      GeomAbs_Shape ret = (GeomAbs_Shape)OCCwrapCSharpPINVOKE.GeomLProp_Continuity__SWIG_1(Standard_Transient.getCPtr(C1), Standard_Transient.getCPtr(C2), u1, u2, r1, r2);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public GeomLProp() : this(OCCwrapCSharpPINVOKE.new_GeomLProp(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
