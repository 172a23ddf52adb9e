/*
 * Wraps a native interactive object that presents another interactive object, optionally placed by
 * a transformation. A caller connects it to a target through one of the Connect overloads, can
 * then ask whether a connection exists, fetch the target and disconnect again. Every member
 * forwards to a native entry point and rethrows any native exception left pending.
 */
namespace OCC.AIS {
using System;

public class AIS_ConnectedInteractive : AIS_InteractiveObject {
  public AIS_ConnectedInteractive(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused(){
  }

  private void ensureTransientInheritance(){
    checkTransientInheritance();
  }


  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_get_type_name();
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int because the native entry point takes its numeric value.
  /// </summary>
  public AIS_ConnectedInteractive(OCC.PrsMgr.PrsMgr_TypeOfPresentation3d aTypeOfPresentation3d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ConnectedInteractive__SWIG_0((int)aTypeOfPresentation3d), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a separate native overload with no arguments, so the presentation type is chosen on the
  /// native side.
  /// </summary>
  public AIS_ConnectedInteractive() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ConnectedInteractive__SWIG_1(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Connect(AIS_InteractiveObject theAnotherObj) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_Connect__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAnotherObj));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Places the connected object with a gp_Trsf passed by its own pointer. The overload below takes
  /// a TopLoc_Datum3D instead, which crosses as a transient handle pointer.
  /// </summary>
  public void Connect(AIS_InteractiveObject theAnotherObj, OCC.gp.gp_Trsf theLocation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_Connect__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAnotherObj), OCC.gp.gp_Trsf.getCPtr(theLocation));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Connect(AIS_InteractiveObject theAnotherObj, OCC.TopLoc.TopLoc_Datum3D theLocation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_Connect__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAnotherObj), OCC.Standard.Standard_Transient.getCPtr(theLocation));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool HasConnection() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_HasConnection(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the target as a plain AIS_InteractiveObject with ownership true, whatever its native
  /// type; a subtype's DownCast gives a more specific wrapper. A new C# object is built on every
  /// call, so the result is never null, even when there is no connection.
  /// </summary>
  public AIS_InteractiveObject ConnectedTo() {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_ConnectedTo(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Disconnect() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_Disconnect(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same contract as the other DownCast methods: it returns a fresh owning wrapper and
  /// never a null reference.
  /// </summary>
  public new static AIS_ConnectedInteractive DownCast(OCC.Standard.Standard_Transient T) {
    AIS_ConnectedInteractive ret = new AIS_ConnectedInteractive(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
