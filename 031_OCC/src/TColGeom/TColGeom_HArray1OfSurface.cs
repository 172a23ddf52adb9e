/*
 * Exposes a native array of surface handles to managed code, with each method forwarding swigCPtr
 * and its arguments to one OCCwrapCSharpPINVOKE call. Every call is followed by a check on the
 * binding layer's pending exception, which is retrieved and thrown so a native failure becomes a
 * managed exception straight away. Surfaces are read or replaced by index through Value,
 * ChangeValue and SetValue, within bounds read from Lower and Upper. Array1 and ChangeArray1
 * return array wrappers built with the ownership flag set to false, while constructors and element
 * getters set it to true.
 */
using System;

namespace OCC.TColGeom {
public class TColGeom_HArray1OfSurface : OCC.Standard.Standard_Transient {
  public TColGeom_HArray1OfSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The empty override means this class adds nothing to the base disposal behaviour.
  /// </summary>
  protected override void disposeUnused() {
  }

  void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The constructor initializer creates and wraps the native array as owned before the body runs,
  /// so if the pending-exception check throws, the wrapper already holds the pointer.
  /// </summary>
  public TColGeom_HArray1OfSurface(int theLower, int theUpper, OCC.Geom.Geom_Surface theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray1OfSurface__SWIG_0(theLower, theUpper, OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColGeom_HArray1OfSurface(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray1OfSurface__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColGeom_HArray1OfSurface(TColGeom_Array1OfSurface theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray1OfSurface__SWIG_2(TColGeom_Array1OfSurface.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColGeom_Array1OfSurface Array1() {
    // The array wrapper receives false and this, so it is not flagged as owning the native
    // storage, unlike the wrappers built by this class's constructors.
    TColGeom_Array1OfSurface ret = new TColGeom_Array1OfSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColGeom_Array1OfSurface ChangeArray1() {
    // This is built the same non-owning way as Array1, and only the native entry point differs.
    TColGeom_Array1OfSurface ret = new TColGeom_Array1OfSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is cached here, so Lower and Upper query native code on every call.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Geom.Geom_Surface Value(int theIndex) {
    // The returned pointer is wrapped with ownership set to true, producing a new managed wrapper
    // on each call.
    OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Geom.Geom_Surface ChangeValue(int theIndex) {
    OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, OCC.Geom.Geom_Surface theItem) {
    // theIndex and theItem's pointer go to native code with no C# check, so any native error for
    // them surfaces through the pending-exception test below.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new TColGeom_HArray1OfSurface DownCast(OCC.Standard.Standard_Transient T) {
    // A wrapper is always constructed around whatever the native downcast returns, so this method
    // never yields a C# null.
    TColGeom_HArray1OfSurface ret = new TColGeom_HArray1OfSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
