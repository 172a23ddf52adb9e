/*
 * Wraps a native DESTEP_Provider so C# code can run its read and write operations against either a
 * document or a single shape. Each overload passes its arguments' native pointers to its own
 * numbered entry point in OCC.SWIG.OCCwrapCSharpPINVOKE and returns the native bool. Before
 * returning, it rethrows any exception that SWIGPendingException reports as pending, so a thrown
 * exception takes the place of the bool. The overloads form a grid: document or shape, with or
 * without an XSControl_WorkSession, and with or without a Message_ProgressRange. That gives eight
 * Read and eight Write forms. A provider is built either empty or from a DE_ConfigurationNode.
 */
namespace OCC {
namespace DESTEP {
using System;

/// <summary>
/// Overrides the DE_Provider read and write methods; every override maps to exactly one native
/// entry point, numbered _SWIG_0 to _SWIG_7 per operation.
/// </summary>
public class DESTEP_Provider : OCC.DE.DE_Provider {
  /// <summary>
  /// Hands the pointer and ownership flag straight to the base; both public constructors and
  /// DownCast come through here with ownership set to true.
  /// </summary>
  public DESTEP_Provider(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: this class adds no cleanup of its own beyond what the base wrapper does.
  /// </summary>
  protected override void disposeUnused() { 
  }

  void ensureTransientInheritance() { checkTransientInheritance();}
  /// <summary>
  /// Static name lookup; a queued native exception is thrown in place of the string.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created inside the this(...) call and is owned by the new wrapper.
  /// </summary>
  public DESTEP_Provider() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DESTEP_Provider__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The node is passed by its Standard_Transient handle, so any DE_ConfigurationNode subclass is
  /// accepted here; a null node reaches native code as a zero pointer.
  /// </summary>
  public DESTEP_Provider(OCC.DE.DE_ConfigurationNode theNode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DESTEP_Provider__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theNode)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fullest document overload: path, document, work session and progress range all go to _SWIG_0,
  /// and the bool result is returned only if no native exception is pending.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Read__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous form without a progress range; it calls the separate entry _SWIG_1 rather
  /// than passing a default range from C#.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Read__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write counterpart of the fullest Read, sending all four arguments to Write_SWIG_0.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Write__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write with a work session but no progress range, through Write_SWIG_1.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Write__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document read without a work session; only the path, document and range reach _SWIG_2.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Read__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest document read: path and document only, via _SWIG_3.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Read__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document write without a work session, through Write_SWIG_2.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Write__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest document write, passing only path and document to Write_SWIG_3.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Write__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ref shape is never reassigned here: native code receives the handle of the wrapper the
  /// caller passed, so the caller's variable still refers to that same wrapper afterwards.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Read__SWIG_4(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape read with a work session but no range, through _SWIG_5; theShape is again passed only as
  /// a handle.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Read__SWIG_5(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shape goes in by value here, unlike Read; the native side receives its handle plus the
  /// session and range.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Write__SWIG_4(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape write with a work session, without a range, via Write_SWIG_5.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Write__SWIG_5(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape read without a work session, through _SWIG_6.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Read__SWIG_6(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest shape read: path and shape handle only, via _SWIG_7.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Read__SWIG_7(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape write with a range but no work session, through Write_SWIG_6.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Write__SWIG_6(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest shape write, via Write_SWIG_7; a pending native exception is thrown before the bool
  /// can be returned.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_Write__SWIG_7(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always wraps the native result in a new owning DESTEP_Provider, so the C# result is never null
  /// even when the cast fails on the native side.
  /// </summary>
  public static DESTEP_Provider DownCast(OCC.Standard.Standard_Transient T) {
    DESTEP_Provider ret = new DESTEP_Provider(OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh Standard_Type wrapper that owns the native pointer it was given.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Provider_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
