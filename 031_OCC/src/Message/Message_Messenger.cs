/*
 * Wraps a native messenger object so managed code can manage its list of printers and send text,
 * stream, string or object messages through it. Every public method forwards to one native entry
 * point in OCCwrapCSharpPINVOKE, passing the swigCPtr inherited from Standard_Transient plus the
 * native pointers of its arguments. Afterward it checks SWIGPendingException, so an error recorded
 * during the native call surfaces as a managed exception. Printers added with AddPrinter live in
 * the native sequence that Printers and ChangePrinters expose, and those sequence wrappers do not
 * own their memory. The wrappers returned by DownCast and TypeOf do own theirs.
 */
using System;
using OCC.Standard;
using OCC.SWIG;
using OCC.TCollection;

namespace OCC.Message {
    /// <summary>
    /// Lifetime handling comes from Standard_Transient; this class adds native calls and an empty
    /// disposal hook.
    /// </summary>
    public class Message_Messenger : Standard_Transient {
  /// <summary>
  /// cMemoryOwn tells the base whether disposing this wrapper releases the native object, so pass
  /// true only when nothing else will free that pointer.
  /// </summary>
  public Message_Messenger(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with no body, so this class does no cleanup of its own beyond what
  /// Standard_Transient does.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance()
  {
    checkTransientInheritance();
  }

  /// <summary>
  /// Static, so no instance is needed; if the native call recorded an error, the exception is
  /// thrown and ret is discarded.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Message_Messenger_get_type_name();
    // Errors raised during a native call are stored in SWIGPendingException instead of crossing
    // the P/Invoke boundary, so this check must directly follow each native call; the same pattern
    // repeats in every method below.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
    }

