/*
 * Gives managed code a handle on a native volume unit entity, built on the named-unit wrapper. The
 * constructor forwards cPtr unchanged to the base, which keeps the pointer, since this class
 * declares no pointer field or Dispose. Static members return the type name, the type descriptor
 * and a cast from a generic transient handle. Each calls the native layer and rethrows any pending
 * native exception before returning.
 */
namespace OCC
{
    namespace StepBasic
    {
        public class StepBasic_VolumeUnit : OCC.StepBasic.StepBasic_NamedUnit
        {
            public StepBasic_VolumeUnit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            /// <summary>
            /// The empty body adds nothing when the base class calls this hook.
            /// </summary>
            protected override void disposeUnused()
            { }

            private void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            /// <summary>
            /// This wrapper owns the native object it creates, and the error check runs only after
            /// wrapping.
            /// </summary>
            public StepBasic_VolumeUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_VolumeUnit(), true)
            { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

            public static string get_type_name()
            { string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VolumeUnit_get_type_name(); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            public static StepBasic_VolumeUnit DownCast(OCC.Standard.Standard_Transient T)
            {
                // The result is wrapped unconditionally as an owned object, so it is never null,
                // whatever T holds.
                StepBasic_VolumeUnit ret = new StepBasic_VolumeUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VolumeUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret;
            }

            public static OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VolumeUnit_TypeOf(), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret;
            }

        }
    }
}
