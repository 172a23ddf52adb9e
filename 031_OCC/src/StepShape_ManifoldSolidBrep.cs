/*
 * Wraps a native manifold solid boundary representation: a solid model whose state shown here is a
 * name and an outer face set. Init has two overloads that differ only in the type of the outer
 * argument, a closed shell or a general connected face set. Each overload calls its own native
 * entry point, while SetOuter and Outer work with the face-set type. Every call forwards native
 * handles and then rethrows any pending native error.
 */
namespace OCC
{
    namespace StepShape
    {
        using System;

        public class StepShape_ManifoldSolidBrep : global::OCC.StepShape.StepShape_SolidModel
        {
                      public StepShape_ManifoldSolidBrep(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
                
            }

            protected override void disposeUnused()
            {
                
            }

            private void ensureTransientInheritance() {
            	checkTransientInheritance();
            }

         public StepShape_ManifoldSolidBrep() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_ManifoldSolidBrep(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// C# picks this overload at compile time when the argument's static type is
        /// StepShape_ClosedShell. It calls the __SWIG_0 native entry.
        /// </summary>
        public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.StepShape.StepShape_ClosedShell aOuter) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aOuter));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// Sends the call to the __SWIG_1 entry. Overload choice follows the static type, so an
        /// argument declared as StepShape_ConnectedFaceSet always lands here, whatever the runtime
        /// object is.
        /// </summary>
        public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.StepShape.StepShape_ConnectedFaceSet aOuter) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aOuter));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// Accepts only the face-set type; this class has no setter specific to closed shells.
        /// </summary>
        public void SetOuter(OCC.StepShape.StepShape_ConnectedFaceSet aOuter) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_SetOuter(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aOuter));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// Returns the outer element as a new owning StepShape_ConnectedFaceSet wrapper, whatever
        /// more specific type was stored. Recover a narrower type with that type's DownCast, such
        /// as StepShape_OpenShell.DownCast.
        /// </summary>
        public OCC.StepShape.StepShape_ConnectedFaceSet Outer() {
            OCC.StepShape.StepShape_ConnectedFaceSet ret = new OCC.StepShape.StepShape_ConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_Outer(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Wraps the pointer from the native cast as a new owning StepShape_ManifoldSolidBrep. The
        /// pending-exception check runs only after that wrapper exists.
        /// </summary>
        public static StepShape_ManifoldSolidBrep DownCast(OCC.Standard.Standard_Transient T) {
            StepShape_ManifoldSolidBrep ret = new StepShape_ManifoldSolidBrep(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Every call creates a new owning Standard_Type for the native descriptor.
        /// </summary>
        public static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
        }
    }
}
