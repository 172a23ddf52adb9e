namespace OCC {
namespace DESTL {
using System;

/// <summary>
///  This class implements DE service for stl format.  
/// </summary>
public class DESTL_Provider : OCC.DE.DE_Provider {
  /// <summary>
  /// With cMemoryOwn true this wrapper releases the native provider on dispose, so pass true only
  /// for a pointer that nothing else releases.
  /// </summary>
  public DESTL_Provider(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
}

private void ensureTransientInheritance()
  {
    this.checkTransientInheritance();
  }

  
  /// <summary>
  /// Returns type name  
  /// </summary>
public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/// <summary>
/// Constructor  
/// </summary>
public DESTL_Provider() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DESTL_Provider__SWIG_0(), true) {
    // Native errors arrive as a pending exception and are rethrown here, so a failed construction
    // is not silently ignored.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Constructor  
/// </summary>
public DESTL_Provider(OCC.DE.DE_ConfigurationNode theNode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DESTL_Provider__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theNode)), true) {
    // theNode is typed as the base configuration node, and nothing here checks that it is an STL
    // node. It is handed to the native constructor as given.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Read content of document from the specified file  
/// </summary>
/// <param name="thePath">full path to the file to read document from</param>
/// <param name="theDocument">the target document</param>
/// <param name="theWS">work session, passed for efficient sharing the already loaded libraries, can be NULL</param>
/// <param name="theProgress">the progress indicator</param>
public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    // The result is the native success flag. Failures that do not raise an exception show up only
    // as false, so callers must check it. A null theWS is sent as a zero handle.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Read__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Read content of document from the specified file (no progress indicator)  
/// </summary>
/// <param name="thePath">full path to the file to read document from</param>
/// <param name="theDocument">the target document</param>
/// <param name="theWS">work session, passed for efficient sharing the already loaded libraries, can be NULL</param>
public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS) {
    // This calls a separate native entry without a progress range. It does not forward to the
    // four-argument overload, so any change must be made to each overload.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Read__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Write content of document to the specified file  
/// </summary>
/// <param name="thePath">full path to the file to write document to</param>
/// <param name="theDocument">the source document</param>
/// <param name="theWS">work session, passed for efficient sharing the already loaded libraries, can be NULL</param>
/// <param name="theProgress">the progress indicator</param>
public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    // The result reports success only as a flag. A null theWS is passed on as a zero handle.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Write__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Write content of document to the specified file (no progress indicator)  
/// </summary>
/// <param name="thePath">full path to the file to write document to</param>
/// <param name="theDocument">the source document</param>
/// <param name="theWS">work session, passed for efficient sharing the already loaded libraries, can be NULL</param>
public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS) {
    // This is a separate native entry that takes no progress range. A false result means the write
    // did not succeed.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Write__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Read content of document from the specified file (no work session)  
/// </summary>
/// <param name="thePath">full path to the file to read document from</param>
/// <param name="theDocument">the target document</param>
/// <param name="theProgress">the progress indicator</param>
public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.Message.Message_ProgressRange theProgress) {
    // No work session is sent, not even a null one. The native overload without that parameter is
    // chosen.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Read__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Read content of document from the specified file (no progress indicator and no work session)  
/// </summary>
/// <param name="thePath">full path to the file to read document from</param>
/// <param name="theDocument">the target document</param>
public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument) {
    // Only the path and the document reach native code. A false result is the only sign of a
    // failed read that raises no exception.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Read__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Write content of document to the specified file (no work session)  
/// </summary>
/// <param name="thePath">full path to the file to write document to</param>
/// <param name="theDocument">the source document</param>
/// <param name="theProgress">the progress indicator</param>
public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.Message.Message_ProgressRange theProgress) {
    // This is the same write without a work session, using its own native entry.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Write__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Write content of document to the specified file (no progress indicator and no work session)  
/// </summary>
/// <param name="thePath">full path to the file to write document to</param>
/// <param name="theDocument">the source document</param>
public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument) {
    // Path and document only. Check the returned flag, because native failures that raise no
    // exception surface only as false.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Write__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Read shape from the specified file  
/// </summary>
/// <param name="thePath">full path to the file to read document from</param>
/// <param name="theShape">the read shape</param>
/// <param name="theWS">work session, passed for efficient sharing the already loaded libraries, can be NULL</param>
/// <param name="theProgress">the progress indicator</param>
public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    // theShape is passed by ref but is never reassigned here. The read result goes into the native
    // shape it wraps, so pass an existing shape instance and not null.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Read__SWIG_4(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Read shape from the specified file (no progress indicator)  
/// </summary>
/// <param name="thePath">full path to the file to read document from</param>
/// <param name="theShape">the read shape</param>
/// <param name="theWS">work session, passed for efficient sharing the already loaded libraries, can be NULL</param>
public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS) {
    // As with the other shape reads, theShape keeps its managed instance and receives the result
    // through its native object. A null theWS becomes a zero handle.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Read__SWIG_5(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Write shape to the specified file  
/// </summary>
/// <param name="thePath">full path to the file to write document to</param>
/// <param name="theShape">the shape to write</param>
/// <param name="theWS">work session, passed for efficient sharing the already loaded libraries, can be NULL</param>
/// <param name="theProgress">the progress indicator</param>
public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    // The shape is passed by value as a handle. A false result means the write failed.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Write__SWIG_4(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Write shape to the specified file (no progress indicator)  
/// </summary>
/// <param name="thePath">full path to the file to write document to</param>
/// <param name="theShape">the shape to write</param>
/// <param name="theWS">work session, passed for efficient sharing the already loaded libraries, can be NULL</param>
public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS) {
    // This is a separate native entry with no progress range. A null theWS becomes a zero handle.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Write__SWIG_5(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Read shape from the specified file (no work session)  
/// </summary>
/// <param name="thePath">full path to the file to read document from</param>
/// <param name="theShape">the read shape</param>
/// <param name="theProgress">the progress indicator</param>
public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.Message.Message_ProgressRange theProgress) {
    // No work session is passed. The result lands in the native shape wrapped by theShape, whose
    // reference stays unchanged.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Read__SWIG_6(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Read shape from the specified file (no progress indicator or work session)  
/// </summary>
/// <param name="thePath">full path to the file to read document from</param>
/// <param name="theShape">the read shape</param>
public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape) {
    // This is the minimal read. theShape must already wrap a native shape, because it is filled
    // through that object and not replaced.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Read__SWIG_7(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Write shape to the specified file (no work session)  
/// </summary>
/// <param name="thePath">full path to the file to write document to</param>
/// <param name="theShape">the shape to write</param>
/// <param name="theProgress">the progress indicator</param>
public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.Message.Message_ProgressRange theProgress) {
    // This write passes no work session and has its own native entry.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Write__SWIG_6(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Write shape to the specified file (no progress indicator and no work session)  
/// </summary>
/// <param name="thePath">full path to the file to write document to</param>
/// <param name="theShape">the shape to write</param>
public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape) {
    // This is the minimal write, with only the path and the shape. Check the returned flag.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_Write__SWIG_7(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public static DESTL_Provider DownCast(OCC.Standard.Standard_Transient T) {
    // A wrapper is built even when the native cast yields a zero pointer, so the result is never
    // null. It owns its reference.
    DESTL_Provider ret = new DESTL_Provider(OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public static OCC.Standard.Standard_Type TypeOf() {
    // The type descriptor wrapper owns its native handle.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_Provider_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
}
