/*
 * Wraps a native face that adds a surface and a same-sense flag to the bounds and name it inherits
 * from StepShape_Face. Init sets all four values in one call, while SetFaceGeometry and
 * SetSameSense change one value each. FaceGeometry and SameSense read them back over P/Invoke. The
 * bound accessors come unchanged from StepShape_Face. Each call rethrows any pending native
 * exception.
 */
using System;

namespace OCC.StepShape {
/// <summary>
/// Inherits the virtual bound accessors from StepShape_Face and does not override them.
/// </summary>
public class StepShape_FaceSurface : StepShape_Face {
  public StepShape_FaceSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The empty override contributes no release step of its own.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Creates and owns a new native face surface. A native error is raised once the constructor
  /// chain completes.
  /// </summary>
  public StepShape_FaceSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_FaceSurface(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This Init takes four values and covers both the inherited name and bounds and this class's
  /// surface and flag. The base two-argument Init stays callable and does not set the surface or
  /// the flag.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepShape_HArray1OfFaceBound aBounds, OCC.StepGeom.StepGeom_Surface aFaceGeometry, bool aSameSense) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aBounds), OCC.Standard.Standard_Transient.getCPtr(aFaceGeometry), aSameSense);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the surface only, so the bounds and the same-sense flag are kept.
  /// </summary>
  public void SetFaceGeometry(OCC.StepGeom.StepGeom_Surface aFaceGeometry) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_SetFaceGeometry(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFaceGeometry));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is always of the base StepGeom_Surface class, whatever the concrete kind of the
  /// native surface.
  /// </summary>
  public OCC.StepGeom.StepGeom_Surface FaceGeometry() {
    OCC.StepGeom.StepGeom_Surface ret = new OCC.StepGeom.StepGeom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_FaceGeometry(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes just the same-sense flag, passed by value.
  /// </summary>
  public void SetSameSense(bool aSameSense) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_SetSameSense(swigCPtr, aSameSense);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is fetched from native code on each call.
  /// </summary>
  public bool SameSense() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_SameSense(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_get_type_name();
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new wrapper object whatever the native cast yields, so a C# null check cannot reveal
  /// a mismatched T.
  /// </summary>
  public static new StepShape_FaceSurface DownCast(OCC.Standard.Standard_Transient T) {
    StepShape_FaceSurface ret = new StepShape_FaceSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_TypeOf(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
