/*
 * Managed wrapper around a native delta object. Each method passes swigCPtr to a matching
 * OCCwrapCSharpPINVOKE entry point, then rethrows any exception the native side left pending, so
 * native errors surface as managed exceptions after the call returns. Queries (emptiness,
 * applicability, begin and end times, name) return their values directly, while Labels and the
 * dump methods write into objects the caller supplies. Static helpers give the type name and the
 * runtime type, and down-cast a Standard_Transient handle. Ownership of the native pointer is
 * handled by the Standard_Transient base.
 */
namespace OCC.TDF {

using global::System;
using global::System.Runtime.InteropServices;
using global::OCC.SWIG;

public class TDF_Delta : global::OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn tells the base whether disposing this wrapper
  /// releases the native object.
  /// </summary>
  public TDF_Delta(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The native object is created first and handed to the pointer constructor with ownership, so
  /// the pending-exception check runs only after the wrapper already holds the pointer.
  /// </summary>
  public TDF_Delta() : this(OCCwrapCSharpPINVOKE.new_TDF_Delta(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    // The result is read before the pending-exception check; if an exception is pending, ret is
    // discarded and the exception is thrown instead. Every wrapper method below follows the same
    // order.
    bool ret = OCCwrapCSharpPINVOKE.TDF_Delta_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aCurrentTime is passed through unchanged, and the applicability test is made entirely on the
  /// native side.
  /// </summary>
  public bool IsApplicable(int aCurrentTime) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Delta_IsApplicable(swigCPtr, aCurrentTime);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int BeginTime() {
    int ret = OCCwrapCSharpPINVOKE.TDF_Delta_BeginTime(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int EndTime() {
    int ret = OCCwrapCSharpPINVOKE.TDF_Delta_EndTime(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is returned, so any labels reported must come back through aLabelList, which the
  /// caller creates and owns.
  /// </summary>
  public void Labels(global::OCC.TDF.TDF_LabelList aLabelList) {
    OCCwrapCSharpPINVOKE.TDF_Delta_Labels(swigCPtr, global::OCC.TDF.TDF_LabelList.getCPtr(aLabelList));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.TCollection.TCollection_ExtendedString Name() {
    // The string wrapper is created with ownership true, so disposing it releases its native
    // string.
    global::OCC.TCollection.TCollection_ExtendedString ret = new global::OCC.TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDF_Delta_Name(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(global::OCC.TCollection.TCollection_ExtendedString theName) {
    OCCwrapCSharpPINVOKE.TDF_Delta_SetName(swigCPtr, global::OCC.TCollection.TCollection_ExtendedString.getCPtr(theName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Dump(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream OS) {
    OCCwrapCSharpPINVOKE.TDF_Delta_Dump(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(OS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Of the two overloads, this one passes theDepth explicitly; the next omits it and leaves the
  /// depth to the native entry point.
  /// </summary>
  public void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.TDF_Delta_DumpJson__SWIG_0(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.TDF_Delta_DumpJson__SWIG_1(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.TDF_Delta_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static TDF_Delta DownCast(global::OCC.Standard.Standard_Transient T) {
    // The new modifier hides the base DownCast. The result is always a fresh owning TDF_Delta
    // wrapper around whatever pointer the native cast returns.
    TDF_Delta ret = new TDF_Delta(OCCwrapCSharpPINVOKE.TDF_Delta_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_Delta_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
