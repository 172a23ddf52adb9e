/*
 * Wraps a native text style made of a name and a character appearance. One Init call sets both,
 * and each also has its own setter and getter. Every method passes this object's pointer to a
 * matching native entry point and then throws any error the native side left pending. Getters wrap
 * the returned pointer in a new owning wrapper. Static helpers give the type name, the type
 * descriptor and a downcast from any transient.
 */
namespace OCC.StepVisual {
    public class StepVisual_TextStyle : OCC.Standard.Standard_Transient {
        public StepVisual_TextStyle(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Overrides the base hook with an empty body, so this class adds no work of its own at
        /// that point.
        /// </summary>
        protected override void disposeUnused() {

        }
      
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        /// <summary>
        /// The native object is created and owned before the pending check runs, so a creation
        /// error surfaces only after the wrapper has been built.
        /// </summary>
        public  StepVisual_TextStyle() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TextStyle(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets the name and the character appearance in one native call, with both passed as
        /// transient pointers.
        /// </summary>
        public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepVisual_TextStyleForDefinedFont aCharacterAppearance) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyle_Init(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aCharacterAppearance));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetName(OCC.TCollection.TCollection_HAsciiString aName) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyle_SetName(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call builds a new managed wrapper around the returned pointer rather than reusing
        /// an earlier one, so two calls give two distinct wrapper objects.
        /// </summary>
        public OCC.TCollection.TCollection_HAsciiString Name() {
            OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyle_Name(this.swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetCharacterAppearance(StepVisual_TextStyleForDefinedFont aCharacterAppearance) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyle_SetCharacterAppearance(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aCharacterAppearance));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public StepVisual_TextStyleForDefinedFont CharacterAppearance() {
            StepVisual_TextStyleForDefinedFont ret = new StepVisual_TextStyleForDefinedFont(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyle_CharacterAppearance(this.swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Declared with new, this hides the base class's static of the same name, so the class
        /// name used at the call site decides which name is returned.
        /// </summary>
        public static new string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyle_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes T's transient pointer to the native downcast and wraps whatever pointer comes
        /// back as an owning wrapper of this type.
        /// </summary>
        public static StepVisual_TextStyle DownCast(OCC.Standard.Standard_Transient T) {
            StepVisual_TextStyle ret = new StepVisual_TextStyle(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyle_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyle_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
