/*
 * Extends the line aspect with one extra integer, Number, kept on the native object and read and
 * written through native calls on the inherited swigCPtr. The wrapper holds no managed state of
 * its own, and each call is followed by a check that rethrows any exception the native side left
 * pending.
 */
namespace OCC.Prs3d {
    public class Prs3d_IsoAspect : Prs3d_LineAspect {
        public Prs3d_IsoAspect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        /// <summary>
        /// Overridden with an empty body, so no extra cleanup runs at this level.
        /// </summary>
        protected override void disposeUnused() {}

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        public static string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_IsoAspect_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The line type enum crosses the native boundary as its int value, and the new native
		/// object is owned by this wrapper.
		/// </summary>
		public Prs3d_IsoAspect(OCC.Quantity.Quantity_Color theColor, OCC.Aspect.Aspect_TypeOfLine theType, double theWidth, int theNumber) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_IsoAspect(OCC.Quantity.Quantity_Color.getCPtr(theColor), (int)theType, theWidth, theNumber), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetNumber(int theNumber) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_IsoAspect_SetNumber(swigCPtr, theNumber);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public int Number() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_IsoAspect_Number(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes T's native pointer to the native downcast and wraps whatever pointer comes back
		/// as a new owning Prs3d_IsoAspect.
		/// </summary>
		public static Prs3d_IsoAspect DownCast(OCC.Standard.Standard_Transient T) {
			Prs3d_IsoAspect ret = new Prs3d_IsoAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_IsoAspect_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Declared new to hide the base TypeOf, returning the native type descriptor for this
		/// class rather than for Prs3d_LineAspect.
		/// </summary>
		public new static OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_IsoAspect_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
    }
}
