/*
 * Wraps a native message object whose text can be set, filled with arguments and read back, and
 * manages that native memory by hand through IDisposable. Each instance keeps the native pointer
 * in swigCPtr and records in swigCMemOwn whether disposing it must delete the native object.
 * Constructors that create or copy a message own it. The Arg overloads return non-owning wrappers
 * that keep this instance in swigParent. Every call checks SWIGPendingException right after the
 * native call and rethrows any recorded error.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Message {
    public class Message_Msg : IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the garbage collector keeps the wrapper alive
  /// while a P/Invoke call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object. Dispose clears it before deleting,
  /// so a later call cannot delete the object twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Set only for non-owning wrappers. Holding the parent keeps the owning object from being
  /// collected while this wrapper still uses native memory tied to it.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Keeps no parent, so a non-owning wrapper made this way depends on the caller to keep the owner
  /// alive.
  /// </summary>
  public Message_Msg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Message_Msg(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owning wrapper needs no parent, so Parent is ignored when cMemoryOwn is true.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null object maps to a zero handle, so native calls receive a null pointer instead of this
  /// method throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(Message_Msg obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Message_Msg() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises concurrent Dispose calls on the same instance.
    lock(this) {
      // A zero handle means the wrapper is already disposed, so repeat calls only reach
      // SuppressFinalize.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Message_Msg(swigCPtr);
        }
        // The handle is zeroed for owning and non-owning wrappers alike. A non-owning wrapper
        // never deletes anything; it only forgets the pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public Message_Msg() : this(OCCwrapCSharpPINVOKE.new_Message_Msg__SWIG_0(), true) {
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a separate message from theMsg, and this wrapper owns it; a null theMsg
  /// is passed as a zero handle through getCPtr.
  /// </summary>
  public Message_Msg(Message_Msg theMsg) : this(OCCwrapCSharpPINVOKE.new_Message_Msg__SWIG_1(Message_Msg.getCPtr(theMsg)), true) {
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning wrapper from a key string. The ExtendedString overload below does the same
  /// through that string's native pointer.
  /// </summary>
  public Message_Msg(string theKey) : this(OCCwrapCSharpPINVOKE.new_Message_Msg__SWIG_2(theKey), true) {
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message_Msg(OCC.TCollection.TCollection_ExtendedString theKey) : this(OCCwrapCSharpPINVOKE.new_Message_Msg__SWIG_3(OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey)), true) {
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(string theMsg) {
        ///<summary>
        ///Sets the original  part of the message.
        ///</summary>
    OCCwrapCSharpPINVOKE.Message_Msg_Set__SWIG_0(swigCPtr, theMsg);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(OCC.TCollection.TCollection_ExtendedString theMsg) {
    OCCwrapCSharpPINVOKE.Message_Msg_Set__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theMsg));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message_Msg Arg(string theString) {
        ///<summary>
        ///Fills the arguments of the message by
        ///replacing the first occurrence of %1, %2, %3,..., %9 found into the original
        ///message  component by theParameter.
        ///</summary>
    Message_Msg ret = new Message_Msg(OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_0(swigCPtr, theString), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message_Msg Arg(OCC.TCollection.TCollection_AsciiString theString) {
    Message_Msg ret = new Message_Msg(OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theString)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message_Msg Arg(OCC.TCollection.TCollection_HAsciiString theString) {
    // Handle-based string types are passed through Standard_Transient.getCPtr rather than through
    // a getCPtr of their own.
    Message_Msg ret = new Message_Msg(OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theString)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message_Msg Arg(OCC.TCollection.TCollection_ExtendedString theString) {
    Message_Msg ret = new Message_Msg(OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_3(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theString)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message_Msg Arg(OCC.TCollection.TCollection_HExtendedString theString) {
    Message_Msg ret = new Message_Msg(OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theString)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message_Msg Arg(int theInt) {
    // Numbers are passed by value, and turning them into text is left to the native side.
    Message_Msg ret = new Message_Msg(OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_5(swigCPtr, theInt), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message_Msg Arg(double theReal) {
    Message_Msg ret = new Message_Msg(OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_6(swigCPtr, theReal), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_ExtendedString Original() {
        ///<summary>
        ///Returns   the original part of the message.
        ///</summary>
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.Message_Msg_Original(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_ExtendedString Value() {
        ///<summary>
        ///If <self> is edited, returns the result of the edition,
        ///otherwise returns the original part.
        ///</summary>
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.Message_Msg_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEdited() {
        ///<summary>
        ///Returns true if <self> is edited.
        ///</summary>
    bool ret = OCCwrapCSharpPINVOKE.Message_Msg_IsEdited(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_ExtendedString Get() {
        ///<summary>
        ///Returns the edited part of the message.
        ///</summary>
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.Message_Msg_Get(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    }
}
