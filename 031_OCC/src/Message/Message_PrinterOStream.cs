/*
 * Wraps a native printer that writes messages to an output stream or to a file named by the
 * caller, optionally with a trace level. Each method forwards to OCCwrapCSharpPINVOKE and rethrows
 * any exception the native side left pending. Every constructor chains to the pointer constructor
 * of Message_Printer. As a result, no managed-override callbacks are connected for instances of
 * this class or its subclasses. Colour output can be toggled per printer, and SetConsoleTextColor
 * applies a colour to whatever native stream it is given.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.Message {
public class Message_PrinterOStream : Message_Printer {
  
  public Message_PrinterOStream(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
    
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Message_PrinterOStream_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method is static and acts on the stream passed in, not on any printer. The overload
  /// without theIsIntenseText calls a separate native entry point.
  /// </summary>
  public static void SetConsoleTextColor(SWIGTYPE_p_Standard_OStream theOStream, Message_ConsoleColor theTextColor, bool theIsIntenseText) {
    OCCwrapCSharpPINVOKE.Message_PrinterOStream_SetConsoleTextColor__SWIG_0(SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), (int)theTextColor, theIsIntenseText);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SetConsoleTextColor(SWIGTYPE_p_Standard_OStream theOStream, Message_ConsoleColor theTextColor) {
    OCCwrapCSharpPINVOKE.Message_PrinterOStream_SetConsoleTextColor__SWIG_1(SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), (int)theTextColor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The trace level crosses as its int value, and the new wrapper is marked as owning the native
  /// printer.
  /// </summary>
  public Message_PrinterOStream(Message_Gravity theTraceLevel) : this(OCCwrapCSharpPINVOKE.new_Message_PrinterOStream__SWIG_0((int)theTraceLevel), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message_PrinterOStream() : this(OCCwrapCSharpPINVOKE.new_Message_PrinterOStream__SWIG_1(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The file name and append flag go to the native constructor unchanged. Any failure it reports
  /// surfaces as the exception rethrown below.
  /// </summary>
  public Message_PrinterOStream(string theFileName, bool theDoAppend, Message_Gravity theTraceLevel) : this(OCCwrapCSharpPINVOKE.new_Message_PrinterOStream__SWIG_2(theFileName, theDoAppend, (int)theTraceLevel), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without a trace level a different native constructor is reached, so the level is whatever that
  /// constructor sets.
  /// </summary>
  public Message_PrinterOStream(string theFileName, bool theDoAppend) : this(OCCwrapCSharpPINVOKE.new_Message_PrinterOStream__SWIG_3(theFileName, theDoAppend), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Close() {
    OCCwrapCSharpPINVOKE.Message_PrinterOStream_Close(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Standard_OStream GetStream() {
    // The stream is marked as not owned, since it is reached through the printer rather than
    // created for the caller.
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.Message_PrinterOStream_GetStream(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ToColorize() {
    bool ret = OCCwrapCSharpPINVOKE.Message_PrinterOStream_ToColorize(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetToColorize(bool theToColorize) {
    OCCwrapCSharpPINVOKE.Message_PrinterOStream_SetToColorize(swigCPtr, theToColorize);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Message_PrinterOStream DownCast(Standard_Transient T) {
    // As in Message_Printer.DownCast, the wrapper is marked as owning the pointer the native
    // downcast returns.
    Message_PrinterOStream ret = new Message_PrinterOStream(OCCwrapCSharpPINVOKE.Message_PrinterOStream_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Message_PrinterOStream_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
