/*
 * Gives managed code a handle on a native time unit entity, derived from the named-unit wrapper.
 * The constructor passes cPtr to the base unchanged, so pointer storage stays with the base class.
 * Static members return the type name, the type descriptor and a cast from a generic transient
 * handle. Each calls the native layer and rethrows a pending native error before returning.
 */
namespace OCC
{
    namespace StepBasic
    {
        public class StepBasic_TimeUnit : OCC.StepBasic.StepBasic_NamedUnit
        {
            /// <summary>
            /// cPtr goes to the base with no upcast step, unlike the select-type wrappers.
            /// </summary>
            public StepBasic_TimeUnit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            /// <summary>
            /// Empty override, so this class adds no work when the base calls it.
            /// </summary>
            protected override void disposeUnused()
            { }

            private void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            /// <summary>
            /// The wrapper owns the new native object, and the error check runs after it is
            /// wrapped.
            /// </summary>
            public StepBasic_TimeUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_TimeUnit(), true)
            { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

            public static string get_type_name()
            { string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_TimeUnit_get_type_name(); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            public static StepBasic_TimeUnit DownCast(OCC.Standard.Standard_Transient T)
            {
                // The native result is wrapped unconditionally as an owned object, so the return
                // value is never null.
                StepBasic_TimeUnit ret = new StepBasic_TimeUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_TimeUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret;
            }

            public static OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_TimeUnit_TypeOf(), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret;
            }

        }
    }
}
