/*
 * Wraps a native entity that pairs an item identifier with the external source it comes from. It
 * combines a StepBasic_SourceItem and a StepBasic_ExternalSource. The object starts empty; Init
 * sets both fields in one native call, while each field also has its own getter and setter.
 * Getters return new owning wrappers, and every native call is followed by a pending-error check
 * that rethrows.
 */
namespace OCC.StepBasic
{
    using System;
    using OCC.Standard;

    public class StepBasic_ExternallyDefinedItem : Standard_Transient
    {
        public StepBasic_ExternallyDefinedItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected override void disposeUnused()
        {
        }

        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        public StepBasic_ExternallyDefinedItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ExternallyDefinedItem(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Sets both fields at once by passing the native pointers of aItemId and aSource to the
        /// native Init, in that order.
        /// </summary>
        public void Init(StepBasic_SourceItem aItemId, StepBasic_ExternalSource aSource)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ExternallyDefinedItem_Init(swigCPtr, StepBasic_SourceItem.getCPtr(aItemId), StepBasic_ExternalSource.getCPtr(aSource));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public StepBasic_SourceItem ItemId()
        {
            StepBasic_SourceItem ret = new StepBasic_SourceItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ExternallyDefinedItem_ItemId(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public void SetItemId(StepBasic_SourceItem ItemId)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ExternallyDefinedItem_SetItemId(swigCPtr, StepBasic_SourceItem.getCPtr(ItemId));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Returns the linked external source as a new owning wrapper; its own SourceId can then be
        /// read through the StepBasic_ExternalSource wrapper.
        /// </summary>
        public StepBasic_ExternalSource Source()
        {
            StepBasic_ExternalSource ret = new StepBasic_ExternalSource(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ExternallyDefinedItem_Source(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Replaces the external source by passing its native pointer to the native setter; the
        /// item identifier is left unchanged.
        /// </summary>
        public void SetSource(StepBasic_ExternalSource Source)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ExternallyDefinedItem_SetSource(swigCPtr, StepBasic_ExternalSource.getCPtr(Source));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public static string get_type_name()
        {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ExternallyDefinedItem_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Hides the base DownCast. The handle of T is passed to the native downcast for this type,
        /// and the result is wrapped with ownership.
        /// </summary>
        public new static StepBasic_ExternallyDefinedItem DownCast(Standard_Transient T)
        {
            StepBasic_ExternallyDefinedItem ret = new StepBasic_ExternallyDefinedItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ExternallyDefinedItem_DownCast(Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public new static Standard_Type TypeOf()
        {
            Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ExternallyDefinedItem_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

    }
}
