/*
 * Wraps a native draughting annotation occurrence. It adds nothing to
 * StepVisual_AnnotationOccurrence beyond construction and the static type helpers. Every call goes
 * through OCCwrapCSharpPINVOKE and then rethrows any exception the native side left pending.
 */
namespace OCC
{
    namespace StepVisual
    {

        public class StepVisual_DraughtingAnnotationOccurrence : OCC.StepVisual.StepVisual_AnnotationOccurrence
        {
            /// <summary>
            /// Adopts an existing native pointer; the ownership flag is handed unchanged to the
            /// base constructor.
            /// </summary>
            public StepVisual_DraughtingAnnotationOccurrence(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            protected override void disposeUnused() { }

            /// <summary>Ensure inheritance from Standard_Transient</summary>
            private new void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            /// <summary>
            /// Makes a new native object owned by this wrapper; the exception check runs after the
            /// chained constructor has stored the pointer.
            /// </summary>
            public StepVisual_DraughtingAnnotationOccurrence() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_DraughtingAnnotationOccurrence(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Hides the base static of the same name, so the result depends on the class named in
            /// the call.
            /// </summary>
            public static new string get_type_name()
            {
                string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingAnnotationOccurrence_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Always builds a new owning wrapper, never a C# null, so the outcome has to be judged
            /// from the wrapped pointer.
            /// </summary>
            public static StepVisual_DraughtingAnnotationOccurrence DownCast(OCC.Standard.Standard_Transient T)
            {
                StepVisual_DraughtingAnnotationOccurrence ret = new OCC.StepVisual.StepVisual_DraughtingAnnotationOccurrence(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingAnnotationOccurrence_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns a fresh Standard_Type wrapper owning the native descriptor pointer.
            /// </summary>
            public static OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingAnnotationOccurrence_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
