/*
 * Wraps a native data-exchange provider object so managed code can call it through the base class
 * DE.DE_Provider. Every public method passes the native pointer of each argument to a matching
 * OCCwrapCSharpPINVOKE entry point. It then checks the shared SWIGPendingException state and
 * throws any recorded error before returning. The Read and Write overloads take either a
 * TDocStd_Document or a TopoDS_Shape, with an optional work session and progress range. The static
 * helpers return type information or a cast view of an existing handle.
 */
using System;
namespace OCC.DEIGES {
using System;
using OCC.SWIG;

/// <summary>
/// The native pointer lives in swigCPtr, which is inherited from DE.DE_Provider, and each override
/// below passes it as the first argument so the call acts on this object's native instance.
/// </summary>
public class DEIGES_Provider : DE.DE_Provider {
  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn set to true makes this wrapper responsible for
  /// releasing it, while false leaves ownership elsewhere. The constructors and DownCast below all
  /// pass true.
  /// </summary>
  public DEIGES_Provider(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
}

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Static, so no instance or swigCPtr is involved: the name comes straight from the native side
  /// as a managed string.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_get_type_name();
    // If the native call recorded an error, it is thrown here before ret is returned, so the
    // caller never receives a result from a failed call. Each method below repeats this check
    // right after its native call.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native provider and hands its pointer to the adopting constructor with
  /// ownership set. The pending-error check runs only after that chain finishes, so a failure is
  /// thrown after the base has already stored the pointer.
  /// </summary>
  public DEIGES_Provider() : this(OCCwrapCSharpPINVOKE.new_DEIGES_Provider__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The configuration node goes across as its raw native handle through
  /// Standard_Transient.getCPtr. The native constructor therefore sees the same node object the
  /// caller holds, not a copy made here.
  /// </summary>
  public DEIGES_Provider(OCC.DE.DE_ConfigurationNode theNode) : this(OCCwrapCSharpPINVOKE.new_DEIGES_Provider__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theNode)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the fullest document overload, taking a path, a target document, a work session and a
  /// progress range. The shorter overloads below drop the progress range, the work session, or
  /// both, and each calls its own numbered native entry point.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Read__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but with no progress range, so a different native entry point is
  /// called and no progress object is passed.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Read__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the document to thePath using the given work session and progress range. The bool comes
  /// straight from the native call.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Write__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the document with a work session but no progress range.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Write__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads into the document without a work session, keeping the progress range.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Read__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest document read, taking only a path and the target document.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Read__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the document without a work session, keeping the progress range.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Write__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest document write, taking only a path and the document.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Write__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theShape is ref, but only its native pointer is sent and the C# variable is never reassigned
  /// here. Any result therefore reaches the caller only through the native object that theShape
  /// already wraps, so the caller must pass an existing shape object.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Read__SWIG_4(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape read with a work session but no progress range. The ref argument behaves as in the
  /// overload above.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Read__SWIG_5(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theShape is passed by value here because writing only reads from it.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Write__SWIG_4(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape write with a work session and no progress range.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Write__SWIG_5(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape read without a work session, keeping the progress range.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Read__SWIG_6(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest shape read, taking only the path and the shape whose native object receives the
  /// result.
  /// </summary>
  public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Read__SWIG_7(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape write without a work session, keeping the progress range.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Write__SWIG_6(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest shape write, taking only the path and the shape.
  /// </summary>
  public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape) {
    bool ret = OCCwrapCSharpPINVOKE.DEIGES_Provider_Write__SWIG_7(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes T's native handle to the native cast. Every call wraps the returned pointer in a new
  /// DEIGES_Provider that owns it, even when T is already a managed DEIGES_Provider.
  /// </summary>
  public static DEIGES_Provider DownCast(OCC.Standard.Standard_Transient T) {
    DEIGES_Provider ret = new DEIGES_Provider(OCCwrapCSharpPINVOKE.DEIGES_Provider_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning Standard_Type wrapper on each call, so two calls give two distinct
  /// managed objects.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.DEIGES_Provider_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
