/*
 * Exposes a native geometric tolerance record to .NET: a name, a description, a magnitude and a
 * toleranced target, all held on the native side and reached through the handle kept by
 * Standard_Transient. Each member passes swigCPtr and the native handles of its arguments to one
 * OCCwrapCSharpPINVOKE entry point. It then checks SWIGPendingException, so a native error raised
 * during that call surfaces as a managed exception before any result is used. Init sets all four
 * parts in one call, and the paired setters replace one part at a time. Getters wrap each native
 * result in a new managed object created with ownership set to true.
 */
namespace OCC
{
	namespace StepDimTol
	{
		public class StepDimTol_GeometricTolerance : Standard.Standard_Transient
		{
			  /// <summary>
			  /// Adopts an existing native pointer. cMemoryOwn tells the base whether disposing
			  /// this wrapper should release the native object; every getter in this file and
			  /// DownCast pass true.
			  /// </summary>
			  public StepDimTol_GeometricTolerance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
			  {
			  }
			  
			/// <summary>
			/// Overridden with an empty body, so this type adds no cleanup step of its own wherever
			/// the base calls disposeUnused.
			/// </summary>
			protected override void disposeUnused()
			{
			}
			
private void ensureTransientInheritance()
{
	checkTransientInheritance();
}

/// <summary>
/// Creates a new native object and takes ownership of it. The pending-exception check runs after
/// the chained constructor, so a failed native construction throws here instead of returning a
/// wrapper.
/// </summary>
public StepDimTol_GeometricTolerance() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeometricTolerance(), true)
{
	if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
		throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public void Init(TCollection.TCollection_HAsciiString theName, TCollection.TCollection_HAsciiString theDescription, StepBasic.StepBasic_MeasureWithUnit theMagnitude, StepRepr.StepRepr_ShapeAspect theTolerancedShapeAspect)
{
   // The _SWIG_0 overload takes the toleranced part as a StepRepr_ShapeAspect. Each argument is
   // turned into its native handle by Standard_Transient.getCPtr.
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricTolerance_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theName), Standard.Standard_Transient.getCPtr(theDescription), Standard.Standard_Transient.getCPtr(theMagnitude), Standard.Standard_Transient.getCPtr(theTolerancedShapeAspect));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public void Init(TCollection.TCollection_HAsciiString theName, TCollection.TCollection_HAsciiString theDescription, StepBasic.StepBasic_MeasureWithUnit theMagnitude, StepDimTol_GeometricToleranceTarget theTolerancedShapeAspect)
{
   // The _SWIG_1 overload takes a StepDimTol_GeometricToleranceTarget instead. Its handle comes
   // from that class's own getCPtr because the target derives from StepData_SelectType, not
   // Standard_Transient; for a null target that getCPtr passes a zero pointer.
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricTolerance_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theName), Standard.Standard_Transient.getCPtr(theDescription), Standard.Standard_Transient.getCPtr(theMagnitude), StepDimTol_GeometricToleranceTarget.getCPtr(theTolerancedShapeAspect));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public TCollection.TCollection_HAsciiString Name()
{
  // Each call builds a fresh owning wrapper around the native result, so two calls give two
  // distinct managed objects.
  TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricTolerance_Name(swigCPtr), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void SetName(TCollection.TCollection_HAsciiString theName)
{
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricTolerance_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(theName));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public TCollection.TCollection_HAsciiString Description()
{
  TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricTolerance_Description(swigCPtr), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void SetDescription(TCollection.TCollection_HAsciiString theDescription)
{
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricTolerance_SetDescription(swigCPtr, Standard.Standard_Transient.getCPtr(theDescription));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public StepBasic.StepBasic_MeasureWithUnit Magnitude()
{
  StepBasic.StepBasic_MeasureWithUnit ret = new StepBasic.StepBasic_MeasureWithUnit(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricTolerance_Magnitude(swigCPtr), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void SetMagnitude(StepBasic.StepBasic_MeasureWithUnit theMagnitude)
{
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricTolerance_SetMagnitude(swigCPtr, Standard.Standard_Transient.getCPtr(theMagnitude));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public StepDimTol_GeometricToleranceTarget TolerancedShapeAspect()
{
  // Whichever setter or Init overload stored the target, it always comes back as a
  // StepDimTol_GeometricToleranceTarget wrapper.
  StepDimTol_GeometricToleranceTarget ret = new StepDimTol_GeometricToleranceTarget(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricTolerance_TolerancedShapeAspect(swigCPtr), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void SetTolerancedShapeAspect(StepRepr.StepRepr_ShapeAspect theTolerancedShapeAspect)
{
   // This setter pair mirrors the two Init overloads: _SWIG_0 here takes a shape aspect, and
   // _SWIG_1 below takes a target.
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricTolerance_SetTolerancedShapeAspect__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theTolerancedShapeAspect));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public void SetTolerancedShapeAspect(StepDimTol_GeometricToleranceTarget theTolerancedShapeAspect)
{
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricTolerance_SetTolerancedShapeAspect__SWIG_1(swigCPtr, StepDimTol_GeometricToleranceTarget.getCPtr(theTolerancedShapeAspect));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Declared new to hide the base class's static member of the same name; the string comes straight
/// from the native entry point.
/// </summary>
public static new string get_type_name()
{
	string ret = SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricTolerance_get_type_name();
	if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
		throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

public static StepDimTol_GeometricTolerance DownCast(Standard.Standard_Transient T)
{
  // Passes T's native handle to the native downcast and wraps whatever pointer comes back with
  // ownership true. What comes back for a T of another type is decided on the native side, not
  // here.
  StepDimTol_GeometricTolerance ret = new StepDimTol_GeometricTolerance(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricTolerance_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public static Standard.Standard_Type TypeOf()
{
   Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricTolerance_TypeOf(), true);
	 if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
	 	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	 return ret;
}

		}

	}
}