  /// <summary>
  /// Creates a new native messenger and passes true, so this wrapper owns it. The chained
  /// constructor has already wrapped the pointer before the check runs.
  /// </summary>
  public Message_Messenger() : this(OCCwrapCSharpPINVOKE.new_Message_Messenger__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  /// <summary>
  /// Owning, like the default constructor, but the native side also receives thePrinter's pointer,
  /// obtained through Standard_Transient.getCPtr.
  /// </summary>
  public Message_Messenger(Message_Printer thePrinter) : this(OCCwrapCSharpPINVOKE.new_Message_Messenger__SWIG_1(Standard_Transient.getCPtr(thePrinter)), true) {
        ///<summary>
        ///Constructor; initialises a Messenger with the given Printer
        ///</summary>
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  /// <summary>
  /// The result reflects native state, so a caller that re-adds printers should test it rather than
  /// assume that each call appends one.
  /// </summary>
  public bool AddPrinter(Message_Printer thePrinter) {
        ///<summary>
        ///Adds a Printer to the sequence of messenger's printers
        ///returns TRUE if the printer has been added and FALSE if
        ///the printer has not been added because it is already present 
        ///into the sequence.
        ///</summary>
    bool ret = OCCwrapCSharpPINVOKE.Message_Messenger_AddPrinter(swigCPtr, Standard_Transient.getCPtr(thePrinter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
    }

  /// <summary>
  /// Removal is matched on the native side by the pointer taken from thePrinter, not by any managed
  /// comparison.
  /// </summary>
  public bool RemovePrinter(Message_Printer thePrinter) {
        ///<summary>
        ///Removes the printer from the sequence of messenger's printers
        ///returns TRUE if the printer has been removed and FALSE if
        ///the printer has not been removed because it is not present 
        ///into the sequence.
        ///</summary>
    bool ret = OCCwrapCSharpPINVOKE.Message_Messenger_RemovePrinter(swigCPtr, Standard_Transient.getCPtr(thePrinter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
    }

  /// <summary>
  /// theType travels as a transient pointer, and the count returned is zero when no printer of that
  /// type was found.
  /// </summary>
  public int RemovePrinters(Standard_Type theType) {
        ///<summary>
        ///Removes all the printers of type theType  from the sequence 
        ///of messenger's printers.
        ///Returns the number of printers of theType removed
        ///</summary>
    int ret = OCCwrapCSharpPINVOKE.Message_Messenger_RemovePrinters(swigCPtr, Standard_Transient.getCPtr(theType));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
    }

  public Message_SequenceOfPrinters Printers() {
        ///<summary>
        ///Returns the sequence of printers loaded into the Messenger
        ///</summary>
    Message_SequenceOfPrinters ret = new Message_SequenceOfPrinters(OCCwrapCSharpPINVOKE.Message_Messenger_Printers(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
    }

  public Message_SequenceOfPrinters ChangePrinters() {
    // Wrapped the same way as Printers, without ownership and with this as parent, but through its
    // own native entry point.
    Message_SequenceOfPrinters ret = new Message_SequenceOfPrinters(OCCwrapCSharpPINVOKE.Message_Messenger_ChangePrinters(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
    }

  public void Send(string theString, Message_Gravity theGravity) {
    // Gravity is passed as its integer value. Overloads without a gravity call separate native
    // entry points that take no level argument.
    OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_0(swigCPtr, theString, (int)theGravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void Send(string theString) {
    OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_1(swigCPtr, theString);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void Send(SWIGTYPE_p_Standard_SStream theStream, Message_Gravity theGravity) {
    // The stream is an opaque SWIG pointer type with no managed content, so it can only come from
    // another native-backed call.
    OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_2(swigCPtr, SWIGTYPE_p_Standard_SStream.getCPtr(theStream), (int)theGravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void Send(SWIGTYPE_p_Standard_SStream theStream) {
    OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_3(swigCPtr, SWIGTYPE_p_Standard_SStream.getCPtr(theStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void Send(OCC.TCollection.TCollection_AsciiString theString, Message_Gravity theGravity) {
    // The AsciiString and ExtendedString overloads differ only in which wrapper's getCPtr supplies
    // the native pointer and which native entry point is called.
    OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_4(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theString), (int)theGravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void Send(OCC.TCollection.TCollection_AsciiString theString) {
    OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_5(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theString));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void Send(OCC.TCollection.TCollection_ExtendedString theString, Message_Gravity theGravity) {
    OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_6(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theString), (int)theGravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void Send(OCC.TCollection.TCollection_ExtendedString theString) {
    OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_7(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theString));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void Send(Standard_Transient theObject, Message_Gravity theGravity) {
    // Any transient object can be sent; its pointer comes from Standard_Transient.getCPtr, the
    // same helper that is used for printers.
    OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_8(swigCPtr, Standard_Transient.getCPtr(theObject), (int)theGravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void Send(Standard_Transient theObject) {
    OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_9(swigCPtr, Standard_Transient.getCPtr(theObject));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void SendFail(TCollection_AsciiString theMessage) {
    // SendFail, SendAlarm, SendWarning, SendInfo and SendTrace each take only an AsciiString and
    // no gravity parameter; the level is set by which native entry point is called.
    OCCwrapCSharpPINVOKE.Message_Messenger_SendFail(swigCPtr, TCollection_AsciiString.getCPtr(theMessage));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void SendAlarm(TCollection_AsciiString theMessage) {
    OCCwrapCSharpPINVOKE.Message_Messenger_SendAlarm(swigCPtr, TCollection_AsciiString.getCPtr(theMessage));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void SendWarning(TCollection_AsciiString theMessage) {
    OCCwrapCSharpPINVOKE.Message_Messenger_SendWarning(swigCPtr, TCollection_AsciiString.getCPtr(theMessage));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void SendInfo(TCollection_AsciiString theMessage) {
    OCCwrapCSharpPINVOKE.Message_Messenger_SendInfo(swigCPtr, TCollection_AsciiString.getCPtr(theMessage));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void SendTrace(TCollection_AsciiString theMessage) {
    OCCwrapCSharpPINVOKE.Message_Messenger_SendTrace(swigCPtr, TCollection_AsciiString.getCPtr(theMessage));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // Writes through an opaque native output stream, and theDepth is passed unchanged. The
    // overload without theDepth calls a separate entry point.
    OCCwrapCSharpPINVOKE.Message_Messenger_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Message_Messenger_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    }

  public static Message_Messenger DownCast(OCC.Standard.Standard_Transient T) {
    // The managed side does no type test of its own; it wraps whatever pointer the native downcast
    // returns and takes ownership of it.
    Message_Messenger ret = new Message_Messenger(OCCwrapCSharpPINVOKE.Message_Messenger_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
    }

  public static OCC.Standard.Standard_Type TypeOf() {
    // Static, needing no instance; the new Standard_Type wrapper is created with ownership true.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Message_Messenger_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
    }
    }
}
