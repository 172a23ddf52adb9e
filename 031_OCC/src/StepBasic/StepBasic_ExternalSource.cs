/*
 * Wraps a native entity whose only field is a source identifier of type StepBasic_SourceItem.
 * StepBasic_ExternallyDefinedItem uses it to describe where an item comes from. It is created
 * empty, then filled by Init or SetSourceId and read back with SourceId; each native call is
 * followed by a pending-error check that rethrows.
 */
namespace OCC.StepBasic
{
    using System;
    using OCC.Standard;

    public class StepBasic_ExternalSource : Standard_Transient
    {
        public StepBasic_ExternalSource(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected override void disposeUnused()
        {
        }

        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        public StepBasic_ExternalSource() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ExternalSource(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Sets the source identifier through the native Init, passing the native pointer of
        /// aSourceId; this writes the same field as SetSourceId.
        /// </summary>
        public void Init(StepBasic_SourceItem aSourceId)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ExternalSource_Init(swigCPtr, StepBasic_SourceItem.getCPtr(aSourceId));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public StepBasic_SourceItem SourceId()
        {
            // Each call builds a new owning wrapper around the native pointer that the native
            // accessor returns.
            StepBasic_SourceItem ret = new StepBasic_SourceItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ExternalSource_SourceId(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public void SetSourceId(StepBasic_SourceItem SourceId)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ExternalSource_SetSourceId(swigCPtr, StepBasic_SourceItem.getCPtr(SourceId));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public static string get_type_name()
        {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ExternalSource_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Hides the base DownCast. The handle of T is passed to the native downcast for this type,
        /// and the result is wrapped as an owning StepBasic_ExternalSource.
        /// </summary>
        public new static StepBasic_ExternalSource DownCast(Standard_Transient T)
        {
            StepBasic_ExternalSource ret = new StepBasic_ExternalSource(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ExternalSource_DownCast(Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public new static Standard_Type TypeOf()
        {
            Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ExternalSource_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

    }
}
