/*
 * Extends the text style wrapper with an array of box characteristics, so a style carries a name,
 * a character appearance and that array. Init sets all three in one native call. The inherited
 * setters change the name and appearance, and SetCharacteristics replaces only the array. Reads
 * return the whole array, one element by index or the count, each through a direct native call on
 * this object's pointer. Each call is followed by a check for a pending native error.
 */
namespace OCC.StepVisual {
    public class StepVisual_TextStyleWithBoxCharacteristics : StepVisual_TextStyle {
        /// <summary>
        /// Forwards the pointer and ownership flag unchanged to the text style base, so both layers
        /// refer to the same native object.
        /// </summary>
        public StepVisual_TextStyleWithBoxCharacteristics(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected override void disposeUnused() {

        }
      
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        /// <summary>
        /// The pending check runs only after the base constructors have taken the new native
        /// pointer, so a creation error surfaces once the wrapper exists.
        /// </summary>
        public  StepVisual_TextStyleWithBoxCharacteristics() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TextStyleWithBoxCharacteristics(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Unlike the base Init, this also takes the characteristics array; all three arguments
        /// cross as transient pointers through the base getCPtr.
        /// </summary>
        public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepVisual_TextStyleForDefinedFont aCharacterAppearance, StepVisual_HArray1OfBoxCharacteristicSelect aCharacteristics) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyleWithBoxCharacteristics_Init(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aCharacterAppearance), OCC.Standard.Standard_Transient.getCPtr(aCharacteristics));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only the array is passed, so the name and appearance need the inherited setters or a
        /// fresh Init.
        /// </summary>
        public void SetCharacteristics(StepVisual_HArray1OfBoxCharacteristicSelect aCharacteristics) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyleWithBoxCharacteristics_SetCharacteristics(this.swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aCharacteristics));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the whole array in a new owning wrapper; to read one entry without wrapping the
        /// array, use CharacteristicsValue.
        /// </summary>
        public StepVisual_HArray1OfBoxCharacteristicSelect Characteristics() {
            StepVisual_HArray1OfBoxCharacteristicSelect ret = new StepVisual_HArray1OfBoxCharacteristicSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyleWithBoxCharacteristics_Characteristics(this.swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This wrapper does not check num; it is handed to the native call as given, and
        /// NbCharacteristics gives the count to choose it from.
        /// </summary>
        public StepVisual_BoxCharacteristicSelect CharacteristicsValue(int num) {
            StepVisual_BoxCharacteristicSelect ret = new StepVisual_BoxCharacteristicSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyleWithBoxCharacteristics_CharacteristicsValue(this.swigCPtr, num), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks the native object on each call rather than caching the count in the wrapper.
        /// </summary>
        public int NbCharacteristics() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyleWithBoxCharacteristics_NbCharacteristics(this.swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static new string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyleWithBoxCharacteristics_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// T goes through the base transient pointer, so any transient wrapper can be offered, and
        /// the result is wrapped as owning.
        /// </summary>
        public static StepVisual_TextStyleWithBoxCharacteristics DownCast(OCC.Standard.Standard_Transient T) {
            StepVisual_TextStyleWithBoxCharacteristics ret = new StepVisual_TextStyleWithBoxCharacteristics(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyleWithBoxCharacteristics_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Declared new, so calling it through the TextStyle class name gives the base descriptor
        /// instead.
        /// </summary>
        public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TextStyleWithBoxCharacteristics_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
