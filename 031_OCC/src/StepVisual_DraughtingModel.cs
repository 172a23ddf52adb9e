/*
 * Wraps a native draughting model, a StepRepr_Representation subclass that adds no members of its
 * own beyond construction and the static type helpers. Each call goes through OCCwrapCSharpPINVOKE
 * and rethrows any exception the native side left pending.
 */
namespace OCC
{
    namespace StepVisual
    {

        public class StepVisual_DraughtingModel : OCC.StepRepr.StepRepr_Representation
        {
            /// <summary>
            /// Adopts an existing native pointer; the arguments go unchanged to the
            /// StepRepr_Representation base.
            /// </summary>
            public StepVisual_DraughtingModel(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            protected override void disposeUnused() { }

            /// <summary>Ensure inheritance from Standard_Transient</summary>
            private new void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            /// <summary>
            /// Creates a new native model owned by this wrapper; the pending-exception check
            /// follows the chained constructor.
            /// </summary>
            public StepVisual_DraughtingModel() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_DraughtingModel(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Static and new, so it hides the base version rather than overriding it.
            /// </summary>
            public static new string get_type_name()
            {
                string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingModel_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Always returns a new owning wrapper, never a C# null; whether the cast matched shows
            /// only in the wrapped pointer.
            /// </summary>
            public static StepVisual_DraughtingModel DownCast(OCC.Standard.Standard_Transient T)
            {
                StepVisual_DraughtingModel ret = new OCC.StepVisual.StepVisual_DraughtingModel(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingModel_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns a fresh owning Standard_Type wrapper on every call.
            /// </summary>
            public static OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingModel_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
