/*
 * Wraps a native transient record that names a product definition through an external source plus
 * product, formation and definition identifiers and an organization name. Callers fill it either
 * through one of the two Init overloads or field by field with the setters. The getters read the
 * fields back, each returning a new owning wrapper. Every argument is passed as its
 * Standard_Transient handle, so the source and each string cross to the native side as transients.
 * Static members supply the type name, the type descriptor and a checked downcast from any
 * Standard_Transient.
 */
using System;

namespace OCC.StepBasic
{
    public class StepBasic_ProductDefinitionReference : OCC.Standard.Standard_Transient
    {
        /// <summary>
        /// Adopts an existing native pointer; cMemoryOwn decides whether disposing this wrapper
        /// releases it.
        /// </summary>
        public StepBasic_ProductDefinitionReference(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        protected override void disposeUnused() { }
        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        /// <summary>
        /// Creates a blank native record owned by this wrapper; its fields are set afterwards
        /// through Init or the setters.
        /// </summary>
        public StepBasic_ProductDefinitionReference() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ProductDefinitionReference(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets all five fields in one native call on the inherited handle; each argument is passed
        /// as its transient handle.
        /// </summary>
        public void Init(OCC.StepBasic.StepBasic_ExternalSource theSource, OCC.TCollection.TCollection_HAsciiString theProductId, OCC.TCollection.TCollection_HAsciiString theProductDefinitionFormationId, OCC.TCollection.TCollection_HAsciiString theProductDefinitionId, OCC.TCollection.TCollection_HAsciiString theIdOwningOrganizationName)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSource), OCC.Standard.Standard_Transient.getCPtr(theProductId), OCC.Standard.Standard_Transient.getCPtr(theProductDefinitionFormationId), OCC.Standard.Standard_Transient.getCPtr(theProductDefinitionId), OCC.Standard.Standard_Transient.getCPtr(theIdOwningOrganizationName));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Four-argument form: sets the source and the three identifiers but not the organization
        /// name, which SetIdOwningOrganizationName can set separately.
        /// </summary>
        public void Init(OCC.StepBasic.StepBasic_ExternalSource theSource, OCC.TCollection.TCollection_HAsciiString theProductId, OCC.TCollection.TCollection_HAsciiString theProductDefinitionFormationId, OCC.TCollection.TCollection_HAsciiString theProductDefinitionId)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSource), OCC.Standard.Standard_Transient.getCPtr(theProductId), OCC.Standard.Standard_Transient.getCPtr(theProductDefinitionFormationId), OCC.Standard.Standard_Transient.getCPtr(theProductDefinitionId));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Every getter wraps the native result with ownership set, so two calls return two
        /// distinct managed wrappers rather than one shared object.
        /// </summary>
        public OCC.StepBasic.StepBasic_ExternalSource Source()
        {
            OCC.StepBasic.StepBasic_ExternalSource ret = new OCC.StepBasic.StepBasic_ExternalSource(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_Source(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each setter replaces one field on the native record, and the pending-exception check
        /// that follows turns a native failure into a managed throw before the method returns.
        /// </summary>
        public void SetSource(OCC.StepBasic.StepBasic_ExternalSource theSource)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_SetSource(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSource));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Product identifier string, wrapped as a new owning TCollection_HAsciiString.
        /// </summary>
        public OCC.TCollection.TCollection_HAsciiString ProductId()
        {
            OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_ProductId(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetProductId(OCC.TCollection.TCollection_HAsciiString theProductId)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_SetProductId(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theProductId));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Formation identifier, read the same way as ProductId.
        /// </summary>
        public OCC.TCollection.TCollection_HAsciiString ProductDefinitionFormationId()
        {
            OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_ProductDefinitionFormationId(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetProductDefinitionFormationId(OCC.TCollection.TCollection_HAsciiString theProductDefinitionFormationId)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_SetProductDefinitionFormationId(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theProductDefinitionFormationId));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Definition identifier, read the same way as ProductId.
        /// </summary>
        public OCC.TCollection.TCollection_HAsciiString ProductDefinitionId()
        {
            OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_ProductDefinitionId(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetProductDefinitionId(OCC.TCollection.TCollection_HAsciiString theProductDefinitionId)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_SetProductDefinitionId(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theProductDefinitionId));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Organization name as held natively; HasIdOwningOrganizationName reports the native flag
        /// for it.
        /// </summary>
        public OCC.TCollection.TCollection_HAsciiString IdOwningOrganizationName()
        {
            OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_IdOwningOrganizationName(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetIdOwningOrganizationName(OCC.TCollection.TCollection_HAsciiString theIdOwningOrganizationName)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_SetIdOwningOrganizationName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIdOwningOrganizationName));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the native flag for whether an organization name is held; check it before
        /// relying on IdOwningOrganizationName.
        /// </summary>
        public bool HasIdOwningOrganizationName()
        {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_HasIdOwningOrganizationName(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static, so the native type name can be read without an instance.
        /// </summary>
        public static string get_type_name()
        {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Hides the base DownCast so the result is typed as this class. The native side checks the
        /// runtime type of T, and whatever it returns is wrapped with ownership set.
        /// </summary>
        public static new OCC.StepBasic.StepBasic_ProductDefinitionReference DownCast(OCC.Standard.Standard_Transient T)
        {
            OCC.StepBasic.StepBasic_ProductDefinitionReference ret = new OCC.StepBasic.StepBasic_ProductDefinitionReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native type descriptor of this class as a new owning wrapper.
        /// </summary>
        public static OCC.Standard.Standard_Type TypeOf()
        {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionReference_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
