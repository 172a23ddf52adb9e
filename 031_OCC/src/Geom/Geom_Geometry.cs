/*
 * Wraps a native geometry object and exposes the transformations that derived wrappers such as
 * Geom_Ellipse inherit. Each member passes swigCPtr and the getCPtr pointers of its arguments to
 * OCCwrapCSharpPINVOKE, then checks SWIGPendingException.Pending and rethrows any recorded native
 * exception. Members come in pairs: Mirror, Rotate, Scale, Translate and Transform return nothing
 * and act through the handle, while Mirrored, Rotated, Scaled, Transformed and Translated return a
 * new wrapper around the pointer the native call returns. Every such result is wrapped as a plain
 * Geom_Geometry with cMemoryOwn true, so a caller that needs a derived type must pass it through
 * that type's DownCast.
 */
using OCC.SWIG;

namespace OCC.Geom {
	public class Geom_Geometry : OCC.Standard.Standard_Transient {
		/// <summary>
		/// Wraps an existing native pointer; cMemoryOwn tells the Standard_Transient base whether
		/// this wrapper owns it.
		/// </summary>
		public Geom_Geometry(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}

		protected override void disposeUnused() {
		}

		private void ensureTransientInheritance() {
			checkTransientInheritance();
		}

		/// <summary>
		/// The three Mirror overloads are picked by argument type, a point, an axis or a coordinate
		/// system, and each calls its own native entry point.
		/// </summary>
		public void Mirror(OCC.gp.gp_Pnt P) {
			OCCwrapCSharpPINVOKE.Geom_Geometry_Mirror__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Mirror(OCC.gp.gp_Ax1 A1) {
			OCCwrapCSharpPINVOKE.Geom_Geometry_Mirror__SWIG_1(swigCPtr, OCC.gp.gp_Ax1.getCPtr(A1));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Mirror(OCC.gp.gp_Ax2 A2) {
			OCCwrapCSharpPINVOKE.Geom_Geometry_Mirror__SWIG_2(swigCPtr, OCC.gp.gp_Ax2.getCPtr(A2));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The axis and the angle Ang go to native code with no check on the managed side.
		/// </summary>
		public void Rotate(OCC.gp.gp_Ax1 A1, double Ang) {
			OCCwrapCSharpPINVOKE.Geom_Geometry_Rotate(swigCPtr, OCC.gp.gp_Ax1.getCPtr(A1), Ang);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The centre point and the factor S are forwarded as given, so any rejection of S can only
		/// arrive through the pending-exception check.
		/// </summary>
		public void Scale(OCC.gp.gp_Pnt P, double S) {
			OCCwrapCSharpPINVOKE.Geom_Geometry_Scale(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), S);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Translate accepts either a vector or a pair of points, and each form calls a different
		/// native entry point.
		/// </summary>
		public void Translate(OCC.gp.gp_Vec V) {
			OCCwrapCSharpPINVOKE.Geom_Geometry_Translate__SWIG_0(swigCPtr, OCC.gp.gp_Vec.getCPtr(V));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Translate(OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) {
			OCCwrapCSharpPINVOKE.Geom_Geometry_Translate__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Transform is the only virtual in-place operation here, so a derived wrapper may override
		/// it, and a call through a Geom_Geometry reference will reach that override.
		/// </summary>
		public virtual void Transform(OCC.gp.gp_Trsf T) {
			OCCwrapCSharpPINVOKE.Geom_Geometry_Transform(swigCPtr, OCC.gp.gp_Trsf.getCPtr(T));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Even when called on a Geom_Ellipse, this and every other returning operation below build
		/// a Geom_Geometry wrapper rather than the derived type; DownCast on the result recovers
		/// the derived wrapper.
		/// </summary>
		public Geom_Geometry Mirrored(OCC.gp.gp_Pnt P) {
			Geom_Geometry tmpRefObj = new Geom_Geometry(OCCwrapCSharpPINVOKE.Geom_Geometry_Mirrored__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		public Geom_Geometry Mirrored(OCC.gp.gp_Ax1 A1) {
			Geom_Geometry tmpRefObj = new Geom_Geometry(OCCwrapCSharpPINVOKE.Geom_Geometry_Mirrored__SWIG_1(swigCPtr, OCC.gp.gp_Ax1.getCPtr(A1)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		public Geom_Geometry Mirrored(OCC.gp.gp_Ax2 A2) {
			Geom_Geometry tmpRefObj = new Geom_Geometry(OCCwrapCSharpPINVOKE.Geom_Geometry_Mirrored__SWIG_2(swigCPtr, OCC.gp.gp_Ax2.getCPtr(A2)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		public Geom_Geometry Rotated(OCC.gp.gp_Ax1 A1, double Ang) {
			Geom_Geometry tmpRefObj = new Geom_Geometry(OCCwrapCSharpPINVOKE.Geom_Geometry_Rotated(swigCPtr, OCC.gp.gp_Ax1.getCPtr(A1), Ang), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		public Geom_Geometry Scaled(OCC.gp.gp_Pnt P, double S) {
			Geom_Geometry tmpRefObj = new Geom_Geometry(OCCwrapCSharpPINVOKE.Geom_Geometry_Scaled(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), S), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		/// <summary>
		/// Builds a plain owned Geom_Geometry around whatever the native call returns for the
		/// gp_Trsf, like the other returning operations.
		/// </summary>
		public Geom_Geometry Transformed(OCC.gp.gp_Trsf T) {
			Geom_Geometry tmpRefObj = new Geom_Geometry(OCCwrapCSharpPINVOKE.Geom_Geometry_Transformed(swigCPtr, OCC.gp.gp_Trsf.getCPtr(T)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		public Geom_Geometry Translated(OCC.gp.gp_Vec V) {
			Geom_Geometry tmpRefObj = new Geom_Geometry(OCCwrapCSharpPINVOKE.Geom_Geometry_Translated__SWIG_0(swigCPtr, OCC.gp.gp_Vec.getCPtr(V)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		public Geom_Geometry Translated(OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) {
			Geom_Geometry tmpRefObj = new Geom_Geometry(OCCwrapCSharpPINVOKE.Geom_Geometry_Translated__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		/// <summary>
		/// Copy is virtual, but in this class it wraps its result as Geom_Geometry, the same as the
		/// other returning operations.
		/// </summary>
		public virtual Geom_Geometry Copy() {
			Geom_Geometry tmpRefObj = new Geom_Geometry(OCCwrapCSharpPINVOKE.Geom_Geometry_Copy(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		/// <summary>
		/// Both DumpJson overloads are virtual, and Geom_Ellipse overrides each one to reach its
		/// own native dump.
		/// </summary>
		public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
			OCCwrapCSharpPINVOKE.Geom_Geometry_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
			OCCwrapCSharpPINVOKE.Geom_Geometry_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Static: it needs no instance and returns the name string straight from native code.
		/// </summary>
		public static string get_type_name() {
			string ret = OCCwrapCSharpPINVOKE.Geom_Geometry_get_type_name();
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Wraps the pointer returned by the native downcast in a new owned Geom_Geometry without
		/// inspecting it first.
		/// </summary>
		public static Geom_Geometry DownCast(OCC.Standard.Standard_Transient T) {
			Geom_Geometry tmpRefObj = new Geom_Geometry(OCCwrapCSharpPINVOKE.Geom_Geometry_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}

		/// <summary>
		/// Returns a new owned Standard_Type wrapper on each call.
		/// </summary>
		public static OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type tmpRefObj = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Geom_Geometry_TypeOf(), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return tmpRefObj;
		}
	}
}
