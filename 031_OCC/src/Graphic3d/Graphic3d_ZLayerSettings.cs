/*
 * Manages one layer's rendering settings held in native memory: name, lights, origin, culling
 * limits, immediate and ray-tracing flags, depth options, depth prepass and polygon offset. Unlike
 * the Geom wrappers, it controls its own lifetime through a HandleRef, an ownership flag and an
 * optional parent reference, released by Dispose or the finalizer. Each getter and setter forwards
 * to an OCCwrapCSharpPINVOKE entry point with the current pointer and rethrows any pending native
 * error afterwards. Most results come back as owned wrappers. ChangePolygonOffset instead returns
 * a non-owning wrapper tied to this object, and CRef lets callers either share a wrapper or copy
 * it.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Graphic3d {

public class Graphic3d_ZLayerSettings : IDisposable {
  /// <summary>
  /// Native pointer; Dispose resets it to a zero handle, which is how later Dispose calls know the
  /// object is already released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; false for pointers borrowed from another
  /// owner.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning wrapper when this one only borrows native memory, keeping that owner
  /// reachable by the garbage collector for as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// With cMemoryOwn true this wrapper deletes cPtr on Dispose; with false it never does.
  /// </summary>
  public Graphic3d_ZLayerSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Graphic3d_ZLayerSettings(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A parent is recorded only for borrowed pointers; an owning wrapper has nothing else to keep
    // alive, so Parent is ignored then.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of
  /// managed code throwing.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_ZLayerSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs Dispose if the caller never did, so owned native memory is still deleted.
  /// </summary>
  ~Graphic3d_ZLayerSettings() {
    Dispose();
  }

  /// <summary>
  /// Carries a wrapper and lets the receiver choose: AsReference shares the same wrapper, AsCopy
  /// returns a new owned one through MakeCopy.
  /// </summary>
  public struct CRef {
    public Graphic3d_ZLayerSettings Ptr;
    public CRef(Graphic3d_ZLayerSettings ptr) {
      Ptr = ptr;
    }
    public Graphic3d_ZLayerSettings AsReference() {
      return Ptr;
    }
    public Graphic3d_ZLayerSettings AsCopy() {
      // Calls MakeCopy on Ptr, so a default CRef with a null Ptr throws NullReferenceException
      // here.
      return Ptr.MakeCopy();
    }
  }

  /// <summary>
  /// The lock stops two concurrent callers from both passing the checks and deleting the native
  /// object twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so even if the native delete throws, a later Dispose will
          // not try to delete again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Graphic3d_ZLayerSettings(swigCPtr);
        }
        // A non-owning wrapper also drops its pointer here, so it stops referring to memory its
        // parent may free.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, so the finalizer never
      // runs after Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates new native settings that this wrapper owns.
  /// </summary>
  public Graphic3d_ZLayerSettings() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_ZLayerSettings(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_AsciiString Name() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_Name(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(OCC.TCollection.TCollection_AsciiString theName) {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetName(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned light set as a new owned handle; SetLights is the call that
  /// assigns a set to the layer.
  /// </summary>
  public Graphic3d_LightSet Lights() {
    Graphic3d_LightSet ret = new Graphic3d_LightSet(OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_Lights(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLights(Graphic3d_LightSet theLights) {
    // The light set is passed by its Standard_Transient base pointer.
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetLights(swigCPtr, Standard.Standard_Transient.getCPtr(theLights));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Origin and OriginTransformation are separate native reads; the second returns a TopLoc_Datum3D
  /// wrapper marked as owned.
  /// </summary>
  public OCC.gp.gp_XYZ Origin() {
    OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_Origin(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopLoc.TopLoc_Datum3D OriginTransformation() {
    TopLoc.TopLoc_Datum3D ret = new TopLoc.TopLoc_Datum3D(OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_OriginTransformation(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOrigin(OCC.gp.gp_XYZ theOrigin) {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetOrigin(swigCPtr, OCC.gp.gp_XYZ.getCPtr(theOrigin));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HasCullingDistance is a separate native call from CullingDistance, like HasCullingSize and
  /// CullingSize, so callers can test for a limit before reading its value.
  /// </summary>
  public bool HasCullingDistance() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_HasCullingDistance(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double CullingDistance() {
    double ret = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_CullingDistance(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theDistance goes to native code as given; the managed side does no range check.
  /// </summary>
  public void SetCullingDistance(double theDistance) {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetCullingDistance(swigCPtr, theDistance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasCullingSize() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_HasCullingSize(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double CullingSize() {
    double ret = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_CullingSize(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theSize is passed through unchanged, with no managed range check.
  /// </summary>
  public void SetCullingSize(double theSize) {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetCullingSize(swigCPtr, theSize);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsImmediate() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_IsImmediate(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetImmediate(bool theValue) {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetImmediate(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsRaytracable() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_IsRaytracable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRaytracable(bool theToRaytrace) {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetRaytracable(swigCPtr, theToRaytrace);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool UseEnvironmentTexture() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_UseEnvironmentTexture(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEnvironmentTexture(bool theValue) {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetEnvironmentTexture(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Depth test, depth write, depth clear and depth prepass are independent flags, each with its
  /// own getter and setter.
  /// </summary>
  public bool ToEnableDepthTest() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_ToEnableDepthTest(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEnableDepthTest(bool theValue) {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetEnableDepthTest(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToEnableDepthWrite() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_ToEnableDepthWrite(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEnableDepthWrite(bool theValue) {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetEnableDepthWrite(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToClearDepth() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_ToClearDepth(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetClearDepth(bool theValue) {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetClearDepth(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToRenderInDepthPrepass() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_ToRenderInDepthPrepass(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRenderInDepthPrepass(bool theToRender) {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetRenderInDepthPrepass(swigCPtr, theToRender);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped as owned; ChangePolygonOffset, by contrast, returns a non-owning wrapper tied to this
  /// object.
  /// </summary>
  public Graphic3d_PolygonOffset PolygonOffset() {
    Graphic3d_PolygonOffset ret = new Graphic3d_PolygonOffset(OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_PolygonOffset(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPolygonOffset(Graphic3d_PolygonOffset theParams) {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetPolygonOffset(swigCPtr, Graphic3d_PolygonOffset.getCPtr(theParams));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership false and this object as parent, so disposing the returned offset
  /// deletes no native memory and this settings wrapper stays reachable while the offset is held.
  /// The result is then returned inside a CRef.
  /// </summary>
  public Graphic3d_PolygonOffset.CRef ChangePolygonOffset() {
    Graphic3d_PolygonOffset ptr = new Graphic3d_PolygonOffset(OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_ChangePolygonOffset(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Graphic3d_PolygonOffset.CRef(ptr);
  }

  /// <summary>
  /// Both presets take no arguments; the values they set are chosen on the native side.
  /// </summary>
  public void SetDepthOffsetPositive() {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetDepthOffsetPositive(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDepthOffsetNegative() {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetDepthOffsetNegative(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theDepth is passed through as given; the overload below omits it and calls a separate native
  /// entry point.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer is wrapped as owned by the new object, and CRef.AsCopy routes through
  /// this method.
  /// </summary>
  public Graphic3d_ZLayerSettings MakeCopy() {
    Graphic3d_ZLayerSettings ret = new Graphic3d_ZLayerSettings(OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
