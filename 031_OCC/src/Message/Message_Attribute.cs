/*
 * Wraps a native named attribute: constructors create it with or without an initial name, GetName
 * and SetName read and replace that name, GetMessageKey returns a string, and DumpJson writes it
 * to a native stream. Like the other wrappers, each member calls one SWIG.OCCwrapCSharpPINVOKE
 * entry point on swigCPtr and then rethrows any pending native exception.
 */
namespace OCC.Message
{
using System;

using OCC;

public class Message_Attribute : Standard.Standard_Transient {
  /// <summary>
  /// cMemoryOwn decides whether the base releases the native object when this wrapper is disposed.
  /// </summary>
  public Message_Attribute(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  
  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Message_Attribute_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// The name's native pointer is taken with AsciiString.getCPtr; the new native attribute is owned
  /// (true).
  /// </summary>
  public Message_Attribute(TCollection.TCollection_AsciiString theName) : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_Attribute__SWIG_0(TCollection.TCollection_AsciiString.getCPtr(theName)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Creates the native attribute without passing any name.
  /// </summary>
  public Message_Attribute() : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_Attribute__SWIG_1(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Virtual, so a subclass can replace the key; the base version marshals the native string
  /// directly.
  /// </summary>
  public virtual string GetMessageKey() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Message_Attribute_GetMessageKey(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Each call wraps the native result in a new owning AsciiString, so changing the returned object
  /// is not shown to affect the attribute; use SetName for that.
  /// </summary>
  public new TCollection.TCollection_AsciiString GetName() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.Message_Attribute_GetName(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public new void SetName(TCollection.TCollection_AsciiString theName) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Attribute_SetName(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// theDepth is forwarded unchanged; the overload without it calls a separate entry point that
  /// takes only the stream.
  /// </summary>
  public virtual void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Attribute_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public virtual void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Attribute_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Returns a new owning wrapper around whatever pointer the native cast yields.
  /// </summary>
  public static new Message_Attribute DownCast(Standard.Standard_Transient T) {
    Message_Attribute ret = new Message_Attribute(SWIG.OCCwrapCSharpPINVOKE.Message_Attribute_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Message_Attribute_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
