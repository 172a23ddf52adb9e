/*
 * Wraps a native report entity. It is built either from one transient object or from a check
 * together with the object that check concerns. It answers queries on the check, on the concerned
 * object and on an optional content object. Construction and every accessor forward to native
 * entry points through the pointer held by the transient base class. Each call is followed by a
 * check for a pending native exception. Every object returned is a fresh wrapper created as owner
 * of the pointer it receives.
 */
namespace OCC.Interface {
using System;
using OCC.SWIG;

public class Interface_ReportEntity : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Only passes the pointer and ownership flag to the base class. The public constructors below
  /// reach it with ownership set to true.
  /// </summary>
  public Interface_ReportEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// The empty override means this class adds no behaviour of its own to this hook.
  /// </summary>
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance();}

  public Interface_ReportEntity(OCC.Standard.Standard_Transient unknown) : this(OCCwrapCSharpPINVOKE.new_Interface_ReportEntity__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(unknown)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arguments are reduced to native pointers through Standard_Transient.getCPtr, so
  /// Interface_Check is handled as a transient here.
  /// </summary>
  public Interface_ReportEntity(Interface_Check acheck, OCC.Standard.Standard_Transient concerned) : this(OCCwrapCSharpPINVOKE.new_Interface_ReportEntity__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(acheck), OCC.Standard.Standard_Transient.getCPtr(concerned)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetContent(OCC.Standard.Standard_Transient content) {
    OCCwrapCSharpPINVOKE.Interface_ReportEntity_SetContent(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(content));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_Check Check() {
    // Check and CCheck call separate native entry points. Each wraps its result as an owning
    // Interface_Check, so every call yields a new wrapper, and two results are never the same
    // reference.
    Interface_Check ret = new Interface_Check(OCCwrapCSharpPINVOKE.Interface_ReportEntity_Check(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface_Check CCheck() {
    Interface_Check ret = new Interface_Check(OCCwrapCSharpPINVOKE.Interface_ReportEntity_CCheck(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Standard.Standard_Transient Concerned() {
    // The concerned object comes back typed only as Standard_Transient. A type's DownCast is
    // needed to reach a more specific wrapper.
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCCwrapCSharpPINVOKE.Interface_ReportEntity_Concerned(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasContent() {
    // HasContent and HasNewContent are separate native queries. Each returns the native answer
    // unchanged.
    bool ret = OCCwrapCSharpPINVOKE.Interface_ReportEntity_HasContent(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasNewContent() {
    bool ret = OCCwrapCSharpPINVOKE.Interface_ReportEntity_HasNewContent(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Standard.Standard_Transient Content() {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCCwrapCSharpPINVOKE.Interface_ReportEntity_Content(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsError() {
    bool ret = OCCwrapCSharpPINVOKE.Interface_ReportEntity_IsError(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsUnknown() {
    bool ret = OCCwrapCSharpPINVOKE.Interface_ReportEntity_IsUnknown(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Interface_ReportEntity_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Interface_ReportEntity DownCast(OCC.Standard.Standard_Transient T) {
    // Always returns a new wrapper, never null, whatever pointer the native cast yields. A null
    // reference test therefore cannot detect a failed cast.
    Interface_ReportEntity ret = new Interface_ReportEntity(OCCwrapCSharpPINVOKE.Interface_ReportEntity_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // TypeOf and get_type_name are static, so they work without any native instance.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Interface_ReportEntity_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
