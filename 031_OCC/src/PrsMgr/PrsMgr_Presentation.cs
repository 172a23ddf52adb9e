/*
 * Wraps a native presentation object for .NET. Every method forwards the held native pointer,
 * swigCPtr, to a matching OCCwrapCSharpPINVOKE entry point. It then checks SWIGPendingException
 * and rethrows any error recorded on the native side before returning. The class adds update
 * status, display mode, highlighting and clearing to its Graphic3d_Structure base. Returned
 * wrappers differ in ownership: Presentation gives a non-owning view, while PresentationManager,
 * DownCast and TypeOf mark their results as owning.
 */
namespace OCC.PrsMgr {
    using System;
    using OCC.SWIG;

    public class PrsMgr_Presentation : OCC.Graphic3d.Graphic3d_Structure {
        /// <summary>
        /// cMemoryOwn says whether this wrapper is responsible for the native memory behind cPtr.
        /// Both values go straight to the Graphic3d_Structure constructor.
        /// </summary>
        public PrsMgr_Presentation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected override void disposeUnused() {
        }


        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        public static string get_type_name() {
            string ret = OCCwrapCSharpPINVOKE.PrsMgr_Presentation_get_type_name();
            // The pending-exception check runs after the native call so that an error raised in
            // native code surfaces here as a managed exception. Every method below repeats this
            // step after its own native call.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.Graphic3d.Graphic3d_Structure Presentation() {
            IntPtr cPtr = OCCwrapCSharpPINVOKE.PrsMgr_Presentation_Presentation(swigCPtr);
            // A zero pointer maps to null. Otherwise the result is wrapped with ownership false,
            // so disposing it leaves the native structure alone.
            OCC.Graphic3d.Graphic3d_Structure ret = (cPtr == IntPtr.Zero) ? null : new OCC.Graphic3d.Graphic3d_Structure(cPtr, false);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public PrsMgr_PresentationManager PresentationManager() {
            // Unlike Presentation(), the manager is wrapped with ownership true and without a
            // zero-pointer check.
            PrsMgr_PresentationManager ret = new PrsMgr_PresentationManager(OCCwrapCSharpPINVOKE.PrsMgr_Presentation_PresentationManager(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetUpdateStatus(bool theUpdateStatus) {
            // The update flag lives only on the native side; this wrapper keeps no managed copy of
            // it.
            OCCwrapCSharpPINVOKE.PrsMgr_Presentation_SetUpdateStatus(swigCPtr, theUpdateStatus);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool MustBeUpdated() {
            bool ret = OCCwrapCSharpPINVOKE.PrsMgr_Presentation_MustBeUpdated(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Mode() {
            int ret = OCCwrapCSharpPINVOKE.PrsMgr_Presentation_Mode(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Highlight(OCC.Prs3d.Prs3d_Drawer theStyle) {
            // Only the native pointer of theStyle crosses the boundary, obtained through
            // Standard_Transient.getCPtr.
            OCCwrapCSharpPINVOKE.PrsMgr_Presentation_Highlight(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStyle));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Unhighlight() {
            OCCwrapCSharpPINVOKE.PrsMgr_Presentation_Unhighlight(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void Clear(bool theWithDestruction) {
            // The two Clear overloads map to separate native entry points, _SWIG_0 with the flag
            // and _SWIG_1 without it, instead of one overload calling the other.
            OCCwrapCSharpPINVOKE.PrsMgr_Presentation_Clear__SWIG_0(swigCPtr, theWithDestruction);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void Clear() {
            OCCwrapCSharpPINVOKE.PrsMgr_Presentation_Clear__SWIG_1(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
            // As with Clear, each DumpJson overload has its own native entry point. theDepth is
            // passed through unchanged.
            OCCwrapCSharpPINVOKE.PrsMgr_Presentation_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            OCCwrapCSharpPINVOKE.PrsMgr_Presentation_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static PrsMgr_Presentation DownCast(OCC.Standard.Standard_Transient T) {
            // The argument crosses as its Standard_Transient native pointer, and the result is
            // wrapped as owning.
            PrsMgr_Presentation ret = new PrsMgr_Presentation(OCCwrapCSharpPINVOKE.PrsMgr_Presentation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.Standard.Standard_Type TypeOf() {
            // TypeOf is static, so no swigCPtr is passed. The returned type descriptor is wrapped
            // as owning.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.PrsMgr_Presentation_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
