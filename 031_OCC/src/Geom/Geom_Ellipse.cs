/*
 * Wraps a native ellipse curve held behind the swigCPtr handle inherited through Geom_Conic, so
 * every member forwards its arguments to a matching entry point in OCCwrapCSharpPINVOKE. Arguments
 * of wrapper types travel as raw pointers obtained with getCPtr. After each native call the member
 * checks SWIGPendingException.Pending and rethrows whatever the native side recorded before any
 * result is returned. Results that come back as pointers are wrapped with cMemoryOwn set to true,
 * so each new wrapper is marked as owning its pointer.
 */
using OCC.SWIG;

namespace OCC.Geom {
	public class Geom_Ellipse : Geom_Conic {
		/// <summary>
		/// Wraps an existing native pointer, with cMemoryOwn telling the base wrapper whether this
		/// object owns it; the other two constructors and DownCast all route through here.
		/// </summary>
		public Geom_Ellipse(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}

		protected override void disposeUnused() {
		}

		private void ensureTransientInheritance() {
			checkTransientInheritance();
		}

		/// <summary>
		/// Builds the native ellipse from a gp_Elips value and takes ownership of the new pointer;
		/// a native failure shows up only through the pending-exception check below, not as a
		/// return value.
		/// </summary>
		public Geom_Ellipse(OCC.gp.gp_Elips E) : this(OCCwrapCSharpPINVOKE.new_Geom_Ellipse__SWIG_0(OCC.gp.gp_Elips.getCPtr(E)), true) {
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The axis and both radii reach native code unchanged, since nothing is range-checked on
		/// the managed side.
		/// </summary>
		public Geom_Ellipse(OCC.gp.gp_Ax2 A2, double MajorRadius, double MinorRadius) : this(OCCwrapCSharpPINVOKE.new_Geom_Ellipse__SWIG_1(OCC.gp.gp_Ax2.getCPtr(A2), MajorRadius, MinorRadius), true) {
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Replaces the definition of the native ellipse in place, so every wrapper holding this
		/// same pointer sees the change.
		/// </summary>
		public void SetElips(OCC.gp.gp_Elips E) {
			OCCwrapCSharpPINVOKE.Geom_Ellipse_SetElips(swigCPtr, OCC.gp.gp_Elips.getCPtr(E));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each radius is set by its own native call with its own exception check, so changing both
		/// radii takes two calls, and if the first throws the second never runs.
		/// </summary>
		public void SetMajorRadius(double MajorRadius) {
			OCCwrapCSharpPINVOKE.Geom_Ellipse_SetMajorRadius(swigCPtr, MajorRadius);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetMinorRadius(double MinorRadius) {
			OCCwrapCSharpPINVOKE.Geom_Ellipse_SetMinorRadius(swigCPtr, MinorRadius);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Wraps the pointer returned by the native call in a new gp_Elips marked as owned, and
		/// returns it only once the exception check has passed.
		/// </summary>
		public OCC.gp.gp_Elips Elips() {
			OCC.gp.gp_Elips tmpRefObj = new OCC.gp.gp_Elips(OCCwrapCSharpPINVOKE.Geom_Ellipse_Elips(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		/// <summary>
		/// Directrix1 and Directrix2 differ only in which native entry point they call; each
		/// returns a fresh owned gp_Ax1 wrapper.
		/// </summary>
		public OCC.gp.gp_Ax1 Directrix1() {
			OCC.gp.gp_Ax1 tmpRefObj = new OCC.gp.gp_Ax1(OCCwrapCSharpPINVOKE.Geom_Ellipse_Directrix1(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		public OCC.gp.gp_Ax1 Directrix2() {
			OCC.gp.gp_Ax1 tmpRefObj = new OCC.gp.gp_Ax1(OCCwrapCSharpPINVOKE.Geom_Ellipse_Directrix2(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		/// <summary>
		/// Focal, MajorRadius, MinorRadius and Parameter return plain doubles, so nothing is
		/// wrapped and the value waits in ret until the exception check passes.
		/// </summary>
		public double Focal() {
			double ret = OCCwrapCSharpPINVOKE.Geom_Ellipse_Focal(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Focus1 and Focus2 each wrap their native point in a new owned gp_Pnt, so two calls give
		/// two separate wrappers.
		/// </summary>
		public OCC.gp.gp_Pnt Focus1() {
			OCC.gp.gp_Pnt tmpRefObj = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.Geom_Ellipse_Focus1(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		public OCC.gp.gp_Pnt Focus2() {
			OCC.gp.gp_Pnt tmpRefObj = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.Geom_Ellipse_Focus2(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		public double MajorRadius() {
			double ret = OCCwrapCSharpPINVOKE.Geom_Ellipse_MajorRadius(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public double MinorRadius() {
			double ret = OCCwrapCSharpPINVOKE.Geom_Ellipse_MinorRadius(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public double Parameter() {
			double ret = OCCwrapCSharpPINVOKE.Geom_Ellipse_Parameter(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Overrides the virtual Geom_Geometry overload, so a call through a base-class reference
		/// still reaches the ellipse-specific native dump; theDepth is passed through as given.
		/// </summary>
		public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
			OCCwrapCSharpPINVOKE.Geom_Ellipse_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
			OCCwrapCSharpPINVOKE.Geom_Ellipse_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Static: it needs no instance pointer and asks native code for the type name directly.
		/// </summary>
		public static string get_type_name() {
			string ret = OCCwrapCSharpPINVOKE.Geom_Ellipse_get_type_name();
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Wraps whatever pointer the native downcast returns in a new owned Geom_Ellipse; the
		/// managed side does not inspect that pointer before wrapping it.
		/// </summary>
		public static Geom_Ellipse DownCast(OCC.Standard.Standard_Transient T) {
			Geom_Ellipse tmpRefObj = new Geom_Ellipse(OCCwrapCSharpPINVOKE.Geom_Ellipse_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		/// <summary>
		/// Wraps the native type descriptor in a new owned Standard_Type on each call.
		/// </summary>
		public static OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type tmpRefObj = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Geom_Ellipse_TypeOf(), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}
	}
}
