/*
 * Managed handle on a native line style made of colour, line type and width, whose settings are
 * also reachable as a Graphic3d_AspectLine3d through Aspect and SetAspect. Objects are built
 * either from the three values or from an existing aspect, and the setters change the native state
 * in place. Every call checks for a pending native exception and rethrows it in managed code.
 * DownCast and TypeOf connect the wrapper to the native run-time type system.
 */
namespace OCC.Prs3d {
    public class Prs3d_LineAspect : Prs3d_BasicAspect {
        public Prs3d_LineAspect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        /// <summary>
        /// Overridden with an empty body, so no extra cleanup runs at this level.
        /// </summary>
        protected override void disposeUnused() {}

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        public static string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_LineAspect_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// theType is passed as its int value, and the resulting native object is owned by the new
		/// wrapper.
		/// </summary>
		public Prs3d_LineAspect(OCC.Quantity.Quantity_Color theColor, OCC.Aspect.Aspect_TypeOfLine theType, double theWidth) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_LineAspect__SWIG_0(OCC.Quantity.Quantity_Color.getCPtr(theColor), (int)theType, theWidth), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The aspect goes through Standard_Transient.getCPtr, so the base-class handle of the
		/// Graphic3d_AspectLine3d is what reaches native code.
		/// </summary>
		public Prs3d_LineAspect(OCC.Graphic3d.Graphic3d_AspectLine3d theAspect) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_LineAspect__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAspect)), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetColor(OCC.Quantity.Quantity_Color theColor) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_LineAspect_SetColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetTypeOfLine(OCC.Aspect.Aspect_TypeOfLine theType) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_LineAspect_SetTypeOfLine(swigCPtr, (int)theType);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetWidth(double theWidth) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_LineAspect_SetWidth(swigCPtr, theWidth);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each call wraps the returned native pointer in a new managed object marked as owning it,
		/// so repeated calls return distinct wrapper objects.
		/// </summary>
		public OCC.Graphic3d.Graphic3d_AspectLine3d Aspect() {
			OCC.Graphic3d.Graphic3d_AspectLine3d ret = new OCC.Graphic3d.Graphic3d_AspectLine3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_LineAspect_Aspect(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetAspect(OCC.Graphic3d.Graphic3d_AspectLine3d theAspect) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_LineAspect_SetAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Writes the native object's state as JSON to the given native stream. theDepth is
		/// forwarded unchanged, while the one-argument overload calls a separate native entry point
		/// that takes no depth.
		/// </summary>
		public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_LineAspect_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_LineAspect_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Passes T's native pointer to the native downcast and wraps the result as a new owning
		/// Prs3d_LineAspect.
		/// </summary>
		public static Prs3d_LineAspect DownCast(OCC.Standard.Standard_Transient T) {
			Prs3d_LineAspect ret = new Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_LineAspect_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Hides the base TypeOf with this class's own native type descriptor.
		/// </summary>
		public new static OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_LineAspect_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
    }
}
