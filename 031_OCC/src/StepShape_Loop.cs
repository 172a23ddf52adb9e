/*
 * Wraps a native STEP loop, a topological representation item that has no fields of its own in
 * this wrapper. It adds only a parameterless constructor that creates and owns a native object,
 * plus static helpers for the type name, the type descriptor and a cast. Every native call is
 * followed by the pending-exception check, which rethrows native errors as managed exceptions.
 */
namespace OCC
{
    namespace StepShape
    {
        using System;

        public class StepShape_Loop : global::OCC.StepShape.StepShape_TopologicalRepresentationItem
        {
                      /// <summary>
                      /// Other constructors and DownCast use this one; cMemoryOwn decides whether
                      /// this wrapper owns the native pointer.
                      /// </summary>
                      public StepShape_Loop(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
                
            }

            protected override void disposeUnused()
            {
                
            }

            private void ensureTransientInheritance() {
            	checkTransientInheritance();
            }

         /// <summary>
         /// Passing true makes this wrapper, rather than the caller, responsible for the native
         /// loop it creates.
         /// </summary>
         public StepShape_Loop() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Loop(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Loop_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Turns a Standard_Transient back into a loop wrapper. The result is a new owning object
        /// built from whatever pointer the native cast returns.
        /// </summary>
        public static StepShape_Loop DownCast(OCC.Standard.Standard_Transient T) {
            StepShape_Loop ret = new StepShape_Loop(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Loop_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        public static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Loop_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
        }
    }
}
