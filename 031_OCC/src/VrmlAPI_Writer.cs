/*
 * Drives native export of shapes and documents to VRML files from managed code. A writer is
 * created or adopted from a native pointer, optionally tuned through its deflection,
 * representation and per-material setters, and then asked to Write a shape or WriteDoc a document,
 * each returning the native success flag. Material getters hand back new owning Vrml_Material
 * wrappers, which callers can change and pass back into the setters. Every call forwards the
 * native handle and then rethrows any exception the native side left pending, so a failing call
 * throws instead of returning its result.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC {
  namespace VrmlAPI {

using OCC;

public class VrmlAPI_Writer : IDisposable {
  /// <summary>
  /// Handle to the native writer; it becomes a zero handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native writer.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding Parent keeps that object reachable for as long as
  /// this borrowed view exists.
  /// </summary>
  protected Object swigParent;

  public VrmlAPI_Writer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Adopts a pointer owned elsewhere when cMemoryOwn is false; Parent is stored only in that case
  /// and ignored otherwise.
  /// </summary>
  public VrmlAPI_Writer(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static HandleRef getCPtr(VrmlAPI_Writer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, which releases the native writer only if it is still
  /// owned.
  /// </summary>
  ~VrmlAPI_Writer() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises the finalizer and explicit callers. The ownership flag is cleared before
  /// the native delete and the handle zeroed afterwards, so repeated calls do nothing;
  /// SuppressFinalize then stops a later finalizer run.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_VrmlAPI_Writer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native writer owned by this wrapper.
  /// </summary>
  public VrmlAPI_Writer() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_VrmlAPI_Writer(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ResetToDefaults() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_ResetToDefaults(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDeflection(double aDef) {
    // aDef is forwarded unchanged, with no check on the managed side.
    OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetDeflection(swigCPtr, aDef);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRepresentation(VrmlAPI_RepresentationOfShape aRep) {
    // The enum crosses over as its int value, with no range check here.
    OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetRepresentation(swigCPtr, (int)aRep);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTransparencyToMaterial(OCC.Vrml.Vrml_Material aMaterial, double aTransparency) {
    // The material is passed by its transient handle, the same way the colour-array setters below
    // pass both the material and the array.
    OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetTransparencyToMaterial(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMaterial), aTransparency);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShininessToMaterial(OCC.Vrml.Vrml_Material aMaterial, double aShininess) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetShininessToMaterial(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMaterial), aShininess);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAmbientColorToMaterial(OCC.Vrml.Vrml_Material aMaterial, OCC.Quantity.Quantity_HArray1OfColor Color) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetAmbientColorToMaterial(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMaterial), OCC.Standard.Standard_Transient.getCPtr(Color));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDiffuseColorToMaterial(OCC.Vrml.Vrml_Material aMaterial, OCC.Quantity.Quantity_HArray1OfColor Color) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetDiffuseColorToMaterial(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMaterial), OCC.Standard.Standard_Transient.getCPtr(Color));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSpecularColorToMaterial(OCC.Vrml.Vrml_Material aMaterial, OCC.Quantity.Quantity_HArray1OfColor Color) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetSpecularColorToMaterial(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMaterial), OCC.Standard.Standard_Transient.getCPtr(Color));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEmissiveColorToMaterial(OCC.Vrml.Vrml_Material aMaterial, OCC.Quantity.Quantity_HArray1OfColor Color) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetEmissiveColorToMaterial(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMaterial), OCC.Standard.Standard_Transient.getCPtr(Color));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public VrmlAPI_RepresentationOfShape GetRepresentation() {
    // The native int is cast straight back to the enum, so a value with no named member comes
    // through unnamed instead of failing.
    VrmlAPI_RepresentationOfShape ret = (VrmlAPI_RepresentationOfShape)OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetRepresentation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Vrml.Vrml_Material GetFrontMaterial() {
    // Each call wraps the returned pointer in a new owning Vrml_Material, so repeated calls give
    // separate managed objects; the other material getters below work the same way.
    OCC.Vrml.Vrml_Material ret = new OCC.Vrml.Vrml_Material(OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetFrontMaterial(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Vrml.Vrml_Material GetPointsMaterial() {
    OCC.Vrml.Vrml_Material ret = new OCC.Vrml.Vrml_Material(OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetPointsMaterial(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Vrml.Vrml_Material GetUisoMaterial() {
    OCC.Vrml.Vrml_Material ret = new OCC.Vrml.Vrml_Material(OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetUisoMaterial(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Vrml.Vrml_Material GetVisoMaterial() {
    OCC.Vrml.Vrml_Material ret = new OCC.Vrml.Vrml_Material(OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetVisoMaterial(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Vrml.Vrml_Material GetLineMaterial() {
    OCC.Vrml.Vrml_Material ret = new OCC.Vrml.Vrml_Material(OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetLineMaterial(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Vrml.Vrml_Material GetWireMaterial() {
    OCC.Vrml.Vrml_Material ret = new OCC.Vrml.Vrml_Material(OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetWireMaterial(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Vrml.Vrml_Material GetFreeBoundsMaterial() {
    OCC.Vrml.Vrml_Material ret = new OCC.Vrml.Vrml_Material(OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetFreeBoundsMaterial(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Vrml.Vrml_Material GetUnfreeBoundsMaterial() {
    OCC.Vrml.Vrml_Material ret = new OCC.Vrml.Vrml_Material(OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetUnfreeBoundsMaterial(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also forwards aVersion, which the two-argument overload below does not pass. The native
  /// success flag is returned as is, so a false result comes back without an exception and callers
  /// must check it.
  /// </summary>
  public bool Write(OCC.TopoDS.TopoDS_Shape aShape, string aFile, int aVersion) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_Write__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(aShape), aFile, aVersion);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Write(OCC.TopoDS.TopoDS_Shape aShape, string aFile) {
    // Same call without the version argument, with the same bool failure reporting.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_Write__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(aShape), aFile);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Exports a whole document instead of a single shape, forwarding theScale as given; like Write,
  /// it reports failure only through the returned bool.
  /// </summary>
  public bool WriteDoc(OCC.TDocStd.TDocStd_Document theDoc, string theFile, double theScale) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_WriteDoc(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDoc), theFile, theScale);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  }
}
