/*
 * Wraps a native object that evaluates local properties of a 2D curve at a parameter: a point, the
 * vectors returned by D1 to D3, a tangent, a curvature, a normal and a centre of curvature. It can
 * be built with a curve, with a curve and a parameter, or with no curve, in which case SetCurve
 * supplies one later. SetParameter moves the evaluation point, and each read uses whatever curve
 * and parameter the native object holds at that moment. Results come back either as new wrappers
 * that own their native value or by being written into objects the caller passes in.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC
{
	namespace Geom2dLProp
	{
		public class Geom2dLProp_CLProps2d : global::System.IDisposable {
		  /// <summary>
		  /// Zeroed by Dispose, after which every query passes a zero pointer to the native side.
		  /// </summary>
		  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		  protected bool swigCMemOwn;

		  public Geom2dLProp_CLProps2d(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		  }

		  /// <summary>
		  /// Parent is kept only for a borrowed pointer, so the managed owner of the native memory
		  /// cannot be collected while this view exists.
		  /// </summary>
		  public Geom2dLProp_CLProps2d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
			swigCMemOwn = cMemoryOwn;
			if (!cMemoryOwn) swigParent = Parent;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		  }

		  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Geom2dLProp_CLProps2d obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		  }

		  ~Geom2dLProp_CLProps2d() {
			Dispose();
		  }

		  protected object swigParent;

		  /// <summary>
		  /// The ownership flag is cleared before the delete, and the handle is zeroed afterwards,
		  /// so repeated Dispose or the finalizer never deletes twice.
		  /// </summary>
		  public virtual void Dispose() {
			lock(this) {
			  if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
				  swigCMemOwn = false;
				  OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Geom2dLProp_CLProps2d(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			  }
			  global::System.GC.SuppressFinalize(this);
			}
		  }

		  /// <summary>
		  /// Curve C together with N and Resolution, but without U; the next constructor adds U.
		  /// </summary>
		  public Geom2dLProp_CLProps2d(OCC.Geom2d.Geom2d_Curve C, int N, double Resolution) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dLProp_CLProps2d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(C), N, Resolution), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  public Geom2dLProp_CLProps2d(OCC.Geom2d.Geom2d_Curve C, double U, int N, double Resolution) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dLProp_CLProps2d__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(C), U, N, Resolution), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// Builds the object without a curve; one is attached later through SetCurve.
		  /// </summary>
		  public Geom2dLProp_CLProps2d(int N, double Resolution) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dLProp_CLProps2d__SWIG_2(N, Resolution), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// Changes only the native state; later reads use the new parameter.
		  /// </summary>
		  public void SetParameter(double U) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CLProps2d_SetParameter(swigCPtr, U);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// C is passed by its handle, and a null curve becomes a zero pointer.
		  /// </summary>
		  public void SetCurve(OCC.Geom2d.Geom2d_Curve C) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CLProps2d_SetCurve(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// Returns a new wrapper that owns its native point, so each call allocates a separate
		  /// object to dispose; D1, D2 and D3 follow the same rule for vectors.
		  /// </summary>
		  public OCC.gp.gp_Pnt2d Value() {
			OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CLProps2d_Value(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		  }

		  public OCC.gp.gp_Vec2d D1() {
			OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CLProps2d_D1(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		  }

		  public OCC.gp.gp_Vec2d D2() {
			OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CLProps2d_D2(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		  }

		  public OCC.gp.gp_Vec2d D3() {
			OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CLProps2d_D3(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		  }

		  /// <summary>
		  /// Reads a native flag for the current curve and parameter.
		  /// </summary>
		  public bool IsTangentDefined() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CLProps2d_IsTangentDefined(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		  }

		  /// <summary>
		  /// Although D is passed by ref it is never reassigned: its handle goes to the native
		  /// call, which fills the existing gp_Dir2d in place. Normal and CentreOfCurvature work
		  /// the same way.
		  /// </summary>
		  public void Tangent(ref OCC.gp.gp_Dir2d D) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CLProps2d_Tangent(swigCPtr, OCC.gp.gp_Dir2d.getCPtr(D));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// Returns a plain double for the current parameter, so there is no wrapper to dispose.
		  /// </summary>
		  public double Curvature() {
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CLProps2d_Curvature(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		  }

		  public void Normal(ref OCC.gp.gp_Dir2d N) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CLProps2d_Normal(swigCPtr, OCC.gp.gp_Dir2d.getCPtr(N));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// P must be an existing gp_Pnt2d, because the native call writes into it through its
		  /// handle.
		  /// </summary>
		  public void CentreOfCurvature(ref OCC.gp.gp_Pnt2d P) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CLProps2d_CentreOfCurvature(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(P));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }
		}
	}
}
