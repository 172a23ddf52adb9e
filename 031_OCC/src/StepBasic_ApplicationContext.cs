/*
 * Exposes a native application context that holds one text value, the application string, using
 * the same forwarding pattern as the address wrapper. Each member calls its
 * OCC.SWIG.OCCwrapCSharpPINVOKE entry with swigCPtr, then rethrows any pending native exception.
 * Init and SetApplication both take the string and pass its native pointer via getCPtr, and
 * Application wraps the native result in a new owning TCollection_HAsciiString on each call.
 */
namespace OCC
{
    namespace StepBasic
    {
        public class StepBasic_ApplicationContext : OCC.Standard.Standard_Transient
        {
            /// <summary>
            /// Passes the native pointer and ownership flag to the base unchanged. Both the
            /// parameterless constructor and DownCast reach the base through here with true.
            /// </summary>
            public StepBasic_ApplicationContext(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            /// <summary>
            /// Empty override, so this class adds no cleanup of its own.
            /// </summary>
            protected override void disposeUnused()
            {
            }

            private void ensureTransientInheritance() { checkTransientInheritance(); }
            /// <summary>
            /// Creates the native object and owns it. Any allocation error is thrown after the
            /// pointer has been stored.
            /// </summary>
            public StepBasic_ApplicationContext() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ApplicationContext(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Has a single parameter, the same one SetApplication takes, but each method goes
            /// through its own native entry.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString aApplication)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationContext_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aApplication));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void SetApplication(OCC.TCollection.TCollection_HAsciiString aApplication)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationContext_SetApplication(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aApplication));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Returns a distinct owning wrapper per call, so compare contents rather than
            /// references.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString Application()
            {
                OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationContext_Application(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static string get_type_name()
            {
                string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationContext_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Wraps whatever pointer the native cast returns, with ownership true and no managed
            /// check on the result.
            /// </summary>
            public static StepBasic_ApplicationContext DownCast(OCC.Standard.Standard_Transient T)
            {
                StepBasic_ApplicationContext ret = new StepBasic_ApplicationContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationContext_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApplicationContext_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }

    }

}
