/*
 * Wraps a native record that links two geometric tolerances, one relating and one related,
 * together with a name and a description. As in the tolerance wrapper, each method hands swigCPtr
 * and the argument handles to a single OCCwrapCSharpPINVOKE function. It then rethrows any
 * SWIGPendingException raised during that native call. Init sets all four parts at once, while the
 * getter and setter pairs read or replace one part at a time. Both tolerance slots are typed
 * StepDimTol_GeometricTolerance, so a subclass instance can be stored, but it is read back as the
 * base type.
 */
namespace OCC
{
	namespace StepDimTol
	{
		public class StepDimTol_GeometricToleranceRelationship : Standard.Standard_Transient
		{
			  /// <summary>
			  /// Adopts an existing native pointer; cMemoryOwn decides whether the base releases it
			  /// when this wrapper is disposed.
			  /// </summary>
			  public StepDimTol_GeometricToleranceRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
/// Creates and owns a new native object. A native failure during construction is rethrown here.
/// </summary>
public StepDimTol_GeometricToleranceRelationship() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeometricToleranceRelationship(), true)
{
	if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
		throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public void Init(TCollection.TCollection_HAsciiString theName, TCollection.TCollection_HAsciiString theDescription, StepDimTol_GeometricTolerance theRelatingGeometricTolerance, StepDimTol_GeometricTolerance theRelatedGeometricTolerance)
{
   // Every argument goes through Standard_Transient.getCPtr, since the strings and both tolerances
   // derive from it. The relating tolerance is the third argument and the related one the fourth,
   // so swapping them reverses the link.
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceRelationship_Init(swigCPtr, Standard.Standard_Transient.getCPtr(theName), Standard.Standard_Transient.getCPtr(theDescription), Standard.Standard_Transient.getCPtr(theRelatingGeometricTolerance), Standard.Standard_Transient.getCPtr(theRelatedGeometricTolerance));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public TCollection.TCollection_HAsciiString Name()
{
  // Each call returns a new owning wrapper around the native string.
  TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceRelationship_Name(swigCPtr), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void SetName(TCollection.TCollection_HAsciiString theName)
{
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceRelationship_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(theName));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public TCollection.TCollection_HAsciiString Description()
{
  TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceRelationship_Description(swigCPtr), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void SetDescription(TCollection.TCollection_HAsciiString theDescription)
{
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceRelationship_SetDescription(swigCPtr, Standard.Standard_Transient.getCPtr(theDescription));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public StepDimTol_GeometricTolerance RelatingGeometricTolerance()
{
  // Returns a base-typed wrapper even when the stored tolerance is a subclass. To reach datum
  // members, pass the result to StepDimTol_GeometricToleranceWithDatumReference.DownCast.
  StepDimTol_GeometricTolerance ret = new StepDimTol_GeometricTolerance(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceRelationship_RelatingGeometricTolerance(swigCPtr), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void SetRelatingGeometricTolerance(StepDimTol_GeometricTolerance theRelatingGeometricTolerance)
{
   // Replaces only the relating side; the related tolerance, name and description stay as they
   // were.
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceRelationship_SetRelatingGeometricTolerance(swigCPtr, Standard.Standard_Transient.getCPtr(theRelatingGeometricTolerance));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public StepDimTol_GeometricTolerance RelatedGeometricTolerance()
{
  // Same wrapping as the relating getter: a fresh owning wrapper of the base tolerance type.
  StepDimTol_GeometricTolerance ret = new StepDimTol_GeometricTolerance(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceRelationship_RelatedGeometricTolerance(swigCPtr), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void SetRelatedGeometricTolerance(StepDimTol_GeometricTolerance theRelatedGeometricTolerance)
{
   SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceRelationship_SetRelatedGeometricTolerance(swigCPtr, Standard.Standard_Transient.getCPtr(theRelatedGeometricTolerance));
   if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
   	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public static new string get_type_name()
{
	// Declared new to hide the base static member; the value is read from the native side.
	string ret = SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceRelationship_get_type_name();
	if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
		throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

public static StepDimTol_GeometricToleranceRelationship DownCast(Standard.Standard_Transient T)
{
  // Wraps the native downcast result as this type with ownership true; any type check happens
  // natively.
  StepDimTol_GeometricToleranceRelationship ret = new StepDimTol_GeometricToleranceRelationship(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceRelationship_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
  	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public static Standard.Standard_Type TypeOf()
{
   // Returns the native type descriptor for this class in an owning Standard_Type wrapper.
   Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceRelationship_TypeOf(), true);
	 if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
	 	throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	 return ret;
}

		}

	}
}
