/*
 * Wraps a native two-dimensional offset curve, which follows a basis curve at a set distance, so
 * managed code can build it, read it and change it. Each constructor and method forwards its
 * arguments as native pointers or plain values to one entry point in OCCwrapCSharpPINVOKE. Each
 * then checks for a pending native exception before returning. Results that are objects come back
 * as new managed wrappers around the returned native pointers. Every wrapper built here is flagged
 * as owning its native object.
 */
using System;
using OCC.gp;
using OCC.GeomAbs;
using OCC.SWIG;

namespace OCC.Geom2d {
    /// <summary>
    /// Describes an offset curve defined by offsetting a planar curve. Given a curve in the plane, an offset curve is a curve parallel to the original one and at a specified distance
    /// </summary>
    public class Geom2d_OffsetCurve : Geom2d_Curve {
        /// <summary>
        /// Adopts an existing native pointer and hands the ownership flag to the base class, which
        /// uses it to decide whether disposing this wrapper should release the native object.
        /// </summary>
        public Geom2d_OffsetCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}
		
		/// <summary>
        /// Nothing to do
        /// </summary>
		protected override void disposeUnused()
		{}

		private void ensureTransientInheritance()
		{
		checkTransientInheritance();
		}
		
		
    /// <summary>
    /// The native object is created first, then passed to the pointer constructor with ownership
    /// set to true, so this wrapper manages its lifetime.
    /// </summary>
    public  Geom2d_OffsetCurve(Geom2d_Curve C, double Offset, bool isNotCheckC0) : this(OCCwrapCSharpPINVOKE.new_Geom2d_OffsetCurve__SWIG_0(Geom2d_Curve.getCPtr(C), Offset, isNotCheckC0), true) {
            // Native code cannot throw across the P/Invoke boundary, so an error raised there is
            // stored as pending and rethrown here; without this check the failure would go
            // unreported at this call.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public  Geom2d_OffsetCurve(Geom2d_Curve C, double Offset) : this(OCCwrapCSharpPINVOKE.new_Geom2d_OffsetCurve__SWIG_1(Geom2d_Curve.getCPtr(C), Offset), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public  void SetBasisCurve(Geom2d_Curve C, bool isNotCheckC0) {
      OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_SetBasisCurve__SWIG_0(swigCPtr, Geom2d_Curve.getCPtr(C), isNotCheckC0);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Shorter overload that calls a separate native entry point rather than passing a value for
    /// isNotCheckC0 from the managed side.
    /// </summary>
    public  void SetBasisCurve(Geom2d_Curve C) {
      OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_SetBasisCurve__SWIG_1(swigCPtr, Geom2d_Curve.getCPtr(C));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public  void SetOffsetValue(double D) {
      OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_SetOffsetValue(swigCPtr, D);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The result is wrapped as the general Geom2d_Curve type even when the native curve is more
    /// specific; a DownCast on the concrete class is needed to reach its own members.
    /// </summary>
    public  Geom2d_Curve BasisCurve() {
        Geom2d_Curve ret = new Geom2d_Curve(OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_BasisCurve(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public  double Offset() {
      double ret = OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_Offset(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native code returns a plain int that is cast straight to GeomAbs_Shape with no range check.
    /// </summary>
    public  GeomAbs_Shape GetBasisCurveContinuity() {
      int ret = OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_GetBasisCurveContinuity(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (GeomAbs_Shape)ret;
    }

    /// <summary>
    /// The two DumpJson overloads call separate native entry points; this one also passes theDepth
    /// unchanged.
    /// </summary>
    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
      OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Whatever pointer the native DownCast returns is wrapped with ownership set to true, without
    /// any check on the managed side.
    /// </summary>
    public static Geom2d_OffsetCurve DownCast(OCC.Standard.Standard_Transient T) {
      Geom2d_OffsetCurve ret = new Geom2d_OffsetCurve(OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
