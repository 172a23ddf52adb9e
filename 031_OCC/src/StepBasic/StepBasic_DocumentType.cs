/*
 * Wraps a native entity that holds one string field, the product data type, which
 * StepBasic_Document refers to as its kind. It is created empty and then filled through Init or
 * SetProductDataType. ProductDataType reads the value back as a new owning string wrapper, and
 * every native call is followed by the same pending-error check and rethrow.
 */
namespace OCC.StepBasic
{
    using System;
    using OCC.Standard;
    using OCC.TCollection;

    public class StepBasic_DocumentType : Standard_Transient
    {
        public StepBasic_DocumentType(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected override void disposeUnused()
        {
        }

        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        public StepBasic_DocumentType() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_DocumentType(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Fills the single field through the native Init. This sets the same product data type
        /// value that SetProductDataType writes.
        /// </summary>
        public void Init(TCollection_HAsciiString apdt)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DocumentType_Init(swigCPtr, TCollection_HAsciiString.getCPtr(apdt));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public TCollection_HAsciiString ProductDataType()
        {
            TCollection_HAsciiString ret = new TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DocumentType_ProductDataType(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Overwrites the stored product data type by passing the argument's native pointer to the
        /// native setter.
        /// </summary>
        public void SetProductDataType(TCollection_HAsciiString apdt)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DocumentType_SetProductDataType(swigCPtr, TCollection_HAsciiString.getCPtr(apdt));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public static string get_type_name()
        {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DocumentType_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Hides the base DownCast. The native handle of T is passed to the native downcast for
        /// this type, and the result is wrapped with ownership.
        /// </summary>
        public new static StepBasic_DocumentType DownCast(Standard_Transient T)
        {
            StepBasic_DocumentType ret = new StepBasic_DocumentType(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DocumentType_DownCast(Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public new static Standard_Type TypeOf()
        {
            Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DocumentType_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

    }
}
