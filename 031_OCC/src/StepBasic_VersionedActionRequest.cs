/*
 * Gives managed code access to a native versioned action request. It holds four strings, for id,
 * version, purpose and an optional description, plus a flag saying whether the description is
 * present. The class declares no pointer field: its methods use the swigCPtr inherited from
 * Standard_Transient, and the constructor passes cPtr to that base unchanged. Init sets all fields
 * in one native call, and the setters replace one field at a time. Each getter wraps the native
 * string as a new owned object. Every call checks for a pending native exception and rethrows it
 * before returning.
 */
namespace OCC
{
    namespace StepBasic
    {
        public class StepBasic_VersionedActionRequest : OCC.Standard.Standard_Transient
        {
            public StepBasic_VersionedActionRequest(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            /// <summary>
            /// The empty override means disposal work is left entirely to the base class.
            /// </summary>
            protected override void disposeUnused()
            { }

            private void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            /// <summary>
            /// The native object is created and wrapped as owned before the error check, so a
            /// thrown exception leaves a wrapper for the finalizer to dispose.
            /// </summary>
            public StepBasic_VersionedActionRequest() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_VersionedActionRequest(), true)
            { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

            /// <summary>
            /// hasDescription travels as its own argument, so the managed side never derives it
            /// from whether aDescription is null. Each string is passed through the
            /// Standard_Transient form of getCPtr, which is used for every string argument in this
            /// class.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString aId, OCC.TCollection.TCollection_HAsciiString aVersion, OCC.TCollection.TCollection_HAsciiString aPurpose, bool hasDescription, OCC.TCollection.TCollection_HAsciiString aDescription)
            { OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VersionedActionRequest_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aId), OCC.Standard.Standard_Transient.getCPtr(aVersion), OCC.Standard.Standard_Transient.getCPtr(aPurpose), hasDescription, OCC.Standard.Standard_Transient.getCPtr(aDescription)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

            /// <summary>
            /// Each call returns a distinct managed wrapper that owns the returned pointer, so two
            /// calls give two objects to dispose.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString Id()
            { OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VersionedActionRequest_Id(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            /// <summary>
            /// Replaces only the id; the other fields and the description flag are not passed.
            /// </summary>
            public void SetId(OCC.TCollection.TCollection_HAsciiString Id)
            { OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VersionedActionRequest_SetId(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Id)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

            public OCC.TCollection.TCollection_HAsciiString Version()
            { OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VersionedActionRequest_Version(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            public void SetVersion(OCC.TCollection.TCollection_HAsciiString Version)
            { OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VersionedActionRequest_SetVersion(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Version)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

            /// <summary>
            /// Like Id, a new owned wrapper per call.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString Purpose()
            { OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VersionedActionRequest_Purpose(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            public void SetPurpose(OCC.TCollection.TCollection_HAsciiString Purpose)
            { OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VersionedActionRequest_SetPurpose(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Purpose)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

            /// <summary>
            /// This wrapper reads the description without consulting HasDescription, so a caller
            /// that needs the flag must call HasDescription itself.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString Description()
            { OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VersionedActionRequest_Description(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            /// <summary>
            /// Only the string is passed; the description flag is not part of this call.
            /// </summary>
            public void SetDescription(OCC.TCollection.TCollection_HAsciiString Description)
            { OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VersionedActionRequest_SetDescription(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Description)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

            /// <summary>
            /// Returns the flag held natively, set through the hasDescription argument of Init.
            /// </summary>
            public bool HasDescription()
            { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VersionedActionRequest_HasDescription(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            public static string get_type_name()
            { string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VersionedActionRequest_get_type_name(); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            public static StepBasic_VersionedActionRequest DownCast(OCC.Standard.Standard_Transient T)
            {
                // The cast result is wrapped without inspection as an owned object, so the
                // returned value is never null.
                StepBasic_VersionedActionRequest ret = new StepBasic_VersionedActionRequest(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VersionedActionRequest_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret;
            }

            public static OCC.Standard.Standard_Type TypeOf()
            {
                // A fresh owned Standard_Type wrapper is created on every call.
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_VersionedActionRequest_TypeOf(), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret;
            }

        }
    }
}
