/*
 * Wraps a native STEP limits-and-fits record that holds four strings: form variance, zone
 * variance, grade and source. Each method passes swigCPtr and the native handles of its arguments
 * to a matching P/Invoke entry. It then checks the pending-exception flag, so any error recorded
 * by the native call is rethrown as a managed exception. Init sets all four strings in one call,
 * each Set method changes one, and each getter wraps the stored string in a new owning wrapper.
 * Static members return the native type name and descriptor, and perform a checked cast.
 */
namespace OCC
{
    namespace StepShape
    {
        using System;

        public class StepShape_LimitsAndFits : global::OCC.Standard.Standard_Transient
        {
                      /// <summary>
                      /// The parameterless constructor and DownCast both create instances through
                      /// this constructor. cMemoryOwn tells the base class whether this wrapper is
                      /// tied to the native object's lifetime.
                      /// </summary>
                      public StepShape_LimitsAndFits(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
                
            }

            /// <summary>
            /// This empty override adds no release work beyond what the base class does.
            /// </summary>
            protected override void disposeUnused()
            {
                
            }

            private void ensureTransientInheritance() {
            	checkTransientInheritance();
            }

         /// <summary>
         /// Creates a new native object and takes ownership of it. The base constructor has already
         /// stored the pointer when the pending-exception check runs, so a native failure throws
         /// from inside this constructor body.
         /// </summary>
         public StepShape_LimitsAndFits() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_LimitsAndFits(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// Sends all four fields in one native call, in parameter order. All four parameters have
        /// the same type, so swapping two arguments compiles and silently swaps those fields.
        /// </summary>
        public void Init(OCC.TCollection.TCollection_HAsciiString form_variance, OCC.TCollection.TCollection_HAsciiString zone_variance, OCC.TCollection.TCollection_HAsciiString grade, OCC.TCollection.TCollection_HAsciiString source) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_LimitsAndFits_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(form_variance), OCC.Standard.Standard_Transient.getCPtr(zone_variance), OCC.Standard.Standard_Transient.getCPtr(grade), OCC.Standard.Standard_Transient.getCPtr(source));
            // This check after the native call turns an error raised on the native side into a
            // managed exception here. Without it, the error would go unreported at this call.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// Each call builds a new owning wrapper around the returned pointer. Two calls therefore
        /// never return the same managed reference, so compare the string contents instead.
        /// </summary>
        public OCC.TCollection.TCollection_HAsciiString FormVariance() {
            OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_LimitsAndFits_FormVariance(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Sends only form variance. Use this to change one field without passing the other three
        /// again, which Init would require.
        /// </summary>
        public void SetFormVariance(OCC.TCollection.TCollection_HAsciiString form_variance) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_LimitsAndFits_SetFormVariance(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(form_variance));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        public OCC.TCollection.TCollection_HAsciiString ZoneVariance() {
            OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_LimitsAndFits_ZoneVariance(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        public void SetZoneVariance(OCC.TCollection.TCollection_HAsciiString zone_variance) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_LimitsAndFits_SetZoneVariance(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(zone_variance));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        public OCC.TCollection.TCollection_HAsciiString Grade() {
            OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_LimitsAndFits_Grade(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        public void SetGrade(OCC.TCollection.TCollection_HAsciiString grade) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_LimitsAndFits_SetGrade(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(grade));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        public OCC.TCollection.TCollection_HAsciiString Source() {
            OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_LimitsAndFits_Source(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        public void SetSource(OCC.TCollection.TCollection_HAsciiString source) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_LimitsAndFits_SetSource(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(source));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// This is static and needs no instance; the native side supplies the string.
        /// </summary>
        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_LimitsAndFits_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Passes T's native handle to the native cast and wraps the returned pointer as a new
        /// owning object. That wrapper is built before the pending-exception check, so it exists
        /// even when the check throws.
        /// </summary>
        public static StepShape_LimitsAndFits DownCast(OCC.Standard.Standard_Transient T) {
            StepShape_LimitsAndFits ret = new StepShape_LimitsAndFits(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_LimitsAndFits_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Wraps the native type descriptor for this class in a new owning Standard_Type on every
        /// call.
        /// </summary>
        public static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_LimitsAndFits_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
        }
    }
}
