/*
 * Wraps a native transfer process for transient entities, built on Transfer_ProcessForTransient. A
 * model is attached with SetModel and read back with Model, and named context objects are stored
 * with SetContext and looked up with GetContext. Other queries cover entities, typed sharings,
 * statistics and roots. Each member forwards the base-held native pointer and rethrows any pending
 * native exception, and every object it returns is a new managed wrapper marked as owner.
 */
namespace OCC.Transfer {
using System;
using OCC;
using OCC.Standard;
using OCC.Interface;
using OCC.TColStd;
using OCC.SWIG;

public class Transfer_TransientProcess : Transfer_ProcessForTransient {
  /// <summary>
  /// Hands the pointer and ownership flag to Transfer_ProcessForTransient; this class keeps no
  /// pointer of its own.
  /// </summary>
  public Transfer_TransientProcess(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: this class adds no disposal work.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// nb is passed as given; the parameterless overload calls a separate native constructor rather
  /// than this one with a default value.
  /// </summary>
  public Transfer_TransientProcess(int nb) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_TransientProcess__SWIG_0(nb), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Transfer_TransientProcess() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_TransientProcess__SWIG_1(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetModel(Interface_InterfaceModel model) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_SetModel(swigCPtr, Standard_Transient.getCPtr(model));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_InterfaceModel Model() {
    // Each call wraps the model pointer in a new Interface_InterfaceModel with ownership true, so
    // repeated calls give distinct managed objects.
    Interface_InterfaceModel ret = new Interface_InterfaceModel(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_Model(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasGraph() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_HasGraph(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetContext(string name, Standard_Transient ctx) {
    // name is marshalled as a string and ctx as a native pointer; GetContext looks values up by
    // the same name.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_SetContext(swigCPtr, name, Standard_Transient.getCPtr(ctx));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ctx is an ordinary parameter, so this call cannot replace the caller's reference; the method
  /// itself returns only the native bool.
  /// </summary>
  public bool GetContext(string name, Standard_Type type, Standard_Transient ctx) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_GetContext(swigCPtr, name, Standard_Transient.getCPtr(type), Standard_Transient.getCPtr(ctx));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface_EntityIterator TypedSharings(Standard_Transient start, Standard_Type type) {
    // start and type go through Standard_Transient.getCPtr; the returned Interface_EntityIterator
    // is a new owning wrapper.
    Interface_EntityIterator ret = new Interface_EntityIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_TypedSharings(swigCPtr, Standard_Transient.getCPtr(start), Standard_Transient.getCPtr(type)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDataLoaded(Standard_Transient ent) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_IsDataLoaded(swigCPtr, Standard_Transient.getCPtr(ent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDataFail(Standard_Transient ent) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_IsDataFail(swigCPtr, Standard_Transient.getCPtr(ent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// S is an opaque stream handle obtained elsewhere; mode is passed unchecked to the native side.
  /// </summary>
  public void PrintStats(int mode, SWIGTYPE_p_Standard_OStream S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_PrintStats(swigCPtr, mode, SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_HSequenceOfTransient RootsForTransfer() {
    // Returns a new owning sequence wrapper on each call.
    TColStd_HSequenceOfTransient ret = new TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_RootsForTransfer(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Transfer_TransientProcess DownCast(Standard_Transient T) {
    // Wraps whatever pointer the native downcast returns, with ownership true; the result is
    // always a new managed object.
    Transfer_TransientProcess ret = new Transfer_TransientProcess(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
