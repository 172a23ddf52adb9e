/*
 * Wraps a native subtype of StepBasic_ProductDefinition that adds an external-source field. Init
 * sets the source together with an identifier, description, formation and frame-of-reference
 * context in one native call, while Source and SetSource reach only the added field. As in the
 * sibling wrappers, every native call is followed by the pending-exception check, and returned
 * objects are new owning wrappers.
 */
using System;

namespace OCC.StepBasic
{
    /// <summary>
    /// Inheriting from StepBasic_ProductDefinition lets instances be returned where that type is
    /// expected, as StepBasic_ProductDefinitionOrReference does.
    /// </summary>
    public class StepBasic_ProductDefinitionReferenceWithLocalRepresentation : StepBasic_ProductDefinition
    {
        /// <summary>
        /// Adopts an existing native pointer through the base; cMemoryOwn decides whether disposing
        /// releases it.
        /// </summary>
        public StepBasic_ProductDefinitionReferenceWithLocalRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        protected override void disposeUnused() { }
        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        /// <summary>
        /// Creates a blank native object owned by this wrapper.
        /// </summary>
        public StepBasic_ProductDefinitionReferenceWithLocalRepresentation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ProductDefinitionReferenceWithLocalRepresentation(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets the source and the four other values in one native call; each argument crosses as
        /// its transient handle, so a null argument goes across as whatever
        /// Standard_Transient.getCPtr yields for null.
        /// </summary>
        public void Init(OCC.StepBasic.StepBasic_ExternalSource theSource, OCC.TCollection.TCollection_HAsciiString theId, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepBasic.StepBasic_ProductDefinitionFormation theFormation, OCC.StepBasic.StepBasic_ProductDefinitionContext theFrameOfReference)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReferenceWithLocalRepresentation_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSource), OCC.Standard.Standard_Transient.getCPtr(theId), OCC.Standard.Standard_Transient.getCPtr(theDescription), OCC.Standard.Standard_Transient.getCPtr(theFormation), OCC.Standard.Standard_Transient.getCPtr(theFrameOfReference));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads the added source field through this class's own native entry point, returning a
        /// new owning wrapper on each call.
        /// </summary>
        public OCC.StepBasic.StepBasic_ExternalSource Source()
        {
            OCC.StepBasic.StepBasic_ExternalSource ret = new OCC.StepBasic.StepBasic_ExternalSource(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReferenceWithLocalRepresentation_Source(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Replaces the source field only; the other values set by Init stay as they were.
        /// </summary>
        public void SetSource(OCC.StepBasic.StepBasic_ExternalSource theSource)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReferenceWithLocalRepresentation_SetSource(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSource));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name()
        {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReferenceWithLocalRepresentation_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Hides the base DownCast so the result is typed as this subclass; the native downcast
        /// result is wrapped with ownership set.
        /// </summary>
        public static new OCC.StepBasic.StepBasic_ProductDefinitionReferenceWithLocalRepresentation DownCast(OCC.Standard.Standard_Transient T)
        {
            OCC.StepBasic.StepBasic_ProductDefinitionReferenceWithLocalRepresentation ret = new OCC.StepBasic.StepBasic_ProductDefinitionReferenceWithLocalRepresentation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReferenceWithLocalRepresentation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.Standard.Standard_Type TypeOf()
        {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReferenceWithLocalRepresentation_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }

}
