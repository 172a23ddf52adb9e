/*
 * Wraps a native writer object that turns a document, a label sequence or a single label into IGES
 * output, exposing it to .NET through P/Invoke calls. Each wrapper keeps its own native handle
 * while the base class holds an upcast pointer to the same native object, and Dispose releases
 * both in turn. Every public call forwards to a native entry point and then checks the
 * pending-exception slot, so a native failure surfaces as a .NET exception instead of a false
 * result. The color, name and layer modes are stored on the native object, and the getters read
 * them back from there.
 */
namespace OCC.IGESCAFControl {
using System;
using System.Runtime.InteropServices;

///<summary>This class creates and writes an IGES file from a Document</summary>
public class IGESCAFControl_Writer : OCC.IGESControl.IGESControl_Writer {
  /// <summary>
  /// Native pointer typed for this derived class; HandleRef keeps the wrapper reachable during each
  /// native call so it cannot be finalized mid-call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the raw one; cMemoryOwn decides
  /// whether Dispose deletes the native object or leaves it to another owner.
  /// </summary>
  public IGESCAFControl_Writer(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but Parent is handed on to the base class.
  /// </summary>
  public IGESCAFControl_Writer(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer rather than this
  /// method throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(IGESCAFControl_Writer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~IGESCAFControl_Writer()  {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two threads from deleting the same native object. The inherited ownership flag
  /// is cleared before the delete, so a second Dispose finds the handle already zero and deletes
  /// nothing more. base.Dispose then releases the base class's view of the object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IGESCAFControl_Writer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

/// <summary>
/// Passes true for cMemoryOwn, so the new wrapper owns the native writer and deletes it on Dispose.
/// </summary>
public IGESCAFControl_Writer() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IGESCAFControl_Writer__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The work session is passed by its native handle; scratch goes to the native side unchanged.
  /// </summary>
  public IGESCAFControl_Writer(OCC.XSControl.XSControl_WorkSession WS, bool scratch) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IGESCAFControl_Writer__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the previous constructor without the scratch argument, using the native default for
  /// it.
  /// </summary>
  public IGESCAFControl_Writer(OCC.XSControl.XSControl_WorkSession WS) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IGESCAFControl_Writer__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theUnit is marshalled as a string straight to the native constructor.
  /// </summary>
  public IGESCAFControl_Writer(OCC.XSControl.XSControl_WorkSession theWS, string theUnit) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IGESCAFControl_Writer__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theWS), theUnit), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native success flag as is. The exception check comes after the call, so a pending
  /// native error takes priority over the returned value.
  /// </summary>
  public bool Transfer(OCC.TDocStd.TDocStd_Document doc, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_Transfer__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(doc), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above without a progress range.
  /// </summary>
  public bool Transfer(OCC.TDocStd.TDocStd_Document doc) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_Transfer__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(doc));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Transfers a sequence of labels instead of a whole document, reporting progress through
  /// theProgress.
  /// </summary>
  public bool Transfer(OCC.TDF.TDF_LabelSequence labels, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_Transfer__SWIG_2(swigCPtr, OCC.TDF.TDF_LabelSequence.getCPtr(labels), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Label-sequence transfer without a progress range.
  /// </summary>
  public bool Transfer(OCC.TDF.TDF_LabelSequence labels) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_Transfer__SWIG_3(swigCPtr, OCC.TDF.TDF_LabelSequence.getCPtr(labels));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Transfers one label, reporting progress through theProgress.
  /// </summary>
  public bool Transfer(OCC.TDF.TDF_Label label, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_Transfer__SWIG_4(swigCPtr, OCC.TDF.TDF_Label.getCPtr(label), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-label transfer without a progress range.
  /// </summary>
  public bool Transfer(OCC.TDF.TDF_Label label) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_Transfer__SWIG_5(swigCPtr, OCC.TDF.TDF_Label.getCPtr(label));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the document and a file name; the file name is passed as a native string handle.
  /// </summary>
  public bool Perform(OCC.TDocStd.TDocStd_Document doc, OCC.TCollection.TCollection_AsciiString filename, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_Perform__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(doc), OCC.TCollection.TCollection_AsciiString.getCPtr(filename), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without a progress range.
  /// </summary>
  public bool Perform(OCC.TDocStd.TDocStd_Document doc, OCC.TCollection.TCollection_AsciiString filename) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_Perform__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(doc), OCC.TCollection.TCollection_AsciiString.getCPtr(filename));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here the file name is a .NET string marshalled by P/Invoke rather than a native string object.
  /// </summary>
  public bool Perform(OCC.TDocStd.TDocStd_Document doc, string filename, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_Perform__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(doc), filename, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String file name with no progress range.
  /// </summary>
  public bool Perform(OCC.TDocStd.TDocStd_Document doc, string filename) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_Perform__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(doc), filename);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a flag on the native writer; GetColorMode reads the same native state back.
  /// </summary>
  public void SetColorMode(bool colormode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_SetColorMode(swigCPtr, colormode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetColorMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_GetColorMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name mode is set and read the same way as color mode.
  /// </summary>
  public void SetNameMode(bool namemode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_SetNameMode(swigCPtr, namemode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetNameMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_GetNameMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Layer mode follows the same set and read pattern as the other two modes.
  /// </summary>
  public void SetLayerMode(bool layermode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_SetLayerMode(swigCPtr, layermode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetLayerMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IGESCAFControl_Writer_GetLayerMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
