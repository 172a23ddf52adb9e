/*
 * Wraps a native object that finds circles tangent to three arguments and reads its solutions by
 * index. Each of the four constructors takes a different mix of qualified curves and points plus a
 * tolerance, and each call passes the stored handle to a P/Invoke entry point. After every call,
 * any exception the native side recorded is rethrown, so errors surface at the call that caused
 * them. Objects built through the public constructors own their native memory and free it in
 * Dispose or the finalizer, while views built from a borrowed pointer keep a parent reference
 * instead.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC
{
	namespace Geom2dGcc
	{
		public class Geom2dGcc_Circ2d3Tan : global::System.IDisposable {
		  /// <summary>
		  /// Handle to the native object; it becomes a zero handle once Dispose has run, and later
		  /// calls then pass a zero pointer.
		  /// </summary>
		  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		  /// <summary>
		  /// True when this wrapper must delete the native object; it is cleared before the delete
		  /// call so the object is freed at most once.
		  /// </summary>
		  protected bool swigCMemOwn;

		  /// <summary>
		  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it.
		  /// </summary>
		  public Geom2dGcc_Circ2d3Tan(global::System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		  }

		  /// <summary>
		  /// For a pointer owned elsewhere, Parent is stored so the owning managed object stays
		  /// reachable, and is not finalized, while this view is in use; when cMemoryOwn is true
		  /// the parent is dropped.
		  /// </summary>
		  public Geom2dGcc_Circ2d3Tan(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
			swigCMemOwn = cMemoryOwn;
			if (!cMemoryOwn) swigParent = Parent;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		  }

		  /// <summary>
		  /// Other wrappers use this to pass the object to native calls; a null argument becomes a
		  /// zero handle instead of a NullReferenceException.
		  /// </summary>
		  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Geom2dGcc_Circ2d3Tan obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		  }

		  /// <summary>
		  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
		  /// </summary>
		  ~Geom2dGcc_Circ2d3Tan() {
			Dispose();
		  }

		  protected object swigParent;

		  public virtual void Dispose() {
			// The lock stops two concurrent Dispose calls from both passing the handle check and
			// deleting the same native object.
			lock(this) {
			  if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
				  swigCMemOwn = false;
				  OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Geom2dGcc_Circ2d3Tan(swigCPtr);
				}
				// Zeroing the handle makes any later Dispose a no-op, even for a wrapper that
				// never owned the memory.
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			  }
			  global::System.GC.SuppressFinalize(this);
			}
		  }

		  /// <summary>
		  /// Three qualified curves, a tolerance and one starting parameter per curve; the true
		  /// passed on makes this wrapper the owner of the new native object.
		  /// </summary>
		  public Geom2dGcc_Circ2d3Tan(Geom2dGcc_QualifiedCurve Qualified1, Geom2dGcc_QualifiedCurve Qualified2, Geom2dGcc_QualifiedCurve Qualified3, double Tolerance, double Param1, double Param2, double Param3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dGcc_Circ2d3Tan__SWIG_0(Geom2dGcc_QualifiedCurve.getCPtr(Qualified1), Geom2dGcc_QualifiedCurve.getCPtr(Qualified2), Geom2dGcc_QualifiedCurve.getCPtr(Qualified3), Tolerance, Param1, Param2, Param3), true) {
			// If the native constructor recorded an exception it is thrown here, after the handle
			// is stored, so the unreachable wrapper is left for the finalizer to dispose.
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// Two curves and a point, so there are only two starting parameters, one for each curve.
		  /// </summary>
		  public Geom2dGcc_Circ2d3Tan(Geom2dGcc_QualifiedCurve Qualified1, Geom2dGcc_QualifiedCurve Qualified2, OCC.Geom2d.Geom2d_Point Point, double Tolerance, double Param1, double Param2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dGcc_Circ2d3Tan__SWIG_1(Geom2dGcc_QualifiedCurve.getCPtr(Qualified1), Geom2dGcc_QualifiedCurve.getCPtr(Qualified2), OCC.Standard.Standard_Transient.getCPtr(Point), Tolerance, Param1, Param2), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// One curve and two points, so only a single starting parameter is passed.
		  /// </summary>
		  public Geom2dGcc_Circ2d3Tan(Geom2dGcc_QualifiedCurve Qualified1, OCC.Geom2d.Geom2d_Point Point1, OCC.Geom2d.Geom2d_Point Point2, double Tolerance, double Param1) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dGcc_Circ2d3Tan__SWIG_2(Geom2dGcc_QualifiedCurve.getCPtr(Qualified1), OCC.Standard.Standard_Transient.getCPtr(Point1), OCC.Standard.Standard_Transient.getCPtr(Point2), Tolerance, Param1), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// Three points and a tolerance; no starting parameters are passed.
		  /// </summary>
		  public Geom2dGcc_Circ2d3Tan(OCC.Geom2d.Geom2d_Point Point1, OCC.Geom2d.Geom2d_Point Point2, OCC.Geom2d.Geom2d_Point Point3, double Tolerance) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dGcc_Circ2d3Tan__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(Point1), OCC.Standard.Standard_Transient.getCPtr(Point2), OCC.Standard.Standard_Transient.getCPtr(Point3), Tolerance), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// Passes a GccAna_Circ2d3Tan by its handle together with three rank integers; nothing is
		  /// returned, so any effect is on native state.
		  /// </summary>
		  public void Results(OCC.GccAna.GccAna_Circ2d3Tan Circ, int Rank1, int Rank2, int Rank3) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Circ2d3Tan_Results(swigCPtr, OCC.GccAna.GccAna_Circ2d3Tan.getCPtr(Circ), Rank1, Rank2, Rank3);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  public bool IsDone() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Circ2d3Tan_IsDone(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		  }

		  /// <summary>
		  /// The solution count; Index arguments of the methods below select among these solutions.
		  /// </summary>
		  public int NbSolutions() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Circ2d3Tan_NbSolutions(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		  }

		  /// <summary>
		  /// Each call returns a new wrapper that owns its native circle, so asking twice for the
		  /// same Index gives two objects that must each be disposed or finalized.
		  /// </summary>
		  public OCC.gp.gp_Circ2d ThisSolution(int Index) {
			OCC.gp.gp_Circ2d ret = new OCC.gp.gp_Circ2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Circ2d3Tan_ThisSolution(swigCPtr, Index), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		  }

		  /// <summary>
		  /// The three GccEnt_Position values are marshalled by ref, so the native call writes the
		  /// qualifiers of solution Index straight into the caller's variables.
		  /// </summary>
		  public void WhichQualifier(int Index, ref OCC.GccEnt.GccEnt_Position Qualif1, ref OCC.GccEnt.GccEnt_Position Qualif2, ref OCC.GccEnt.GccEnt_Position Qualif3) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Circ2d3Tan_WhichQualifier(swigCPtr, Index, ref Qualif1, ref Qualif2, ref Qualif3);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// ParSol and ParArg are overwritten through ref, but PntSol is never reassigned: its
		  /// handle is passed so the native side writes into the existing point. Tangency2 and
		  /// Tangency3 use the same pattern.
		  /// </summary>
		  public void Tangency1(int Index, ref double ParSol, ref double ParArg, ref OCC.gp.gp_Pnt2d PntSol) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Circ2d3Tan_Tangency1(swigCPtr, Index, ref ParSol, ref ParArg, OCC.gp.gp_Pnt2d.getCPtr(PntSol));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  public void Tangency2(int Index, ref double ParSol, ref double ParArg, ref OCC.gp.gp_Pnt2d PntSol) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Circ2d3Tan_Tangency2(swigCPtr, Index, ref ParSol, ref ParArg, OCC.gp.gp_Pnt2d.getCPtr(PntSol));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  public void Tangency3(int Index, ref double ParSol, ref double ParArg, ref OCC.gp.gp_Pnt2d PntSol) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Circ2d3Tan_Tangency3(swigCPtr, Index, ref ParSol, ref ParArg, OCC.gp.gp_Pnt2d.getCPtr(PntSol));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// Returns the native flag for solution Index; IsTheSame2 and IsTheSame3 ask the same
		  /// question for the second and third arguments.
		  /// </summary>
		  public bool IsTheSame1(int Index) {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Circ2d3Tan_IsTheSame1(swigCPtr, Index);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		  }

		  public bool IsTheSame2(int Index) {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Circ2d3Tan_IsTheSame2(swigCPtr, Index);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		  }

		  public bool IsTheSame3(int Index) {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Circ2d3Tan_IsTheSame3(swigCPtr, Index);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		  }
		}
	}
}
