/*
 * Exposes a native shape exporter to managed code through a disposable wrapper that holds a native
 * pointer and an ownership flag. Its methods cover setting up the export (work session, tolerance,
 * shape-fix parameters and processing flags), transferring shapes and writing the output to a file
 * path or an output stream. All the state they act on lives on the native side. Each method passes
 * swigCPtr to one native entry point and then rethrows any failure recorded during the call.
 * Native memory is released by Dispose, or by the finalizer if Dispose was never called, but only
 * when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC {
namespace STEPControl {
public class STEPControl_Writer : global::System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call that receives it, so
  /// the finalizer cannot free the object mid-call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose still has to delete the native object; it is cleared before the delete so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner of a borrowed pointer so the garbage collector keeps that owner alive for as
  /// long as this wrapper exists.
  /// </summary>
  protected object swigParent;

  public STEPControl_Writer(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public STEPControl_Writer(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Only a non-owning wrapper needs the parent reference; an owning wrapper frees its own
    // memory.
    if (!cMemoryOwn) {
      swigParent= Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(STEPControl_Writer obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // managed exception.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~STEPControl_Writer() {
    // Dispose checks for a zero handle, so running it here after an explicit Dispose does nothing
    // further.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises Dispose calls made from several threads on the same wrapper.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_STEPControl_Writer(swigCPtr);
        }
        // Zeroing the handle makes a repeated Dispose skip this block, and any later method call
        // passes a zero handle to native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so an explicitly disposed wrapper is never
      // finalized.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each public constructor creates a new native object and owns it, so Dispose deletes it.
  /// </summary>
  public STEPControl_Writer() : this(OCCwrapCSharpPINVOKE.new_STEPControl_Writer__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// scratch is forwarded unchanged; this overload and the one below call different native
  /// constructors.
  /// </summary>
  public STEPControl_Writer(OCC.XSControl.XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_STEPControl_Writer__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public STEPControl_Writer(OCC.XSControl.XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_STEPControl_Writer__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTolerance(double Tol) {
    // The tolerance is passed unchanged; no range check happens on the managed side.
    OCCwrapCSharpPINVOKE.STEPControl_Writer_SetTolerance(swigCPtr, Tol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnsetTolerance() {
    OCCwrapCSharpPINVOKE.STEPControl_Writer_UnsetTolerance(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two SetWS overloads reach separate native entry points; the one without scratch leaves
  /// that choice to native code.
  /// </summary>
  public void SetWS(OCC.XSControl.XSControl_WorkSession WS, bool scratch) {
    OCCwrapCSharpPINVOKE.STEPControl_Writer_SetWS__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(WS), scratch);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWS(OCC.XSControl.XSControl_WorkSession WS) {
    OCCwrapCSharpPINVOKE.STEPControl_Writer_SetWS__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(WS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.XSControl.XSControl_WorkSession WS() {
    // Wraps the returned session with ownership on each call, so each call yields a new managed
    // object.
    OCC.XSControl.XSControl_WorkSession ret = new OCC.XSControl.XSControl_WorkSession(OCCwrapCSharpPINVOKE.STEPControl_Writer_WS(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.StepData.StepData_StepModel Model(bool newone) {
    // newone is forwarded as is; the overload without it calls a separate native entry point
    // instead of passing a default.
    OCC.StepData.StepData_StepModel ret = new OCC.StepData.StepData_StepModel(OCCwrapCSharpPINVOKE.STEPControl_Writer_Model__SWIG_0(swigCPtr, newone), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.StepData.StepData_StepModel Model() {
    OCC.StepData.StepData_StepModel ret = new OCC.StepData.StepData_StepModel(OCCwrapCSharpPINVOKE.STEPControl_Writer_Model__SWIG_1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IFSelect.IFSelect_ReturnStatus Transfer(OCC.TopoDS.TopoDS_Shape sh, global::OCC.STEPControl.STEPControl_StepModelType mode, bool compgraph, OCC.Message.Message_ProgressRange theProgress) {
    // Each of the six Transfer overloads calls its own native entry point, so arguments left out
    // (compgraph, theProgress, theParams) are settled natively, not by a managed default. mode is
    // sent as its int value.
    OCC.IFSelect.IFSelect_ReturnStatus ret = (OCC.IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPControl_Writer_Transfer__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(sh), (int)mode, compgraph, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IFSelect.IFSelect_ReturnStatus Transfer(OCC.TopoDS.TopoDS_Shape sh, global::OCC.STEPControl.STEPControl_StepModelType mode, bool compgraph) {
    OCC.IFSelect.IFSelect_ReturnStatus ret = (OCC.IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPControl_Writer_Transfer__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(sh), (int)mode, compgraph);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IFSelect.IFSelect_ReturnStatus Transfer(OCC.TopoDS.TopoDS_Shape sh, global::OCC.STEPControl.STEPControl_StepModelType mode) {
    OCC.IFSelect.IFSelect_ReturnStatus ret = (OCC.IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPControl_Writer_Transfer__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(sh), (int)mode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These three overloads add a DESTEP_Parameters object, passed by native pointer; null becomes a
  /// zero handle through getCPtr.
  /// </summary>
  public OCC.IFSelect.IFSelect_ReturnStatus Transfer(OCC.TopoDS.TopoDS_Shape sh, global::OCC.STEPControl.STEPControl_StepModelType mode, OCC.DESTEP.DESTEP_Parameters theParams, bool compgraph, OCC.Message.Message_ProgressRange theProgress) {
    OCC.IFSelect.IFSelect_ReturnStatus ret = (OCC.IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPControl_Writer_Transfer__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(sh), (int)mode, OCC.DESTEP.DESTEP_Parameters.getCPtr(theParams), compgraph, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IFSelect.IFSelect_ReturnStatus Transfer(OCC.TopoDS.TopoDS_Shape sh, global::OCC.STEPControl.STEPControl_StepModelType mode, OCC.DESTEP.DESTEP_Parameters theParams, bool compgraph) {
    OCC.IFSelect.IFSelect_ReturnStatus ret = (OCC.IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPControl_Writer_Transfer__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(sh), (int)mode, OCC.DESTEP.DESTEP_Parameters.getCPtr(theParams), compgraph);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IFSelect.IFSelect_ReturnStatus Transfer(OCC.TopoDS.TopoDS_Shape sh, global::OCC.STEPControl.STEPControl_StepModelType mode, OCC.DESTEP.DESTEP_Parameters theParams) {
    OCC.IFSelect.IFSelect_ReturnStatus ret = (OCC.IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPControl_Writer_Transfer__SWIG_5(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(sh), (int)mode, OCC.DESTEP.DESTEP_Parameters.getCPtr(theParams));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IFSelect.IFSelect_ReturnStatus Write(string theFileName) {
    // The file name is marshalled by the interop layer, and the native result comes back as an int
    // cast to the status enum without a range check.
    OCC.IFSelect.IFSelect_ReturnStatus ret = (OCC.IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPControl_Writer_Write(swigCPtr, theFileName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IFSelect.IFSelect_ReturnStatus WriteStream(OCC.SWIG.SWIGTYPE_p_std__ostream theOStream) {
    // The stream is an opaque native pointer wrapper; only its handle crosses the boundary.
    OCC.IFSelect.IFSelect_ReturnStatus ret = (OCC.IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPControl_Writer_WriteStream(swigCPtr, OCC.SWIG.SWIGTYPE_p_std__ostream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void PrintStatsTransfer(int what, int mode) {
    // what and mode are passed as plain ints with no validation here.
    OCCwrapCSharpPINVOKE.STEPControl_Writer_PrintStatsTransfer__SWIG_0(swigCPtr, what, mode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PrintStatsTransfer(int what) {
    OCCwrapCSharpPINVOKE.STEPControl_Writer_PrintStatsTransfer__SWIG_1(swigCPtr, what);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShapeFixParameters(OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap theParameters) {
    // The three SetShapeFixParameters overloads reach separate native entry points; this one takes
    // only the raw parameter map.
    OCCwrapCSharpPINVOKE.STEPControl_Writer_SetShapeFixParameters__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap.getCPtr(theParameters));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends both the structured parameters and an extra raw map in one native call.
  /// </summary>
  public void SetShapeFixParameters(OCC.DE.DE_ShapeFixParameters theParameters, OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap theAdditionalParameters) {
    OCCwrapCSharpPINVOKE.STEPControl_Writer_SetShapeFixParameters__SWIG_2(swigCPtr, OCC.DE.DE_ShapeFixParameters.getCPtr(theParameters), OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap.getCPtr(theAdditionalParameters));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShapeFixParameters(OCC.DE.DE_ShapeFixParameters theParameters) {
    OCCwrapCSharpPINVOKE.STEPControl_Writer_SetShapeFixParameters__SWIG_3(swigCPtr, OCC.DE.DE_ShapeFixParameters.getCPtr(theParameters));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap GetShapeFixParameters() {
    // Unlike the other getters, the wrapper is created without ownership, so disposing it never
    // frees the native map. It also keeps no reference to this writer.
    OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap ret = new OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap(OCCwrapCSharpPINVOKE.STEPControl_Writer_GetShapeFixParameters(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter takes a bitset wrapper, while the getter below returns a different ProcessingFlags
  /// wrapper type.
  /// </summary>
  public void SetShapeProcessFlags(OCC.SWIG.SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t theFlags) {
    OCCwrapCSharpPINVOKE.STEPControl_Writer_SetShapeProcessFlags(swigCPtr, OCC.SWIG.SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t.getCPtr(theFlags));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags GetShapeProcessFlags() {
    // Also non-owning, so the returned flags are never freed through this wrapper.
    OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags ret = new OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags(OCCwrapCSharpPINVOKE.STEPControl_Writer_GetShapeProcessFlags(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
} // STEPControl
} // OCC
