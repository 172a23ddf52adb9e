/*
 * Extends the geometric tolerance wrapper with a datum system held on the native object, typed as
 * either StepDimTol_HArray1OfDatumReference or StepDimTol_HArray1OfDatumSystemOrReference. Each
 * Init overload fills the four inherited tolerance parts and the datum system in one native call.
 * Each SetDatumSystem overload replaces just the array. Both array types can be read back, through
 * DatumSystem and DatumSystemAP242. Calls follow the base pattern: forward swigCPtr and argument
 * handles to OCCwrapCSharpPINVOKE, rethrow any pending native exception, and wrap results with
 * ownership true.
 */
namespace OCC
{
	namespace StepDimTol
	{
		public class StepDimTol_GeometricToleranceWithDatumReference : StepDimTol_GeometricTolerance
		{
			  /// <summary>
			  /// Passes the pointer straight to the StepDimTol_GeometricTolerance constructor, so
			  /// inherited members such as Name and Magnitude act on the same native object.
			  /// </summary>
			  public StepDimTol_GeometricToleranceWithDatumReference(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
/// Creates and owns a new native object; a native construction error is rethrown here.
/// </summary>
public StepDimTol_GeometricToleranceWithDatumReference() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeometricToleranceWithDatumReference(), true)
{
	if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
		throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public void Init(TCollection.TCollection_HAsciiString theGeometricTolerance_Name, TCollection.TCollection_HAsciiString theGeometricTolerance_Description, StepBasic.StepBasic_MeasureWithUnit theGeometricTolerance_Magnitude, StepRepr.StepRepr_ShapeAspect theGeometricTolerance_TolerancedShapeAspect, StepDimTol_HArray1OfDatumReference theDatumSystem)
{
   // The _SWIG_0 overload pairs a StepRepr_ShapeAspect target with a DatumReference array. The
   // other overload takes the other pair of types, so callers cannot mix a shape aspect with a
   // DatumSystemOrReference array in one Init.
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDatumReference_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theGeometricTolerance_Name), Standard.Standard_Transient.getCPtr(theGeometricTolerance_Description), Standard.Standard_Transient.getCPtr(theGeometricTolerance_Magnitude), Standard.Standard_Transient.getCPtr(theGeometricTolerance_TolerancedShapeAspect), Standard.Standard_Transient.getCPtr(theDatumSystem));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public void Init(TCollection.TCollection_HAsciiString theGeometricTolerance_Name, TCollection.TCollection_HAsciiString theGeometricTolerance_Description, StepBasic.StepBasic_MeasureWithUnit theGeometricTolerance_Magnitude, StepDimTol_GeometricToleranceTarget theGeometricTolerance_TolerancedShapeAspect, StepDimTol_HArray1OfDatumSystemOrReference theDatumSystem)
{
   // The _SWIG_1 overload pairs a GeometricToleranceTarget, whose handle comes from its own
   // getCPtr, with a DatumSystemOrReference array.
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDatumReference_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theGeometricTolerance_Name), Standard.Standard_Transient.getCPtr(theGeometricTolerance_Description), Standard.Standard_Transient.getCPtr(theGeometricTolerance_Magnitude), StepDimTol_GeometricToleranceTarget.getCPtr(theGeometricTolerance_TolerancedShapeAspect), Standard.Standard_Transient.getCPtr(theDatumSystem));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public StepDimTol_HArray1OfDatumReference DatumSystem()
{
  // Asks the native object for the DatumReference form of the datum system and wraps it with
  // ownership true; the native side determines what comes back.
  StepDimTol_HArray1OfDatumReference ret = new StepDimTol_HArray1OfDatumReference(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDatumReference_DatumSystem(swigCPtr), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public StepDimTol_HArray1OfDatumSystemOrReference DatumSystemAP242()
{
  // Reads the DatumSystemOrReference form instead, wrapped the same way.
  StepDimTol_HArray1OfDatumSystemOrReference ret = new StepDimTol_HArray1OfDatumSystemOrReference(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDatumReference_DatumSystemAP242(swigCPtr), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void SetDatumSystem(StepDimTol_HArray1OfDatumReference theDatumSystem)
{
   // Replaces only the datum system with a DatumReference array; the inherited tolerance parts are
   // not touched.
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDatumReference_SetDatumSystem__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theDatumSystem));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public void SetDatumSystem(StepDimTol_HArray1OfDatumSystemOrReference theDatumSystem)
{
   // Replaces only the datum system with a DatumSystemOrReference array through the _SWIG_1 entry
   // point.
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDatumReference_SetDatumSystem__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theDatumSystem));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public static new string get_type_name()
{
	// Declared new to hide the base class's static member; the name comes from the native side.
	string ret = SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDatumReference_get_type_name();
	if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
		throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

/// <summary>
/// Declared new because the base already has a static DownCast that returns
/// StepDimTol_GeometricTolerance. This one asks the native side for the subclass and wraps the
/// result as this type.
/// </summary>
public static new StepDimTol_GeometricToleranceWithDatumReference DownCast(Standard.Standard_Transient T)
{
  StepDimTol_GeometricToleranceWithDatumReference ret = new StepDimTol_GeometricToleranceWithDatumReference(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDatumReference_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public static new Standard.Standard_Type TypeOf()
{
   // Declared new as well, so it returns this subclass's native type descriptor rather than the
   // base's.
   Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDatumReference_TypeOf(), true);
	 if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
	 	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	 return ret;
}

		}

	}
}
