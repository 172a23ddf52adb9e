/*
 * Extends the document wrapper with a characterized-object part, so a document file carries both
 * the inherited document fields and its own. Members follow the same pattern as the base: forward
 * swigCPtr to a native entry point, then rethrow any pending native error. Init fills both parts
 * in a single native call, while the accessor pair reads or replaces the characterized object
 * alone.
 */
namespace OCC.StepBasic
{
    using System;
    using OCC.Standard;
    using OCC.TCollection;

    public class StepBasic_DocumentFile : StepBasic_Document
    {
        public StepBasic_DocumentFile(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected override void disposeUnused()
        {
        }

        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        public StepBasic_DocumentFile() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_DocumentFile(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Takes the five document fields in the same order as the base Init, followed by the
        /// characterized-object name, a presence flag and a description. Each optional description
        /// has its own boolean, which travels separately from its string.
        /// </summary>
        public void Init(TCollection_HAsciiString aDocument_Id, TCollection_HAsciiString aDocument_Name, bool hasDocument_Description, TCollection_HAsciiString aDocument_Description, StepBasic_DocumentType aDocument_Kind, TCollection_HAsciiString aCharacterizedObject_Name, bool hasCharacterizedObject_Description, TCollection_HAsciiString aCharacterizedObject_Description)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DocumentFile_Init(swigCPtr, TCollection_HAsciiString.getCPtr(aDocument_Id), TCollection_HAsciiString.getCPtr(aDocument_Name), hasDocument_Description, TCollection_HAsciiString.getCPtr(aDocument_Description), StepBasic_DocumentType.getCPtr(aDocument_Kind), TCollection_HAsciiString.getCPtr(aCharacterizedObject_Name), hasCharacterizedObject_Description, TCollection_HAsciiString.getCPtr(aCharacterizedObject_Description));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public StepBasic_CharacterizedObject CharacterizedObject()
        {
            // Returns the characterized-object part as a new owning wrapper around the native
            // pointer that the native accessor returns.
            StepBasic_CharacterizedObject ret = new StepBasic_CharacterizedObject(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DocumentFile_CharacterizedObject(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Replaces the characterized-object part by passing the argument's native pointer to the
        /// native setter.
        /// </summary>
        public void SetCharacterizedObject(StepBasic_CharacterizedObject CharacterizedObject)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DocumentFile_SetCharacterizedObject(swigCPtr, StepBasic_CharacterizedObject.getCPtr(CharacterizedObject));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public new static string get_type_name()
        {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DocumentFile_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Declared new, hiding StepBasic_Document.DownCast. The native handle of T goes to the
        /// DocumentFile-specific native downcast, and the result is wrapped with ownership.
        /// </summary>
        public new static StepBasic_DocumentFile DownCast(Standard_Transient T)
        {
            StepBasic_DocumentFile ret = new StepBasic_DocumentFile(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DocumentFile_DownCast(Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public new static Standard_Type TypeOf()
        {
            Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DocumentFile_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

    }
}
