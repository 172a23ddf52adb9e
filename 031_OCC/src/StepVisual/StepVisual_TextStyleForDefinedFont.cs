/*
 * Wraps a native text style for a defined font whose only value reachable here is its text colour.
 * Init or SetTextColour sets the colour and TextColour reads it. Each method calls a native entry
 * point with this object's pointer and rethrows any pending native error. Static helpers give the
 * type name, the type descriptor and a downcast.
 */
namespace OCC.StepVisual {
    public class StepVisual_TextStyleForDefinedFont : OCC.Standard.Standard_Transient {
        public StepVisual_TextStyleForDefinedFont(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected override void disposeUnused() {

        }
      
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        public  StepVisual_TextStyleForDefinedFont() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TextStyleForDefinedFont(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes the same single colour argument as SetTextColour but goes through a separate
        /// native initialisation entry point.
        /// </summary>
        public void Init(StepVisual_Colour aTextColour) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyleForDefinedFont_Init(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aTextColour));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetTextColour(StepVisual_Colour aTextColour) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyleForDefinedFont_SetTextColour(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aTextColour));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds a fresh owning wrapper on each call; the setters pass the colour as a transient
        /// pointer, and it is read back here as a StepVisual_Colour.
        /// </summary>
        public StepVisual_Colour TextColour() {
            StepVisual_Colour ret = new StepVisual_Colour(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyleForDefinedFont_TextColour(this.swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Hides the base static through new, so calling it through the base class name gives the
        /// base result instead.
        /// </summary>
        public static new string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyleForDefinedFont_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes T's transient pointer to the native downcast and wraps the result as an owning
        /// wrapper.
        /// </summary>
        public static StepVisual_TextStyleForDefinedFont DownCast(OCC.Standard.Standard_Transient T) {
            StepVisual_TextStyleForDefinedFont ret = new StepVisual_TextStyleForDefinedFont(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyleForDefinedFont_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Also declared new, so the class named at the call decides which type descriptor comes
        /// back.
        /// </summary>
        public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyleForDefinedFont_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
