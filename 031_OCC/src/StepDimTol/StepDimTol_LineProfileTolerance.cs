/*
 * Wraps a native line-profile tolerance, a StepDimTol_GeometricTolerance subtype that adds no
 * members of its own beyond creation, type name and type lookup. Each native call is followed by a
 * SWIGPendingException check that rethrows a native error as a managed exception.
 */
namespace OCC.StepDimTol {
    public class StepDimTol_LineProfileTolerance : StepDimTol_GeometricTolerance {
        /// <summary>
        /// Adopts an existing native pointer; cMemoryOwn decides whether disposing the wrapper may
        /// release it.
        /// </summary>
        public StepDimTol_LineProfileTolerance(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Empty override, so this class adds no cleanup of its own.
        /// </summary>
        protected override void disposeUnused() {
        }

        void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        /// <summary>
        /// Creates a new native object and owns it; its fields are set through the inherited
        /// members.
        /// </summary>
        public StepDimTol_LineProfileTolerance() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_LineProfileTolerance(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the type name string straight from the native side.
        /// </summary>
        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_LineProfileTolerance_get_type_name();
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps whatever pointer the native DownCast returns for T as an owned object, with no
        /// managed type test.
        /// </summary>
        public static StepDimTol_LineProfileTolerance DownCast(OCC.Standard.Standard_Transient T) {
            StepDimTol_LineProfileTolerance ret = new StepDimTol_LineProfileTolerance(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_LineProfileTolerance_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The new modifier hides the inherited TypeOf, so the static type at the call site picks
        /// the descriptor returned.
        /// </summary>
        public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_LineProfileTolerance_TypeOf(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
