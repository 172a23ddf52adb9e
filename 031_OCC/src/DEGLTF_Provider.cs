/*
 * Exposes a native provider as the managed DEGLTF_Provider, a DE_Provider whose read and write
 * overrides each forward to their own native entry point. The overloads form two families, one
 * working on a TDocStd_Document and one on a TopoDS_Shape. Within each family, four variants cover
 * both a work session and a progress range, only the session, only the progress range, or neither,
 * giving sixteen overrides. Each wrapper argument becomes a raw pointer through its getCPtr. The
 * native bool is returned unchanged, and a pending native exception is rethrown after every call.
 */
using System;

using OCC;

namespace OCC {
namespace DEGLTF {
/// <summary>
/// The native pointer lives in the base class as swigCPtr; every override passes it first so the
/// native call acts on this provider.
/// </summary>
public class DEGLTF_Provider : OCC.DE.DE_Provider {
  /// <summary>
  /// Passes an existing native pointer and ownership flag unchanged to DE_Provider; the other
  /// constructors and DownCast here always pass true.
  /// </summary>
  public DEGLTF_Provider(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: nothing is done beyond the base disposal.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Static and marked new, so it hides the base method rather than overriding it; the result
  /// depends on the type named at the call site.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code creates a default provider and this wrapper takes ownership of it.
  /// </summary>
  public DEGLTF_Provider() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEGLTF_Provider__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the provider from a configuration node; any DE_ConfigurationNode subclass, such as
  /// DEBREP_ConfigurationNode, is accepted and converted through Standard_Transient.getCPtr.
  /// </summary>
  public DEGLTF_Provider(OCC.DE.DE_ConfigurationNode theNode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEGLTF_Provider__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theNode)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fullest document read, with path, document, work session and progress range; a native error is
  /// raised as an exception before the bool can be returned.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Read__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document read with a work session but no progress range; it maps to a separate native entry
  /// point that receives no progress argument.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Read__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document write with every argument; the document and session are converted through
  /// Standard_Transient.getCPtr exactly as in the reads.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Write__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document write with a work session but no progress range.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Write__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document read without a work session; only path, document and progress range reach native
  /// code.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Read__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest document read: only path and document are passed.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Read__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document write with a progress range but no work session.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Write__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest document write: only path and document are passed.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Write__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape read with session and progress. theShape is taken by ref, but the code never assigns to
  /// it, so any result reaches the caller only through the native shape that the passed wrapper
  /// already points to.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Read__SWIG_4(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape read with a work session and no progress range; the same ref rule applies.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Read__SWIG_5(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape write with session and progress; here the shape is passed by value, unlike the ref
  /// parameter of the shape reads.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Write__SWIG_4(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape write with a work session and no progress range.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Write__SWIG_5(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape read with a progress range and no work session; theShape is again never reassigned.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Read__SWIG_6(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest shape read: path and shape only.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Read__SWIG_7(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape write with a progress range and no work session.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Write__SWIG_6(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest shape write: path and shape only.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_Write__SWIG_7(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts any transient to this provider on the native side and wraps the returned pointer with
  /// ownership true, without testing it for zero.
  /// </summary>
  public static DEGLTF_Provider DownCast(OCC.Standard.Standard_Transient T) {
    DEGLTF_Provider ret = new DEGLTF_Provider(OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning Standard_Type wrapper and hides the base TypeOf.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_Provider_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
