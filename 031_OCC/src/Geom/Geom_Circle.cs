/*
 * Exposes a native circle curve to managed code. It is built from a gp_Circ or from a gp_Ax2 plus
 * a radius, and can later be replaced whole with SetCirc or resized with SetRadius. The axis,
 * location and position setters come from Geom_Conic, which this class extends. Every call passes
 * swigCPtr to the native layer and then rethrows any exception the native side left pending.
 */
namespace OCC.Geom {
	using global::System;
	using global::System.Runtime.InteropServices;
	
	public class Geom_Circle : Geom_Conic {
		public Geom_Circle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}
		protected override void disposeUnused() {
		}
		
		private void ensureTransientInheritance() {
			checkTransientInheritance();
		}
		public Geom_Circle(OCC.gp.gp_Circ C) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Circle__SWIG_0(OCC.gp.gp_Circ.getCPtr(C)), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		/// <summary>
		/// A2 and Radius are forwarded as given, and this wrapper does no check of its own. A
		/// rejected value only shows up through the pending-exception check after construction.
		/// </summary>
		public Geom_Circle(OCC.gp.gp_Ax2 A2, double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Circle__SWIG_1(OCC.gp.gp_Ax2.getCPtr(A2), Radius), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public void SetCirc(OCC.gp.gp_Circ C) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_SetCirc(swigCPtr, OCC.gp.gp_Circ.getCPtr(C));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public void SetRadius(double R) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_SetRadius(swigCPtr, R);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		/// <summary>
		/// Returns a new gp_Circ wrapper, marked with cMemoryOwn true, around the pointer the
		/// native call returns.
		/// </summary>
		public OCC.gp.gp_Circ Circ() {
			OCC.gp.gp_Circ ret = new OCC.gp.gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_Circ(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		public double Radius() {
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_Radius(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Overrides the inherited DumpJson. The overload below omits theDepth and calls a separate
		/// native entry instead of passing a default depth.
		/// </summary>
		public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		/// <summary>
		/// Static and declared new, like DownCast and TypeOf below. The name comes from the native
		/// side, and calling it through a base class name runs that class's version instead.
		/// </summary>
		public static new string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Hides Geom_Conic.DownCast for calls made through this class name. A new Geom_Circle
		/// wrapper is always returned, whatever pointer the native cast yields.
		/// </summary>
		public static new Geom_Circle DownCast(OCC.Standard.Standard_Transient T) {
			Geom_Circle ret = new Geom_Circle(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		public static new OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
	}
}
