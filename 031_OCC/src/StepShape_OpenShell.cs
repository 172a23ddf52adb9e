/*
 * Wraps a native open shell, a connected face set that adds no fields here. It has a parameterless
 * constructor and static helpers for the type name, the type descriptor and a cast. Each helper
 * calls the native layer and then rethrows any pending native error. StepShape_OrientedOpenShell
 * derives from this class and also stores an element of this type.
 */
namespace OCC
{
    namespace StepShape
    {
        using System;

        public class StepShape_OpenShell : global::OCC.StepShape.StepShape_ConnectedFaceSet
        {
                      /// <summary>
                      /// StepShape_OrientedOpenShell calls this constructor through its base call.
                      /// DownCast and the getter in that class also use it to wrap returned
                      /// pointers.
                      /// </summary>
                      public StepShape_OpenShell(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
                
            }

            protected override void disposeUnused()
            {
                
            }

            private void ensureTransientInheritance() {
            	checkTransientInheritance();
            }

         /// <summary>
         /// Creates and owns a new native open shell; a native error raised during creation is
         /// rethrown after the pointer has been stored.
         /// </summary>
         public StepShape_OpenShell() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_OpenShell(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OpenShell_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Wraps whatever pointer the native cast returns as a new owning StepShape_OpenShell.
        /// </summary>
        public static StepShape_OpenShell DownCast(OCC.Standard.Standard_Transient T) {
            StepShape_OpenShell ret = new StepShape_OpenShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OpenShell_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        public static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OpenShell_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
        }
    }
}
