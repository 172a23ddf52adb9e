/*
 * Exposes a native algorithm-status object to C# as a thin wrapper: every public member forwards
 * its arguments to one entry point of SWIG.OCCwrapCSharpPINVOKE, passing the native pointer
 * swigCPtr held by the Standard_Transient base, and then rethrows any exception the native side
 * left pending. Statuses are recorded with the SetStatus overloads and read back with GetStatus,
 * ChangeStatus, GetMessageNumbers and GetMessageStrings. AddStatus merges statuses from other
 * instances, and SendStatusMessages and SendMessages report them, with a messenger set through
 * SetMessenger. Most wrapped results own their native object; ChangeStatus's result does not.
 */
namespace OCC.Message
{
using System;

using OCC;

/// <summary>
/// Because the class derives from Standard_Transient, instances passed as arguments (AddStatus's
/// theOther) are converted with Standard_Transient.getCPtr like any other transient.
/// </summary>
public class Message_Algorithm : Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn tells the base whether this wrapper is
  /// responsible for releasing the native object, and every factory-style method below builds its
  /// result through a constructor of this shape.
  /// </summary>
  public Message_Algorithm(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Adds no cleanup of its own beyond what the base class does.
  /// </summary>
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  
  /// <summary>
  /// Creates a new native instance and takes ownership of it (true); the pending-exception check
  /// runs after the chained constructor, so a native failure is thrown out of the constructor
  /// itself.
  /// </summary>
  public Message_Algorithm() : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_Algorithm(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// theStat is passed by ref, so the native call receives the caller's variable rather than a
  /// copy. Each SetStatus overload maps to its own numbered entry point (SWIG_0 to SWIG_12), chosen
  /// at compile time from the argument types.
  /// </summary>
  public void SetStatus(ref Message_Status theStat) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SetStatus__SWIG_0(swigCPtr, ref theStat);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// theInt is forwarded unchanged alongside the status.
  /// </summary>
  public void SetStatus(ref Message_Status theStat, int theInt) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SetStatus__SWIG_1(swigCPtr, ref theStat, theInt);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// noRepetitions is forwarded as given; the overloads that omit it call separate entry points,
  /// leaving the native side to use its own default.
  /// </summary>
  public void SetStatus(ref Message_Status theStat, string theStr, bool noRepetitions) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SetStatus__SWIG_2(swigCPtr, ref theStat, theStr, noRepetitions);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void SetStatus(ref Message_Status theStat, string theStr) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SetStatus__SWIG_3(swigCPtr, ref theStat, theStr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// TCollection_AsciiString is a plain wrapper, so its pointer comes from its own getCPtr.
  /// </summary>
  public void SetStatus(ref Message_Status theStat, TCollection.TCollection_AsciiString theStr, bool noRepetitions) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SetStatus__SWIG_4(swigCPtr, ref theStat, TCollection.TCollection_AsciiString.getCPtr(theStr), noRepetitions);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void SetStatus(ref Message_Status theStat, TCollection.TCollection_AsciiString theStr) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SetStatus__SWIG_5(swigCPtr, ref theStat, TCollection.TCollection_AsciiString.getCPtr(theStr));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// HAsciiString is passed through Standard_Transient.getCPtr, so it is handled as a transient
  /// rather than through a type-specific helper; the HExtendedString overloads below do the same.
  /// </summary>
  public void SetStatus(ref Message_Status theStat, TCollection.TCollection_HAsciiString theStr, bool noRepetitions) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SetStatus__SWIG_6(swigCPtr, ref theStat, Standard.Standard_Transient.getCPtr(theStr), noRepetitions);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void SetStatus(ref Message_Status theStat, TCollection.TCollection_HAsciiString theStr) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SetStatus__SWIG_7(swigCPtr, ref theStat, Standard.Standard_Transient.getCPtr(theStr));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// TCollection_ExtendedString, like AsciiString, uses its own getCPtr.
  /// </summary>
  public void SetStatus(ref Message_Status theStat, TCollection.TCollection_ExtendedString theStr, bool noRepetitions) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SetStatus__SWIG_8(swigCPtr, ref theStat, TCollection.TCollection_ExtendedString.getCPtr(theStr), noRepetitions);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void SetStatus(ref Message_Status theStat, TCollection.TCollection_ExtendedString theStr) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SetStatus__SWIG_9(swigCPtr, ref theStat, TCollection.TCollection_ExtendedString.getCPtr(theStr));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void SetStatus(ref Message_Status theStat, TCollection.TCollection_HExtendedString theStr, bool noRepetitions) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SetStatus__SWIG_10(swigCPtr, ref theStat, Standard.Standard_Transient.getCPtr(theStr), noRepetitions);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void SetStatus(ref Message_Status theStat, TCollection.TCollection_HExtendedString theStr) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SetStatus__SWIG_11(swigCPtr, ref theStat, Standard.Standard_Transient.getCPtr(theStr));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Message_Msg has no noRepetitions variant; only the message pointer is forwarded with the
  /// status.
  /// </summary>
  public void SetStatus(ref Message_Status theStat, Message_Msg theMsg) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SetStatus__SWIG_12(swigCPtr, ref theStat, Message_Msg.getCPtr(theMsg));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// The returned wrapper owns its native object (true), in contrast to ChangeStatus.
  /// </summary>
  public new Message_ExecStatus GetStatus() {
    Message_ExecStatus ret = new Message_ExecStatus(SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_GetStatus(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Wraps the native result without ownership (false) and hands this instance to it before packing
  /// it into a CRef, so releasing the CRef or its wrapper does not free the native status.
  /// </summary>
  public new Message_ExecStatus.CRef ChangeStatus() {
    Message_ExecStatus ret = new Message_ExecStatus(SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_ChangeStatus(swigCPtr), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Message_ExecStatus.CRef(ret);
  }

  
  /// <summary>
  /// Nothing is cached on the C# side, so forwarding the call is the whole reset.
  /// </summary>
  public new void ClearStatus() {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_ClearStatus(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// The messenger is a transient and crosses via Standard_Transient.getCPtr.
  /// </summary>
  public new void SetMessenger(Message_Messenger theMsgr) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SetMessenger(swigCPtr, Standard.Standard_Transient.getCPtr(theMsgr));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Each call builds a new owning wrapper, so two calls yield two distinct C# objects.
  /// </summary>
  public new Message_Messenger GetMessenger() {
    Message_Messenger ret = new Message_Messenger(SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_GetMessenger(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// theTraceLevel is cast to int because the entry point takes the gravity as a plain integer; the
  /// shorter overloads drop theMaxCount and then theTraceLevel, each calling its own entry point.
  /// </summary>
  public virtual void SendStatusMessages(Message_ExecStatus theFilter, Message_Gravity theTraceLevel, int theMaxCount) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SendStatusMessages__SWIG_0(swigCPtr, Message_ExecStatus.getCPtr(theFilter), (int)theTraceLevel, theMaxCount);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public virtual void SendStatusMessages(Message_ExecStatus theFilter, Message_Gravity theTraceLevel) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SendStatusMessages__SWIG_1(swigCPtr, Message_ExecStatus.getCPtr(theFilter), (int)theTraceLevel);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Only the filter's pointer is forwarded; trace level and count are left to the native side.
  /// </summary>
  public virtual void SendStatusMessages(Message_ExecStatus theFilter) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SendStatusMessages__SWIG_2(swigCPtr, Message_ExecStatus.getCPtr(theFilter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Same int cast as SendStatusMessages, but with no filter, and declared new rather than virtual,
  /// so a subclass cannot override it for callers holding a base reference.
  /// </summary>
  public new void SendMessages(Message_Gravity theTraceLevel, int theMaxCount) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SendMessages__SWIG_0(swigCPtr, (int)theTraceLevel, theMaxCount);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public new void SendMessages(Message_Gravity theTraceLevel) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SendMessages__SWIG_1(swigCPtr, (int)theTraceLevel);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public new void SendMessages() {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_SendMessages__SWIG_2(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// theOther crosses as a transient pointer; the second overload additionally passes theStatus's
  /// pointer ahead of it.
  /// </summary>
  public void AddStatus(Message_Algorithm theOther) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_AddStatus__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void AddStatus(Message_ExecStatus theStatus, Message_Algorithm theOther) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_AddStatus__SWIG_1(swigCPtr, Message_ExecStatus.getCPtr(theStatus), Standard.Standard_Transient.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// theStatus is passed by ref; the returned integer map wrapper owns its native object.
  /// </summary>
  public TColStd.TColStd_HPackedMapOfInteger GetMessageNumbers(ref Message_Status theStatus) {
    TColStd.TColStd_HPackedMapOfInteger ret = new TColStd.TColStd_HPackedMapOfInteger(SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_GetMessageNumbers(swigCPtr, ref theStatus), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Same pattern as GetMessageNumbers, returning an owning wrapper around a sequence of extended
  /// strings.
  /// </summary>
  public TColStd.TColStd_HSequenceOfHExtendedString GetMessageStrings(ref Message_Status theStatus) {
    TColStd.TColStd_HSequenceOfHExtendedString ret = new TColStd.TColStd_HSequenceOfHExtendedString(SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_GetMessageStrings(swigCPtr, ref theStatus), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Static, so it needs no instance: the map pointer and theMaxCount are forwarded unchanged and
  /// the resulting string is wrapped with ownership.
  /// </summary>
  public static TCollection.TCollection_ExtendedString PrepareReport(TColStd.TColStd_HPackedMapOfInteger theError, int theMaxCount) {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_PrepareReport__SWIG_0(Standard.Standard_Transient.getCPtr(theError), theMaxCount), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// The sequence is a plain wrapper, so it uses its own getCPtr rather than the transient one used
  /// by the map overload.
  /// </summary>
  public static TCollection.TCollection_ExtendedString PrepareReport(TColStd.TColStd_SequenceOfHExtendedString theReportSeq, int theMaxCount) {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_PrepareReport__SWIG_1(TColStd.TColStd_SequenceOfHExtendedString.getCPtr(theReportSeq), theMaxCount), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// The string is marshalled directly from the native call, with no wrapper object.
  /// </summary>
  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Always returns a new owning wrapper around whatever pointer the native cast yields.
  /// </summary>
  public static new Message_Algorithm DownCast(Standard.Standard_Transient T) {
    Message_Algorithm ret = new Message_Algorithm(SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Returns a new owning wrapper for the native type descriptor of this class.
  /// </summary>
  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Message_Algorithm_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
