/*
 * Bridges the VRML data-exchange provider to its native implementation. Construction, Read, Write,
 * down-casting and type lookup each forward to one native entry point, then rethrow any exception
 * the native side left pending. Read and Write come in eight overloads apiece, formed from three
 * choices: a document or a shape as the target, with or without an XSControl work session, and
 * with or without a progress range. Each overload maps to its own numbered native function, and
 * the bool that function returns is passed back unchanged. A configuration node may be supplied at
 * construction and is handed over by pointer.
 */
namespace OCC.DEVRML {
using System;

public class DEVRML_Provider : global::OCC.DE.DE_Provider {
  /// <summary>
  /// Wraps an existing native provider pointer with no native call; cMemoryOwn true makes this
  /// wrapper responsible for releasing it.
  /// </summary>
  public DEVRML_Provider(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  protected override void disposeUnused() {
    
  }
  
  private void ensureTransientInheritance() {
    base.checkTransientInheritance();
  }
  
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Creates and owns a new native provider without passing any configuration node.
/// </summary>
public DEVRML_Provider() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEVRML_Provider__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Accepts any DE_ConfigurationNode subtype, not only DEVRML_ConfigurationNode. Only its native
/// pointer is passed on, so no managed check beyond the parameter type is made.
/// </summary>
public DEVRML_Provider(global::OCC.DE.DE_ConfigurationNode theNode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEVRML_Provider__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theNode)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The fullest document read. Document and work session are converted through
  /// Standard_Transient.getCPtr, path and progress range through their own getCPtr, and all four
  /// handles go to one native call.
  /// </summary>
  public override bool Read(global::OCC.TCollection.TCollection_AsciiString thePath, global::OCC.TDocStd.TDocStd_Document theDocument, global::OCC.XSControl.XSControl_WorkSession theWS, global::OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Read__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    // This check comes after the call, so a pending native exception is thrown in place of
    // returning ret.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but without a progress range. It calls a separate native function
  /// and supplies no default range from here.
  /// </summary>
  public override bool Read(global::OCC.TCollection.TCollection_AsciiString thePath, global::OCC.TDocStd.TDocStd_Document theDocument, global::OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Read__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes theDocument to thePath with a work session and progress range, converting its arguments
  /// the same way as the matching Read.
  /// </summary>
  public override bool Write(global::OCC.TCollection.TCollection_AsciiString thePath, global::OCC.TDocStd.TDocStd_Document theDocument, global::OCC.XSControl.XSControl_WorkSession theWS, global::OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Write__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Write(global::OCC.TCollection.TCollection_AsciiString thePath, global::OCC.TDocStd.TDocStd_Document theDocument, global::OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Write__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document read without a work session; the native side receives only path, document and
  /// progress range.
  /// </summary>
  public override bool Read(global::OCC.TCollection.TCollection_AsciiString thePath, global::OCC.TDocStd.TDocStd_Document theDocument, global::OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Read__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest document read: path and document only.
  /// </summary>
  public override bool Read(global::OCC.TCollection.TCollection_AsciiString thePath, global::OCC.TDocStd.TDocStd_Document theDocument) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Read__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document write with a progress range but no work session.
  /// </summary>
  public override bool Write(global::OCC.TCollection.TCollection_AsciiString thePath, global::OCC.TDocStd.TDocStd_Document theDocument, global::OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Write__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest document write: path and document only.
  /// </summary>
  public override bool Write(global::OCC.TCollection.TCollection_AsciiString thePath, global::OCC.TDocStd.TDocStd_Document theDocument) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Write__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theShape is a ref parameter, yet this method never reassigns it. Only the handle of the shape
  /// object the caller already holds reaches the native call, so the caller's variable still refers
  /// to that same object afterwards.
  /// </summary>
  public override bool Read(global::OCC.TCollection.TCollection_AsciiString thePath, ref global::OCC.TopoDS.TopoDS_Shape theShape, global::OCC.XSControl.XSControl_WorkSession theWS, global::OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Read__SWIG_4(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape read with a work session but no progress range; the same ref behaviour applies.
  /// </summary>
  public override bool Read(global::OCC.TCollection.TCollection_AsciiString thePath, ref global::OCC.TopoDS.TopoDS_Shape theShape, global::OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Read__SWIG_5(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape writes take theShape by value, unlike the shape reads, since the shape is only passed
  /// in.
  /// </summary>
  public override bool Write(global::OCC.TCollection.TCollection_AsciiString thePath, global::OCC.TopoDS.TopoDS_Shape theShape, global::OCC.XSControl.XSControl_WorkSession theWS, global::OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Write__SWIG_4(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape write with a work session but no progress range.
  /// </summary>
  public override bool Write(global::OCC.TCollection.TCollection_AsciiString thePath, global::OCC.TopoDS.TopoDS_Shape theShape, global::OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Write__SWIG_5(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape read with a progress range but no work session; theShape is still never reassigned here.
  /// </summary>
  public override bool Read(global::OCC.TCollection.TCollection_AsciiString thePath, ref global::OCC.TopoDS.TopoDS_Shape theShape, global::OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Read__SWIG_6(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest shape read: path and shape only.
  /// </summary>
  public override bool Read(global::OCC.TCollection.TCollection_AsciiString thePath, ref global::OCC.TopoDS.TopoDS_Shape theShape) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Read__SWIG_7(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape write with a progress range but no work session.
  /// </summary>
  public override bool Write(global::OCC.TCollection.TCollection_AsciiString thePath, global::OCC.TopoDS.TopoDS_Shape theShape, global::OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Write__SWIG_6(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest shape write: path and shape only.
  /// </summary>
  public override bool Write(global::OCC.TCollection.TCollection_AsciiString thePath, global::OCC.TopoDS.TopoDS_Shape theShape) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_Write__SWIG_7(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast of T returns as an owned provider.
  /// </summary>
  public static DEVRML_Provider DownCast(global::OCC.Standard.Standard_Transient T) {
    DEVRML_Provider ret = new DEVRML_Provider(OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned Standard_Type wrapper around the pointer from the native TypeOf entry.
  /// </summary>
  public static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_Provider_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
