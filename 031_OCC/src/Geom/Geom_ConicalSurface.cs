/*
 * Wraps a native conical surface, created either from a gp_Ax3 with a semi-angle and a radius or
 * from a gp_Cone. Afterwards the cone can be replaced whole, or its radius and semi-angle can be
 * changed separately. Getters return the cone, the apex, the reference radius, the semi-angle and
 * ten coefficients written through ref parameters. Each member passes swigCPtr to a native entry
 * and then checks for a pending native exception, throwing it before any result is returned.
 */
namespace OCC.Geom {
	using global::System;
	using global::System.Runtime.InteropServices;
	
	public class Geom_ConicalSurface : Geom_ElementarySurface {
		public Geom_ConicalSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}
		protected override void disposeUnused() {
		}
		
		private void ensureTransientInheritance() {
			checkTransientInheritance();
		}
		/// <summary>
		/// The values are forwarded unchecked, in the order A3, Ang, Radius. Any range rule on Ang
		/// or Radius is enforced natively and surfaces through the pending-exception check after
		/// construction.
		/// </summary>
		public Geom_ConicalSurface(OCC.gp.gp_Ax3 A3, double Ang, double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_ConicalSurface__SWIG_0(OCC.gp.gp_Ax3.getCPtr(A3), Ang, Radius), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public Geom_ConicalSurface(OCC.gp.gp_Cone C) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_ConicalSurface__SWIG_1(OCC.gp.gp_Cone.getCPtr(C)), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		/// <summary>
		/// SetCone swaps in the whole cone at once. SetRadius and SetSemiAngle below each change
		/// one value in their own native call.
		/// </summary>
		public void SetCone(OCC.gp.gp_Cone C) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_SetCone(swigCPtr, OCC.gp.gp_Cone.getCPtr(C));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public void SetRadius(double R) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_SetRadius(swigCPtr, R);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public void SetSemiAngle(double Ang) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_SetSemiAngle(swigCPtr, Ang);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public OCC.gp.gp_Cone Cone() {
			OCC.gp.gp_Cone ret = new OCC.gp.gp_Cone(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_Cone(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// The apex comes back from the native side as a new gp_Pnt wrapper with cMemoryOwn true.
		/// </summary>
		public OCC.gp.gp_Pnt Apex() {
			OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_Apex(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// The ten values come back through ref parameters, so C# requires every variable to be
		/// assigned before the call, for example all set to 0.0. The native call overwrites them.
		/// If the native side raises an exception, it is thrown after the call returns, so the
		/// caller never gets a normal return carrying those values.
		/// </summary>
		public void Coefficients(ref double A1, ref double A2, ref double A3, ref double B1, ref double B2, ref double B3, ref double C1, ref double C2, ref double C3, ref double D) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_Coefficients(swigCPtr, ref A1, ref A2, ref A3, ref B1, ref B2, ref B3, ref C1, ref C2, ref C3, ref D);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public double RefRadius() {
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_RefRadius(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		public double SemiAngle() {
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_SemiAngle(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Overrides the inherited DumpJson. The overload below, which has no depth argument, uses
		/// a distinct native entry rather than a default depth.
		/// </summary>
		public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public static new string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Hides the inherited static DownCast when called through this class name. It always
		/// returns a new wrapper, never a C# null, whatever pointer the native cast gives.
		/// </summary>
		public static new Geom_ConicalSurface DownCast(OCC.Standard.Standard_Transient T) {
			Geom_ConicalSurface ret = new Geom_ConicalSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Wraps the pointer returned for this class in a new Standard_Type with cMemoryOwn true.
		/// Like DownCast, it is static new and hides the inherited version.
		/// </summary>
		public static new OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ConicalSurface_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
	}
}
