/*
 * Wraps a native check object in C#; its native methods add, count, fetch and clear fail, warning
 * and info messages and can link the check to one entity. Each member passes this object's native
 * pointer swigCPtr, plus marshalled arguments, to one matching entry point in
 * OCCwrapCSharpPINVOKE. It then asks SWIGPendingException whether the native side flagged an error
 * and rethrows it as a C# exception before any result is returned. Native objects come back as raw
 * pointers and are wrapped in fresh C# proxies that take ownership of them. Overloads that leave
 * out arguments call separate native entry points, so their defaults are set on the native side,
 * not here.
 */
using System;

namespace OCC.Interface
{
/// <summary>
/// Derives from Standard_Transient, so the base's swigCPtr handle and static getCPtr serve this
/// class too; that is why Interface_Check arguments further down are converted with
/// Standard_Transient.getCPtr.
/// </summary>
public class Interface_Check : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn tells the base whether this proxy owns it.
  /// Unlike the other constructors, no pending-exception check follows, because no native call is
  /// made here.
  /// </summary>
  public Interface_Check(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this class adds no cleanup step of its own at this point; any disposal work
  /// is left to Standard_Transient.
  /// </summary>
  protected override void disposeUnused() {
  }

  //Auto generated . This method is used to enforce FULL inheritance for all derived
  //classes in C#. This will not be needed when inheritance is fully supported in swig for csharp.
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native check with no entity and takes ownership (true). The pending check must
  /// come right after the native call, because a SWIG native error is only recorded, and it
  /// surfaces as a C# exception only once Retrieve is called and thrown.
  /// </summary>
  public Interface_Check() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Interface_Check__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the constructor above, but the entity's native pointer is passed to the native
  /// constructor; this C# object keeps no field referring to the entity proxy.
  /// </summary>
  public Interface_Check(OCC.Standard.Standard_Transient anentity) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Interface_Check__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(anentity)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The message goes through Message_Msg.getCPtr rather than the transient one. This calls a
  /// different native entry point from the AddFail overload that also takes a Message_Msg.
  /// </summary>
  public void SendFail(OCC.Message.Message_Msg amsg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_SendFail(swigCPtr, OCC.Message.Message_Msg.getCPtr(amsg));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HAsciiString arguments are converted with Standard_Transient.getCPtr, which compiles only
  /// because that string type derives from Standard_Transient.
  /// </summary>
  public void AddFail(OCC.TCollection.TCollection_HAsciiString amess) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_AddFail__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(amess));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// orig is passed next to the message. Each of the five AddFail overloads maps to its own
  /// numbered native entry (__SWIG_0 to __SWIG_4), and the C# compiler picks the overload from the
  /// argument types.
  /// </summary>
  public void AddFail(OCC.TCollection.TCollection_HAsciiString amess, OCC.TCollection.TCollection_HAsciiString orig) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_AddFail__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(amess), OCC.Standard.Standard_Transient.getCPtr(orig));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain C# strings are handed straight to P/Invoke and marshalled as its declaration says; no
  /// TCollection_HAsciiString is built on the C# side.
  /// </summary>
  public void AddFail(string amess, string orig) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_AddFail__SWIG_2(swigCPtr, amess, orig);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddFail(string amess) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_AddFail__SWIG_3(swigCPtr, amess);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddFail(OCC.Message.Message_Msg amsg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_AddFail__SWIG_4(swigCPtr, OCC.Message.Message_Msg.getCPtr(amsg));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from native state on each call; the proxy caches nothing, so the result reflects changes
  /// made through any other proxy of the same native object.
  /// </summary>
  public bool HasFailed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_HasFailed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count read from native state. The values of num that Fail and CFail accept are decided
  /// natively; C# does no range check on them.
  /// </summary>
  public int NbFails() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_NbFails(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new HAsciiString proxy that owns the returned pointer (true), so two calls for the
  /// same message give two distinct C# objects. final is passed through unchanged.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Fail(int num, bool final) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Fail__SWIG_0(swigCPtr, num, final), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry that has no final argument, so the value used for final comes
  /// from the native overload.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Fail(int num) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Fail__SWIG_1(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a marshalled C# string instead of a proxy, so the caller has no native ownership to
  /// manage.
  /// </summary>
  public string CFail(int num, bool final) {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_CFail__SWIG_0(swigCPtr, num, final);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string CFail(int num) {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_CFail__SWIG_1(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned sequence pointer is wrapped in an owning proxy. Its elements are reached through
  /// that proxy and are not copied into C# strings.
  /// </summary>
  public OCC.TColStd.TColStd_HSequenceOfHAsciiString Fails(bool final) {
    OCC.TColStd.TColStd_HSequenceOfHAsciiString ret = new OCC.TColStd.TColStd_HSequenceOfHAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Fails__SWIG_0(swigCPtr, final), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as Fails(bool) but through its own native entry, which decides the final value.
  /// </summary>
  public OCC.TColStd.TColStd_HSequenceOfHAsciiString Fails() {
    OCC.TColStd.TColStd_HSequenceOfHAsciiString ret = new OCC.TColStd.TColStd_HSequenceOfHAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Fails__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The warning members mirror the fail members above one for one: the same argument shapes and
  /// ownership rules, each with its own native entry point.
  /// </summary>
  public void SendWarning(OCC.Message.Message_Msg amsg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_SendWarning(swigCPtr, OCC.Message.Message_Msg.getCPtr(amsg));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converted through Standard_Transient.getCPtr for the same reason as in AddFail.
  /// </summary>
  public void AddWarning(OCC.TCollection.TCollection_HAsciiString amess) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_AddWarning__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(amess));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddWarning(OCC.TCollection.TCollection_HAsciiString amess, OCC.TCollection.TCollection_HAsciiString orig) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_AddWarning__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(amess), OCC.Standard.Standard_Transient.getCPtr(orig));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The strings are marshalled by P/Invoke, as in the matching AddFail overload.
  /// </summary>
  public void AddWarning(string amess, string orig) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_AddWarning__SWIG_2(swigCPtr, amess, orig);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddWarning(string amess) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_AddWarning__SWIG_3(swigCPtr, amess);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddWarning(OCC.Message.Message_Msg amsg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_AddWarning__SWIG_4(swigCPtr, OCC.Message.Message_Msg.getCPtr(amsg));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from native state on each call, as HasFailed is.
  /// </summary>
  public bool HasWarnings() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_HasWarnings(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with NbFails, C# does not check Warning and CWarning indices against this count.
  /// </summary>
  public int NbWarnings() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_NbWarnings(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning proxy returned, so each call gives a separate C# object.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Warning(int num, bool final) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Warning__SWIG_0(swigCPtr, num, final), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_HAsciiString Warning(int num) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Warning__SWIG_1(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a marshalled string, so the caller owns no native object.
  /// </summary>
  public string CWarning(int num, bool final) {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_CWarning__SWIG_0(swigCPtr, num, final);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string CWarning(int num) {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_CWarning__SWIG_1(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sequence wrapped with ownership, the same as Fails(bool).
  /// </summary>
  public OCC.TColStd.TColStd_HSequenceOfHAsciiString Warnings(bool final) {
    OCC.TColStd.TColStd_HSequenceOfHAsciiString ret = new OCC.TColStd.TColStd_HSequenceOfHAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Warnings__SWIG_0(swigCPtr, final), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_HSequenceOfHAsciiString Warnings() {
    OCC.TColStd.TColStd_HSequenceOfHAsciiString ret = new OCC.TColStd.TColStd_HSequenceOfHAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Warnings__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a Message_Msg through its own getCPtr to a native entry that is separate from the fail
  /// and warning ones.
  /// </summary>
  public void SendMsg(OCC.Message.Message_Msg amsg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_SendMsg(swigCPtr, OCC.Message.Message_Msg.getCPtr(amsg));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Count read natively; C# does no range check on InfoMsg indices.
  /// </summary>
  public int NbInfoMsgs() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_NbInfoMsgs(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning proxy, built the same way as Fail and Warning.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString InfoMsg(int num, bool final) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_InfoMsg__SWIG_0(swigCPtr, num, final), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_HAsciiString InfoMsg(int num) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_InfoMsg__SWIG_1(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marshalled string form of InfoMsg.
  /// </summary>
  public string CInfoMsg(int num, bool final) {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_CInfoMsg__SWIG_0(swigCPtr, num, final);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string CInfoMsg(int num) {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_CInfoMsg__SWIG_1(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Info messages as an owning sequence proxy; the final value is passed through.
  /// </summary>
  public OCC.TColStd.TColStd_HSequenceOfHAsciiString InfoMsgs(bool final) {
    OCC.TColStd.TColStd_HSequenceOfHAsciiString ret = new OCC.TColStd.TColStd_HSequenceOfHAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_InfoMsgs__SWIG_0(swigCPtr, final), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_HSequenceOfHAsciiString InfoMsgs() {
    OCC.TColStd.TColStd_HSequenceOfHAsciiString ret = new OCC.TColStd.TColStd_HSequenceOfHAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_InfoMsgs__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call returns a plain int, which is cast to Interface_CheckStatus. C# enum casts do
  /// no validation, so a value with no named member still comes back without an error.
  /// </summary>
  public Interface_CheckStatus Status() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Status(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (Interface_CheckStatus)ret;
  }

  /// <summary>
  /// The enum goes back to its int value for the native call, the reverse of the cast in Status.
  /// </summary>
  public bool Complies(Interface_CheckStatus status) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Complies__SWIG_0(swigCPtr, (int)status);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// mess, incl and status are forwarded unchanged. How incl selects matches is decided natively;
  /// Remove below takes the same three arguments.
  /// </summary>
  public bool Complies(OCC.TCollection.TCollection_HAsciiString mess, int incl, Interface_CheckStatus status) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Complies__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(mess), incl, (int)status);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from native state; nothing is stored in the proxy.
  /// </summary>
  public bool HasEntity() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_HasEntity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer in a new owning Standard_Transient typed as the base, so callers
  /// who need a derived type use a DownCast such as Interface_Check.DownCast. The returned pointer
  /// is not checked here.
  /// </summary>
  public OCC.Standard.Standard_Transient Entity() {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Entity(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clear and the three Clear methods below each call their own native entry; which lists each one
  /// empties is decided natively.
  /// </summary>
  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearFails() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_ClearFails(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearWarnings() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_ClearWarnings(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearInfoMsgs() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_ClearInfoMsgs(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned bool comes straight from native code; the arguments follow the same order as the
  /// three-argument Complies.
  /// </summary>
  public bool Remove(OCC.TCollection.TCollection_HAsciiString mess, int incl, Interface_CheckStatus status) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Remove(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(mess), incl, (int)status);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pref is passed as a marshalled string. The one-argument overload below calls a separate native
  /// entry, so the value used for num is set natively.
  /// </summary>
  public bool Mend(string pref, int num) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Mend__SWIG_0(swigCPtr, pref, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Mend(string pref) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Mend__SWIG_1(swigCPtr, pref);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the entity's native pointer is passed; the check keeps no C# reference to the entity
  /// proxy.
  /// </summary>
  public void SetEntity(OCC.Standard.Standard_Transient anentity) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_SetEntity(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anentity));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing in C#; it only passes the given entity's native pointer to the native call.
  /// </summary>
  public void GetEntity(OCC.Standard.Standard_Transient anentity) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_GetEntity(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anentity));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// other is converted with Standard_Transient.getCPtr, which works because Interface_Check
  /// derives from it.
  /// </summary>
  public void GetMessages(Interface_Check other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_GetMessages(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// other is converted the same way as in GetMessages, and failsonly is forwarded as a bool.
  /// </summary>
  public void GetAsWarning(Interface_Check other, bool failsonly) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_GetAsWarning(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other), failsonly);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// S is an opaque SWIG pointer type for a native output stream, so a .NET Stream cannot be passed
  /// here. level and final are ints here, unlike the bool final taken by Fail and Warning.
  /// </summary>
  public void Print(OCC.SWIG.SWIGTYPE_p_Standard_OStream S, int level, int final) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Print__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S), level, final);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate native entry without final, so that value is set natively.
  /// </summary>
  public void Print(OCC.SWIG.SWIGTYPE_p_Standard_OStream S, int level) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Print__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S), level);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Trace has three overloads, and each one drops an argument from the end and calls its own
  /// native entry.
  /// </summary>
  public void Trace(int level, int final) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Trace__SWIG_0(swigCPtr, level, final);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Trace(int level) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Trace__SWIG_1(swigCPtr, level);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Trace() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_Trace__SWIG_2(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared with new, so it hides the base static of the same name instead of overriding it. The
  /// type named in the call decides which one runs, so Standard_Transient.get_type_name() never
  /// reaches this method.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts any Standard_Transient and wraps the native result in a new owning Interface_Check.
  /// The input proxy keeps its own ownership, so two proxies can then refer to one native object.
  /// The returned pointer is not checked before it is wrapped.
  /// </summary>
  public static new Interface_Check DownCast(OCC.Standard.Standard_Transient T) {
    Interface_Check ret = new Interface_Check(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf in the same way and wraps the returned type descriptor in an owning
  /// Standard_Type proxy.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_Check_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
