/*
 * Wraps a native point object that is set from three coordinates or from a gp_Pnt. Each
 * constructor and setter passes the native handle swigCPtr, plus raw doubles or a gp_Pnt handle,
 * to a matching OCCwrapCSharpPINVOKE entry. It then checks SWIGPendingException, so an error
 * raised on the native side becomes a managed exception right after that call. The static members
 * read type information or reinterpret a Standard_Transient handle as this class.
 */
namespace OCC.Geom {
	using global::System;
	using global::System.Runtime.InteropServices;
	
	public class Geom_CartesianPoint : Geom_Point {
		/// <summary>
		/// Wraps an existing native pointer. The public constructors below chain here with true as
		/// cMemoryOwn for the object they just created.
		/// </summary>
		public Geom_CartesianPoint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}
		protected override void disposeUnused() {
		}
		
		private void ensureTransientInheritance() {
			checkTransientInheritance();
		}
		/// <summary>
		/// The pending-exception check runs only after the chained constructor has finished. A
		/// native failure therefore throws from a wrapper whose base constructor has already run.
		/// </summary>
		public Geom_CartesianPoint(OCC.gp.gp_Pnt P) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_CartesianPoint__SWIG_0(OCC.gp.gp_Pnt.getCPtr(P)), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public Geom_CartesianPoint(double X, double Y, double Z) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_CartesianPoint__SWIG_1(X, Y, Z), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public void SetCoord(double X, double Y, double Z) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_SetCoord(swigCPtr, X, Y, Z);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public void SetPnt(OCC.gp.gp_Pnt P) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_SetPnt(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		/// <summary>
		/// SetX, SetY and SetZ each change one coordinate in a separate native call, while SetCoord
		/// changes all three in one call.
		/// </summary>
		public void SetX(double X) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_SetX(swigCPtr, X);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public void SetY(double Y) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_SetY(swigCPtr, Y);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public void SetZ(double Z) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_SetZ(swigCPtr, Z);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
		
		public static new string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Declared static new, so it hides the inherited DownCast only when called through this
		/// class name. The result is always a fresh wrapper around whatever pointer the native cast
		/// returns, and it is never a C# null.
		/// </summary>
		public static new Geom_CartesianPoint DownCast(OCC.Standard.Standard_Transient T) {
			Geom_CartesianPoint ret = new Geom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		public static new OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_CartesianPoint_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
	}
}
