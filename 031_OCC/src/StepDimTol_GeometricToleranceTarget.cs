/*
 * Wraps a native select-type value that can be read as one of several shape-related entities, and
 * manages its own native pointer alongside the one held by StepData_SelectType. The constructors
 * give the base an upcast pointer but keep the original in swigCPtr, which getCPtr and every
 * accessor use. Disposal, whether from the finalizer or an explicit call, deletes the native
 * object at most once and then runs the base disposal.
 */
namespace OCC
{
	namespace StepDimTol
	{
		public class StepDimTol_GeometricToleranceTarget : StepData.StepData_SelectType
		{
		  /// <summary>
		  /// Raw pointer to the native target itself, kept apart from the upcast pointer given to
		  /// the base; it is reset to zero once disposed.
		  /// </summary>
		  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		  
			/// <summary>
			/// SWIGUpcast converts cPtr into the pointer the StepData_SelectType base expects,
			/// while the unconverted cPtr is stored here.
			/// </summary>
			public StepDimTol_GeometricToleranceTarget(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceTarget_SWIGUpcast(cPtr), cMemoryOwn)
			{
			  swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
			}
			
			/// <summary>
			/// Same as above, but also forwards Parent to the base constructor.
			/// </summary>
			public StepDimTol_GeometricToleranceTarget(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceTarget_SWIGUpcast(cPtr), cMemoryOwn, Parent)
			{
			  swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
			}

			/// <summary>
			/// A null obj yields a HandleRef with IntPtr.Zero, so passing null to an Init or setter
			/// taking a target sends a zero pointer to native code.
			/// </summary>
			public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepDimTol_GeometricToleranceTarget obj)
			{
			    if (obj != null)
				return obj.swigCPtr;
			    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}

		  ~StepDimTol_GeometricToleranceTarget()  
		  {
		    Dispose();  
		  }
		  public override void Dispose()
		  {
			// Locking on this serializes an explicit Dispose with the finalizer or with a second
			// caller.
			lock(this)
			{
			  if (swigCPtr.Handle != global::System.IntPtr.Zero) 
			  {
				if (swigCMemOwn)
				{
				  // The flag is cleared before the native delete, so a repeated Dispose cannot
				  // delete the same object twice. Without ownership, only the pointer is reset.
				  swigCMemOwn = false;
				  SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_GeometricToleranceTarget(swigCPtr);
				}
				// Zeroing the handle makes any later Dispose skip straight to SuppressFinalize and
				// the base step.
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			  }
			  global::System.GC.SuppressFinalize(this);
			  // Base disposal runs after this class has released its own pointer.
			  base.Dispose();
			}
		  }
public StepDimTol_GeometricToleranceTarget() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeometricToleranceTarget(), true)
{
	if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
		throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Each accessor reads the current selection as the named type and returns it in a new owning
/// wrapper.
/// </summary>
public StepShape.StepShape_DimensionalLocation DimensionalLocation()
{
  StepShape.StepShape_DimensionalLocation ret = new StepShape.StepShape_DimensionalLocation(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceTarget_DimensionalLocation(swigCPtr), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public StepShape.StepShape_DimensionalSize DimensionalSize()
{
  StepShape.StepShape_DimensionalSize ret = new StepShape.StepShape_DimensionalSize(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceTarget_DimensionalSize(swigCPtr), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public StepRepr.StepRepr_ProductDefinitionShape ProductDefinitionShape()
{
  StepRepr.StepRepr_ProductDefinitionShape ret = new StepRepr.StepRepr_ProductDefinitionShape(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceTarget_ProductDefinitionShape(swigCPtr), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public StepRepr.StepRepr_ShapeAspect ShapeAspect()
{
  StepRepr.StepRepr_ShapeAspect ret = new StepRepr.StepRepr_ShapeAspect(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceTarget_ShapeAspect(swigCPtr), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

		}

	}
}
