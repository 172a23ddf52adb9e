/*
 * Wraps a native geometric tolerance that carries a StepDimTol_LimitCondition modifier on top of
 * the fields of StepDimTol_GeometricTolerance. Two Init overloads fill every field in one native
 * call and differ only in the type of the toleranced target, while Modifier and SetModifier read
 * and write the limit condition afterwards. The enum crosses the interop boundary as an int in
 * both directions. Each native call is followed by a SWIGPendingException check, so a native error
 * surfaces as a managed exception immediately.
 */
namespace OCC.StepDimTol {
    public class StepDimTol_ModifiedGeometricTolerance : StepDimTol_GeometricTolerance {
        /// <summary>
        /// Adopts an existing native pointer; cMemoryOwn decides whether disposing the wrapper may
        /// release it.
        /// </summary>
        public StepDimTol_ModifiedGeometricTolerance(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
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
        /// Creates a new, owned native object; its fields stay as the native constructor left them
        /// until Init or the setters run.
        /// </summary>
        public StepDimTol_ModifiedGeometricTolerance() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_ModifiedGeometricTolerance(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The name, description, magnitude and shape-aspect handles all go over through
        /// Standard_Transient.getCPtr, and theModifier is cast to int.
        /// </summary>
        public void Init(OCC.TCollection.TCollection_HAsciiString theGeometricTolerance_Name, OCC.TCollection.TCollection_HAsciiString theGeometricTolerance_Description, OCC.StepBasic.StepBasic_MeasureWithUnit theGeometricTolerance_Magnitude, OCC.StepRepr.StepRepr_ShapeAspect theGeometricTolerance_TolerancedShapeAspect, StepDimTol_LimitCondition theModifier) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ModifiedGeometricTolerance_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theGeometricTolerance_Name), OCC.Standard.Standard_Transient.getCPtr(theGeometricTolerance_Description), OCC.Standard.Standard_Transient.getCPtr(theGeometricTolerance_Magnitude), OCC.Standard.Standard_Transient.getCPtr(theGeometricTolerance_TolerancedShapeAspect), (int)theModifier);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Differs from the first overload only in the target: a
        /// StepDimTol_GeometricToleranceTarget, passed through its own getCPtr rather than the
        /// Standard_Transient one, so C# picks this overload by the static type of that argument.
        /// </summary>
        public void Init(OCC.TCollection.TCollection_HAsciiString theGeometricTolerance_Name, OCC.TCollection.TCollection_HAsciiString theGeometricTolerance_Description, OCC.StepBasic.StepBasic_MeasureWithUnit theGeometricTolerance_Magnitude, StepDimTol_GeometricToleranceTarget theGeometricTolerance_TolerancedShapeAspect, StepDimTol_LimitCondition theModifier) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ModifiedGeometricTolerance_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theGeometricTolerance_Name), OCC.Standard.Standard_Transient.getCPtr(theGeometricTolerance_Description), OCC.Standard.Standard_Transient.getCPtr(theGeometricTolerance_Magnitude), StepDimTol_GeometricToleranceTarget.getCPtr(theGeometricTolerance_TolerancedShapeAspect), (int)theModifier);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public StepDimTol_LimitCondition Modifier() {
            // The native int is cast straight to the enum; C# never rejects that cast, so a value
            // outside the named members is returned unchanged.
            StepDimTol_LimitCondition ret = (StepDimTol_LimitCondition)OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ModifiedGeometricTolerance_Modifier(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetModifier(StepDimTol_LimitCondition theModifier) {
            // Overwrites only the modifier, leaving the fields that Init set untouched; the value
            // goes over as its int.
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ModifiedGeometricTolerance_SetModifier(swigCPtr, (int)theModifier);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the type name string straight from the native side.
        /// </summary>
        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ModifiedGeometricTolerance_get_type_name();
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps whatever pointer the native DownCast returns for T as an owned object, with no
        /// managed type test.
        /// </summary>
        public static StepDimTol_ModifiedGeometricTolerance DownCast(OCC.Standard.Standard_Transient T) {
            StepDimTol_ModifiedGeometricTolerance ret = new StepDimTol_ModifiedGeometricTolerance(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ModifiedGeometricTolerance_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The new modifier hides the inherited TypeOf, so the static type at the call site picks
        /// the descriptor returned.
        /// </summary>
        public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ModifiedGeometricTolerance_TypeOf(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
