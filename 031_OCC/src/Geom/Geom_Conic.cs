/*
 * Forms the shared base for conic curves such as Geom_Circle. It adds setters and getters for the
 * axis, location and full gp_Ax2 position, plus the eccentricity and the X and Y axes, each done
 * by a single native call on swigCPtr. Subclasses inherit these members unchanged, while the
 * virtual Eccentricity and the DumpJson overrides can be replaced. After every native call the
 * wrapper checks for a pending exception, so no result is handed back from a failed call.
 */
namespace OCC.Geom {
	using global::System;
	using global::System.Runtime.InteropServices;
	
	public class Geom_Conic : Geom_Curve {
		/// <summary>
		/// Subclasses such as Geom_Circle reach the native object through this constructor chain.
		/// They pass their pointer and ownership flag unchanged down to Geom_Curve.
		/// </summary>
		public Geom_Conic(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}
		protected override void disposeUnused() {
		}
		
		private void ensureTransientInheritance() {
			checkTransientInheritance();
		}
		/// <summary>
		/// SetAxis, SetLocation and SetPosition each send the native handle of one argument. The
		/// getters Axis, Location and Position below are the matching reads.
		/// </summary>
		public void SetAxis(OCC.gp.gp_Ax1 theA1) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_SetAxis(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public void SetLocation(OCC.gp.gp_Pnt theP) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_SetLocation(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public void SetPosition(OCC.gp.gp_Ax2 theA2) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_SetPosition(swigCPtr, OCC.gp.gp_Ax2.getCPtr(theA2));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		/// <summary>
		/// Each getter wraps the returned pointer in a new managed object marked with cMemoryOwn
		/// true. Repeated calls therefore give separate wrapper objects.
		/// </summary>
		public OCC.gp.gp_Ax1 Axis() {
			OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_Axis(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		public OCC.gp.gp_Pnt Location() {
			OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_Location(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		public OCC.gp.gp_Ax2 Position() {
			OCC.gp.gp_Ax2 ret = new OCC.gp.gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_Position(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Virtual so that a managed subclass can override it. Geom_Circle does not override it, so
		/// calling it on a circle runs this same method.
		/// </summary>
		public virtual double Eccentricity() {
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_Eccentricity(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		public OCC.gp.gp_Ax1 XAxis() {
			OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_XAxis(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		public OCC.gp.gp_Ax1 YAxis() {
			OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_YAxis(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// The two overrides mirror the inherited DumpJson pair. Each forwards to its own native
		/// entry, one with theDepth and one without.
		/// </summary>
		public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public static new string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// The result is typed Geom_Conic, so circle-only members such as Radius need
		/// Geom_Circle.DownCast instead. A new wrapper is built on every call.
		/// </summary>
		public static new Geom_Conic DownCast(OCC.Standard.Standard_Transient T) {
			Geom_Conic ret = new Geom_Conic(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		public static new OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
	}
}
