/*
 * Wraps a native data object and forwards to it for the root label, transaction and time numbers,
 * undo with deltas, dumping, and the flags for modification and access by entries. Each method
 * calls one native function and then rethrows any exception the native side left pending. No state
 * is cached in this class, since it declares no fields of its own. Methods that return labels,
 * deltas, types or downcasts wrap the native result in a new owning wrapper, while Dump returns a
 * non-owning stream wrapper. The native pointer and disposal come from the Standard_Transient
 * base, which supplies swigCPtr.
 */
using System;

namespace OCC.TDF {
using global::System;
using global::System.Runtime.InteropServices;

public class TDF_Data : OCC.Standard.Standard_Transient {
  public TDF_Data(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The overridden body is empty, so this class adds nothing to the cleanup the base runs through
  /// this hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  
  private
  new void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  
  /// <summary>
  /// Creates a fresh native object and passes true as the ownership flag to the base, which makes
  /// this wrapper responsible for that native object.
  /// </summary>
  public TDF_Data() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_Data(), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public OCC.TDF.TDF_Label Root() {
    // Wrapped with ownership, so each call yields a new TDF_Label wrapper that is freed
    // independently of this object.
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Root(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Transaction() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Transaction(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Time() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Time(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsApplicable(OCC.TDF.TDF_Delta aDelta) {
    // The delta goes through Standard_Transient.getCPtr because TDF_Delta is handled as a
    // transient type when it is passed to the native side.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_IsApplicable(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDelta));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// withDelta is forwarded unchanged. The one-argument overload uses a different native entry and
  /// leaves that choice to the native side. In both overloads the returned delta is wrapped as
  /// owned.
  /// </summary>
  public OCC.TDF.TDF_Delta Undo(OCC.TDF.TDF_Delta aDelta, bool withDelta) {
    TDF_Delta ret = new OCC.TDF.TDF_Delta(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Undo__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDelta), withDelta), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TDF.TDF_Delta Undo(OCC.TDF.TDF_Delta aDelta) {
    TDF_Delta ret = new OCC.TDF.TDF_Delta(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Undo__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDelta)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Destroy() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Destroy(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool NotUndoMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_NotUndoMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SWIG.SWIGTYPE_p_Standard_OStream Dump(OCC.SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    // The returned stream wrapper is created without ownership, so disposing it never frees the
    // native stream. The wrapper also keeps no managed link to anOS.
    OCC.SWIG.SWIGTYPE_p_Standard_OStream ret = new OCC.SWIG.SWIGTYPE_p_Standard_OStream(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Dump(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AllowModification(bool isAllowed) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_AllowModification(swigCPtr, isAllowed);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsModificationAllowed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_IsModificationAllowed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAccessByEntries(bool aSet) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_SetAccessByEntries(swigCPtr, aSet);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsAccessByEntries() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_IsAccessByEntries(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool is the only return value. aLabel is passed by its native handle and is not copied
  /// into a new wrapper.
  /// </summary>
  public bool GetLabel(OCC.TCollection.TCollection_AsciiString anEntry, OCC.TDF.TDF_Label aLabel) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_GetLabel(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(anEntry), OCC.TDF.TDF_Label.getCPtr(aLabel));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RegisterLabel(OCC.TDF.TDF_Label aLabel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_RegisterLabel(swigCPtr, OCC.TDF.TDF_Label.getCPtr(aLabel));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // theDepth is forwarded as given. The stream-only overload uses a separate native entry and
    // leaves the depth to it.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDF_Data DownCast(OCC.Standard.Standard_Transient T) {
    // Each call wraps the native cast result in a new owning TDF_Data, so every call produces a
    // distinct managed object.
    TDF_Data ret = new OCC.TDF.TDF_Data(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Data_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
