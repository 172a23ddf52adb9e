/*
 * Wraps a native object that evaluates local properties of a curve at one parameter: the point,
 * three derivatives, tangent, curvature, normal and centre of curvature. It can be built with a
 * curve and a parameter together, with a curve only, or with neither, in which case SetCurve and
 * SetParameter supply them later. Results come back in two ways. Value and D1 to D3 return new
 * wrappers that own what they wrap, while Tangent, Normal and CentreOfCurvature write into an
 * object the caller passes in. Ownership, disposal and native error handling follow the same
 * pattern as the other wrappers here.
 */
using System;
using System.Runtime.InteropServices;
using OCC.Geom;
using OCC.gp;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.GeomLProp {
  public class GeomLProp_CLProps : IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
    /// cannot run Dispose in the middle of a call.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;


    public GeomLProp_CLProps(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }


    public GeomLProp_CLProps(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
         swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(GeomLProp_CLProps obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~GeomLProp_CLProps() {
      Dispose();
    }

    /// <summary>
    /// Runs from an explicit call or from the finalizer, and the lock plus the reset to a zero
    /// handle make a repeat call harmless. Example: the first call with swigCMemOwn true clears the
    /// flag, deletes the native object and zeroes the pointer. A later call finds a zero handle and
    /// only suppresses finalization.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_GeomLProp_CLProps(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
      }
    }

    public GeomLProp_CLProps(Geom_Curve C, int N, double Resolution) : this(OCCwrapCSharpPINVOKE.new_GeomLProp_CLProps__SWIG_0(Standard_Transient.getCPtr(C), N, Resolution), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public GeomLProp_CLProps(Geom_Curve C, double U, int N, double Resolution) : this(OCCwrapCSharpPINVOKE.new_GeomLProp_CLProps__SWIG_1(Standard_Transient.getCPtr(C), U, N, Resolution), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an evaluator with no curve attached; the curve and parameter are supplied afterwards
    /// through SetCurve and SetParameter.
    /// </summary>
    public GeomLProp_CLProps(int N, double Resolution) : this(OCCwrapCSharpPINVOKE.new_GeomLProp_CLProps__SWIG_2(N, Resolution), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetParameter(double U) {
      OCCwrapCSharpPINVOKE.GeomLProp_CLProps_SetParameter(swigCPtr, U);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetCurve(Geom_Curve C) {
      OCCwrapCSharpPINVOKE.GeomLProp_CLProps_SetCurve(swigCPtr, Standard_Transient.getCPtr(C));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Pnt Value() {
      // Passing true makes the returned point own the native object it receives, so disposing that
      // point deletes the object.
      gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.GeomLProp_CLProps_Value(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public gp_Vec D1() {
      gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.GeomLProp_CLProps_D1(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public gp_Vec D2() {
      gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.GeomLProp_CLProps_D2(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public gp_Vec D3() {
      gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.GeomLProp_CLProps_D3(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsTangentDefined() {
      bool ret = OCCwrapCSharpPINVOKE.GeomLProp_CLProps_IsTangentDefined(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// D is never reassigned. Native code writes the result into the object D already refers to, so
    /// the caller passes an existing gp_Dir to receive it. Normal and CentreOfCurvature work the
    /// same way.
    /// </summary>
    public void Tangent(ref gp_Dir D) {
      OCCwrapCSharpPINVOKE.GeomLProp_CLProps_Tangent(swigCPtr, gp_Dir.getCPtr(D));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double Curvature() {
      double ret = OCCwrapCSharpPINVOKE.GeomLProp_CLProps_Curvature(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Normal(ref gp_Dir N) {
      OCCwrapCSharpPINVOKE.GeomLProp_CLProps_Normal(swigCPtr, gp_Dir.getCPtr(N));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void CentreOfCurvature(ref gp_Pnt P) {
      OCCwrapCSharpPINVOKE.GeomLProp_CLProps_CentreOfCurvature(swigCPtr, gp_Pnt.getCPtr(P));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
