/*
 * Wraps a native work session, layered over IFSelect_WorkSession, that holds a selected norm and
 * controller and exposes read and write transfer calls. Every public method except the pointer
 * constructor forwards swigCPtr to one native entry point and then rethrows any queued
 * SWIGPendingException. Handle-typed arguments such as the controller and transient process go
 * through Standard_Transient.getCPtr. Every object a method returns is wrapped as owned, so
 * repeated calls yield distinct C# wrappers. Write transfers return the native int cast to
 * IFSelect_ReturnStatus.
 */
namespace OCC.XSControl {
 using System;
 
 public class XSControl_WorkSession : OCC.IFSelect.IFSelect_WorkSession {
  public XSControl_WorkSession(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// The override has an empty body and does not call the base version.
  /// </summary>
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() {
   checkTransientInheritance();
  }
  /// <summary>
  /// Creates a new native session and takes ownership of it through the pointer constructor; the
  /// exception check follows the chained call.
  /// </summary>
  public XSControl_WorkSession() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XSControl_WorkSession(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The name is marshalled as a string to the native side, and the bool result is returned
  /// unchanged.
  /// </summary>
  public bool SelectNorm(string theNormName) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_SelectNorm(swigCPtr, theNormName);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// theCtl is passed through the Standard_Transient pointer accessor, which accepts the controller
  /// as its base type.
  /// </summary>
  public void SetController(XSControl_Controller theCtl) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_SetController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtl));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public string SelectedNorm(bool theRsc) {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_SelectedNorm__SWIG_0(swigCPtr, theRsc);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Without theRsc, this overload calls its own native entry point, so no default for the flag is
  /// supplied from C#.
  /// </summary>
  public string SelectedNorm() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_SelectedNorm__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The returned controller is wrapped as owned; each call creates a new wrapper around the native
  /// pointer.
  /// </summary>
  public XSControl_Controller NormAdaptor() {
    XSControl_Controller ret = new XSControl_Controller(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_NormAdaptor(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void ClearContext() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_ClearContext(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// theNum and theWri go to native unchanged, and only the raw handle of theS is passed, so it
  /// must wrap a native output stream.
  /// </summary>
  public bool PrintTransferStatus(int theNum, bool theWri, OCC.SWIG.SWIGTYPE_p_Standard_OStream theS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_PrintTransferStatus(swigCPtr, theNum, theWri, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// theMode is forwarded as a plain int with no range check on the C# side.
  /// </summary>
  public void InitTransferReader(int theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_InitTransferReader(swigCPtr, theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// As with NormAdaptor, the reader comes back in a new owning wrapper.
  /// </summary>
  public XSControl_TransferReader TransferReader() {
    XSControl_TransferReader ret = new XSControl_TransferReader(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_TransferReader(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public OCC.Transfer.Transfer_TransientProcess MapReader() {
    OCC.Transfer.Transfer_TransientProcess ret = new OCC.Transfer.Transfer_TransientProcess(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_MapReader(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// theTP is passed by its Standard_Transient handle, and the native bool result is returned as
  /// is.
  /// </summary>
  public bool SetMapReader(OCC.Transfer.Transfer_TransientProcess theTP) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_SetMapReader(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Both theEnt and the result are typed as the base Standard_Transient, so obtaining a derived
  /// type takes a DownCast such as the static ones in these classes.
  /// </summary>
  public OCC.Standard.Standard_Transient Result(OCC.Standard.Standard_Transient theEnt, int theMode) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_Result(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnt), theMode), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The native int result is returned without interpretation; this overload also passes the
  /// progress range handle.
  /// </summary>
  public int TransferReadOne(OCC.Standard.Standard_Transient theEnts, OCC.Message.Message_ProgressRange theProgress) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_TransferReadOne__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnts), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Omitting theProgress selects a separate native entry point instead of a C#-side default.
  /// </summary>
  public int TransferReadOne(OCC.Standard.Standard_Transient theEnts) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_TransferReadOne__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theEnts));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// As with TransferReadOne, the progress overload and the parameterless one below map to distinct
  /// native functions.
  /// </summary>
  public int TransferReadRoots(OCC.Message.Message_ProgressRange theProgress) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_TransferReadRoots__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public int TransferReadRoots() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_TransferReadRoots__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Returns the native model in a new owning Interface_InterfaceModel wrapper.
  /// </summary>
  public OCC.Interface.Interface_InterfaceModel NewModel() {
    OCC.Interface.Interface_InterfaceModel ret = new OCC.Interface.Interface_InterfaceModel(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_NewModel(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The three overloads differ only in how many trailing arguments they pass; each calls a
  /// different native function, so values for an omitted theCompGraph or theProgress are settled
  /// natively.
  /// </summary>
  public OCC.IFSelect.IFSelect_ReturnStatus TransferWriteShape(OCC.TopoDS.TopoDS_Shape theShape, bool theCompGraph, OCC.Message.Message_ProgressRange theProgress) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_TransferWriteShape__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theCompGraph, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast without range checking, so a value with no named IFSelect_ReturnStatus
    // member still passes through.
    return (OCC.IFSelect.IFSelect_ReturnStatus)ret;
  }
  public OCC.IFSelect.IFSelect_ReturnStatus TransferWriteShape(OCC.TopoDS.TopoDS_Shape theShape, bool theCompGraph) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_TransferWriteShape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theCompGraph);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.IFSelect.IFSelect_ReturnStatus)ret;
  }
  public OCC.IFSelect.IFSelect_ReturnStatus TransferWriteShape(OCC.TopoDS.TopoDS_Shape theShape) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_TransferWriteShape__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.IFSelect.IFSelect_ReturnStatus)ret;
  }
  /// <summary>
  /// Static, so no instance pointer is passed; the native string is returned as marshalled.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T is passed as its Standard_Transient handle, and whatever the native call returns becomes an
  /// owning XSControl_WorkSession wrapper.
  /// </summary>
  public static XSControl_WorkSession DownCast(OCC.Standard.Standard_Transient T) {
    XSControl_WorkSession ret = new XSControl_WorkSession(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning Standard_Type wrapper for the native type object of this class.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
 }
}
