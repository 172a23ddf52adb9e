/*
 * Wraps a native draughting predefined colour, a StepVisual_PreDefinedColour subclass whose own
 * members are only construction and the static type helpers. Every call forwards to
 * OCCwrapCSharpPINVOKE and then rethrows any exception the native side left pending.
 */
namespace OCC
{
    namespace StepVisual
    {

        public class StepVisual_DraughtingPreDefinedColour : OCC.StepVisual.StepVisual_PreDefinedColour
        {
            /// <summary>
            /// Adopts an existing native pointer; the pointer and ownership flag are forwarded
            /// unchanged to StepVisual_PreDefinedColour.
            /// </summary>
            public StepVisual_DraughtingPreDefinedColour(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            protected override void disposeUnused() { }

            /// <summary>Ensure inheritance from Standard_Transient</summary>
            private new void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            /// <summary>
            /// Allocates a new native colour owned by this wrapper; an exception raised natively is
            /// thrown once the wrapper is built.
            /// </summary>
            public StepVisual_DraughtingPreDefinedColour() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_DraughtingPreDefinedColour(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Hides the base static of the same name; the class named in the call picks the
            /// version.
            /// </summary>
            public static new string get_type_name()
            {
                string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingPreDefinedColour_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Always constructs a new owning wrapper, even though the cast result lives only in
            /// the native pointer; the C# reference is never null.
            /// </summary>
            public static StepVisual_DraughtingPreDefinedColour DownCast(OCC.Standard.Standard_Transient T)
            {
                StepVisual_DraughtingPreDefinedColour ret = new OCC.StepVisual.StepVisual_DraughtingPreDefinedColour(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingPreDefinedColour_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Wraps the native descriptor in a new owning Standard_Type on each call.
            /// </summary>
            public static OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingPreDefinedColour_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
