/*
 * Wraps a native STEP document entity so that .NET code can build and read it. Each member
 * forwards the native handle swigCPtr, and the native handles of any arguments, to a P/Invoke
 * entry in OCCwrapCSharpPINVOKE. After the call it checks for a pending native error and rethrows
 * it as a .NET exception. The object is created empty by the parameterless constructor and is then
 * filled either all at once through Init or field by field through the setters; each getter reads
 * the current native value back.
 */
namespace OCC.StepBasic
{
    using System;
    using OCC.Standard;
    using OCC.TCollection;

    /// <summary>
    /// Derives from Standard_Transient, so an instance can be passed wherever a transient handle is
    /// expected and can be recovered from one with DownCast.
    /// </summary>
    public class StepBasic_Document : Standard_Transient
    {
        /// <summary>
        /// Adopts an existing native pointer rather than creating one; cMemoryOwn tells the base
        /// class whether this wrapper is responsible for the native object's lifetime.
        /// </summary>
        public StepBasic_Document(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Empty override, so this class adds no disposal work of its own beyond what the base
        /// class does.
        /// </summary>
        protected override void disposeUnused()
        {
        }

        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        /// <summary>
        /// Creates a new native document and passes true, so this wrapper owns it; the base
        /// constructor has already stored the pointer by the time the error check below runs.
        /// </summary>
        public StepBasic_Document() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Document(), true)
        {
            // Native calls cannot throw across the P/Invoke boundary, so errors are parked as
            // pending and must be retrieved right after the call; skipping this check would let a
            // failed call pass silently.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Sets every field in one native call. hasDescription travels as its own flag, separate
        /// from aDescription, so the native object records whether the optional description is
        /// present independently of the string passed.
        /// </summary>
        public void Init(TCollection_HAsciiString aId, TCollection_HAsciiString aName, bool hasDescription, TCollection_HAsciiString aDescription, StepBasic_DocumentType aKind)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Document_Init(swigCPtr, TCollection_HAsciiString.getCPtr(aId), TCollection_HAsciiString.getCPtr(aName), hasDescription, TCollection_HAsciiString.getCPtr(aDescription), StepBasic_DocumentType.getCPtr(aKind));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public TCollection_HAsciiString Id()
        {
            // Each call wraps the returned native string in a fresh owning wrapper, so two calls
            // give two distinct .NET objects even when they refer to the same native value.
            TCollection_HAsciiString ret = new TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Document_Id(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public void SetId(TCollection_HAsciiString Id)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Document_SetId(swigCPtr, TCollection_HAsciiString.getCPtr(Id));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public TCollection_HAsciiString Name()
        {
            TCollection_HAsciiString ret = new TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Document_Name(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public void SetName(TCollection_HAsciiString Name)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Document_SetName(swigCPtr, TCollection_HAsciiString.getCPtr(Name));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public TCollection_HAsciiString Description()
        {
            TCollection_HAsciiString ret = new TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Document_Description(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public void SetDescription(TCollection_HAsciiString Description)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Document_SetDescription(swigCPtr, TCollection_HAsciiString.getCPtr(Description));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Reads the presence flag from the native object; Init is where this flag is supplied
        /// explicitly, separately from the description string.
        /// </summary>
        public bool HasDescription()
        {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Document_HasDescription(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public StepBasic_DocumentType Kind()
        {
            StepBasic_DocumentType ret = new StepBasic_DocumentType(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Document_Kind(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public void SetKind(StepBasic_DocumentType Kind)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Document_SetKind(swigCPtr, StepBasic_DocumentType.getCPtr(Kind));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public static string get_type_name()
        {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Document_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Hides the base DownCast. The native handle of T is handed to the native downcast, and
        /// the result is wrapped as an owning StepBasic_Document.
        /// </summary>
        public new static StepBasic_Document DownCast(Standard_Transient T)
        {
            StepBasic_Document ret = new StepBasic_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Document_DownCast(Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public static Standard_Type TypeOf()
        {
            Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Document_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

    }
}
