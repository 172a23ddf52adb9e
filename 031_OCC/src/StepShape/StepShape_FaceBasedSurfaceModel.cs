/*
 * Wraps a native surface model that holds a name and an array of connected face sets. Init sets
 * both, SetFbsmFaces replaces only the array, and FbsmFaces reads it back as a new owning wrapper.
 * Unlike the face classes, it offers no count or indexed accessor, so callers walk the returned
 * array wrapper themselves. Each native call is followed by SWIG's pending-exception check, which
 * rethrows native errors.
 */
using System;

namespace OCC.StepShape {
/// <summary>
/// Derives from the geometric representation item base rather than the topological one that the
/// face and bound classes use.
/// </summary>
public class StepShape_FaceBasedSurfaceModel : OCC.StepGeom.StepGeom_GeometricRepresentationItem {
  public StepShape_FaceBasedSurfaceModel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The empty override adds no cleanup here, so disposal relies on the base class.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Creates and owns a new native model. A pending native exception is raised once the object
  /// exists.
  /// </summary>
  public StepShape_FaceBasedSurfaceModel() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_FaceBasedSurfaceModel(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name argument feeds the representation-item part of the object and the array feeds the
  /// model's own data. Both are passed as native pointers.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aRepresentationItem_Name, StepShape_HArray1OfConnectedFaceSet aFbsmFaces) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aRepresentationItem_Name), OCC.Standard.Standard_Transient.getCPtr(aFbsmFaces));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every call wraps the returned pointer in a new owning C# object.
  /// </summary>
  public StepShape_HArray1OfConnectedFaceSet FbsmFaces() {
    StepShape_HArray1OfConnectedFaceSet ret = new StepShape_HArray1OfConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_FbsmFaces(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes only the face-set array and leaves the name untouched.
  /// </summary>
  public void SetFbsmFaces(StepShape_HArray1OfConnectedFaceSet FbsmFaces) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_SetFbsmFaces(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(FbsmFaces));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_get_type_name();
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a wrapper object in every case, so whether T really was this type cannot be read from
  /// a C# null check.
  /// </summary>
  public static new StepShape_FaceBasedSurfaceModel DownCast(OCC.Standard.Standard_Transient T) {
    StepShape_FaceBasedSurfaceModel ret = new StepShape_FaceBasedSurfaceModel(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_TypeOf(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
