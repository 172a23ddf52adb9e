/*
 * Gives managed code a handle on a native solid angle unit entity, built on the named-unit
 * wrapper. Unlike the select-type wrappers, it keeps no pointer field of its own: the constructor
 * passes cPtr straight to the base with no upcast conversion. The static members fetch type
 * information, or cast a generic transient handle to this type, through native calls. Each call is
 * followed by a check for a pending native exception.
 */
namespace OCC
{
    namespace StepBasic
    {
        public class StepBasic_SolidAngleUnit : OCC.StepBasic.StepBasic_NamedUnit
        {
            public StepBasic_SolidAngleUnit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            /// <summary>
            /// The empty override adds nothing to whatever the base class does when it calls this
            /// hook.
            /// </summary>
            protected override void disposeUnused()
            { }

            private void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            /// <summary>
            /// The native object is created and wrapped as owned before the pending-error check
            /// runs.
            /// </summary>
            public StepBasic_SolidAngleUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_SolidAngleUnit(), true)
            { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

            public static string get_type_name()
            { string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SolidAngleUnit_get_type_name(); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            /// <summary>
            /// The native result is wrapped without inspection, so the returned object is never
            /// null, whatever T holds.
            /// </summary>
            public static StepBasic_SolidAngleUnit DownCast(OCC.Standard.Standard_Transient T)
            {
                StepBasic_SolidAngleUnit ret = new StepBasic_SolidAngleUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SolidAngleUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret;
            }

            public static OCC.Standard.Standard_Type TypeOf()
            {
                // Each call returns a new owned Standard_Type wrapper, so two calls give distinct
                // managed objects.
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SolidAngleUnit_TypeOf(), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret;
            }

        }
    }
}
