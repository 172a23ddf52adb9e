/*
 * Wraps a native select type that can hold either a geometric tolerance or a plus-minus tolerance,
 * with its own handle and dispose logic. The constructors pass an upcast pointer to the
 * StepData_SelectType base but keep cPtr itself in a private handle that hides the base one, and
 * Dispose deletes the native object through that handle before handing over to the base Dispose.
 */
namespace OCC {
	namespace StepDimTol {
		public class StepDimTol_ShapeToleranceSelect : OCC.StepData.StepData_SelectType {
			  /// <summary>
			  /// Hides the base handle field; the members of this class read and clear this one.
			  /// </summary>
			  private new System.Runtime.InteropServices.HandleRef swigCPtr;

			/// <summary>
			/// The base receives the upcast pointer while this class stores cPtr itself.
			/// </summary>
			public StepDimTol_ShapeToleranceSelect(System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ShapeToleranceSelect_SWIGUpcast(cPtr), cMemoryOwn) {
				swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
			}

			public StepDimTol_ShapeToleranceSelect(System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ShapeToleranceSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
				swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
			}

			public static new System.Runtime.InteropServices.HandleRef getCPtr(StepDimTol_ShapeToleranceSelect obj) {
				// A null wrapper maps to a zero handle, so native calls receive a null pointer
				// instead of the caller hitting a NullReferenceException.
				return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
			}

			~StepDimTol_ShapeToleranceSelect() {
				 Dispose();
			}

			/// <summary>
			/// Runs under a lock; a second call finds the handle already zero and skips the native
			/// delete, going straight to SuppressFinalize and base.Dispose.
			/// </summary>
			public override  void Dispose() {
				lock(this) {
					if (swigCPtr.Handle != System.IntPtr.Zero) {
						if (swigCMemOwn) {
							swigCMemOwn = false;
							OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_ShapeToleranceSelect(swigCPtr);
						}
						swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose();
				}
			}

			public StepDimTol_ShapeToleranceSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_ShapeToleranceSelect(), true) {
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			public  StepDimTol_GeometricTolerance GeometricTolerance() {
				StepDimTol_GeometricTolerance ret = new StepDimTol_GeometricTolerance(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ShapeToleranceSelect_GeometricTolerance(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public  OCC.StepShape.StepShape_PlusMinusTolerance PlusMinusTolerance() {
				OCC.StepShape.StepShape_PlusMinusTolerance ret = new OCC.StepShape.StepShape_PlusMinusTolerance(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_ShapeToleranceSelect_PlusMinusTolerance(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

		}

	}
}
