/*
 * Managed handle on native settings for drawing a plane. These cover three line styles (edges, iso
 * lines and arrows), arrow length, size and angle, flags for which parts are shown, the plane's X
 * and Y extents and the spacing of iso lines. Each getter and setter is a single native call on
 * swigCPtr followed by a check that rethrows any exception native code left pending. The class
 * keeps no fields, so no value is cached on the managed side. The line-style accessors return new
 * owning Prs3d_LineAspect wrappers, and JSON dumping, DownCast and TypeOf tie the object to the
 * native type and serialization machinery.
 */
namespace OCC.Prs3d {
    public class Prs3d_PlaneAspect : Prs3d_BasicAspect {
        public Prs3d_PlaneAspect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        /// <summary>
        /// Overridden with an empty body, so no cleanup beyond the base class runs for this level.
        /// </summary>
        protected override void disposeUnused() {}

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        public static string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Builds the native object with its default settings, and the wrapper owns it.
		/// </summary>
		public Prs3d_PlaneAspect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_PlaneAspect(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each call wraps the returned native pointer in a new Prs3d_LineAspect marked as its
		/// owner, so repeated calls yield separate managed objects.
		/// </summary>
		public Prs3d_LineAspect EdgesAspect() {
			Prs3d_LineAspect ret = new Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_EdgesAspect(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns the iso-line style typed as Prs3d_LineAspect rather than Prs3d_IsoAspect, so
		/// Number is not available on the returned object.
		/// </summary>
		public Prs3d_LineAspect IsoAspect() {
			Prs3d_LineAspect ret = new Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_IsoAspect(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public Prs3d_LineAspect ArrowAspect() {
			Prs3d_LineAspect ret = new Prs3d_LineAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_ArrowAspect(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes theLength straight to native code with no range check on the managed side.
		/// </summary>
		public void SetArrowsLength(double theLength) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_SetArrowsLength(swigCPtr, theLength);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public double ArrowsLength() {
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_ArrowsLength(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// theSize is forwarded as is, independent of the length and angle set by the neighbouring
		/// setters.
		/// </summary>
		public void SetArrowsSize(double theSize) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_SetArrowsSize(swigCPtr, theSize);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public double ArrowsSize() {
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_ArrowsSize(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// theAngle is forwarded without conversion. If native code reports an error, the
		/// pending-exception check turns it into a managed throw.
		/// </summary>
		public void SetArrowsAngle(double theAngle) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_SetArrowsAngle(swigCPtr, theAngle);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public double ArrowsAngle() {
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_ArrowsAngle(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each of the four display flags (center arrow, edge arrows, edges and iso lines) is set
		/// and read through its own pair of native calls.
		/// </summary>
		public void SetDisplayCenterArrow(bool theToDraw) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_SetDisplayCenterArrow(swigCPtr, theToDraw);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool DisplayCenterArrow() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_DisplayCenterArrow(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetDisplayEdgesArrows(bool theToDraw) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_SetDisplayEdgesArrows(swigCPtr, theToDraw);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool DisplayEdgesArrows() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_DisplayEdgesArrows(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetDisplayEdges(bool theToDraw) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_SetDisplayEdges(swigCPtr, theToDraw);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool DisplayEdges() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_DisplayEdges(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetDisplayIso(bool theToDraw) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_SetDisplayIso(swigCPtr, theToDraw);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool DisplayIso() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_DisplayIso(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Sets both extents in one native call. They are read back through the separate
		/// PlaneXLength and PlaneYLength getters.
		/// </summary>
		public void SetPlaneLength(double theLX, double theLY) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_SetPlaneLength(swigCPtr, theLX, theLY);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public double PlaneXLength() {
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_PlaneXLength(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public double PlaneYLength() {
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_PlaneYLength(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// theL is forwarded unchanged as the iso-line distance that IsoDistance reads back.
		/// </summary>
		public void SetIsoDistance(double theL) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_SetIsoDistance(swigCPtr, theL);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public double IsoDistance() {
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_IsoDistance(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// theDepth is forwarded unchanged, while the one-argument overload below goes to a
		/// separate native entry point that takes no depth.
		/// </summary>
		public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Passes T's native pointer through the base-class getCPtr to the native downcast and
		/// wraps the result as a new owning Prs3d_PlaneAspect.
		/// </summary>
		public static Prs3d_PlaneAspect DownCast(OCC.Standard.Standard_Transient T) {
			Prs3d_PlaneAspect ret = new Prs3d_PlaneAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Hides the base TypeOf, so callers get this class's own native type descriptor.
		/// </summary>
		public new static OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_PlaneAspect_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
    }
}
