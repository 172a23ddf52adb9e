/*
 * Wraps a native ASCII string object in a managed class: each instance holds a native pointer and
 * a flag saying whether it owns that pointer, and each string operation forwards to a matching
 * entry in OCCwrapCSharpPINVOKE, passing its own handle and turning wrapper arguments into handles
 * with getCPtr. After each native call the method checks SWIGPendingException and rethrows any
 * exception the native side recorded, before it returns a result. Methods that yield a new string
 * (Cat, Split, SubString, Token, MakeCopy) wrap the returned pointer as an owned instance, which
 * is released when that wrapper is disposed or finalized. Dispose frees owned memory once and
 * zeroes the handle. The nested CRef struct lets callers choose between sharing a wrapper and
 * copying it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.TCollection {

/// <summary>
/// Equals, GetHashCode and == are not overridden here, so they compare wrapper identity: two
/// wrappers holding the same text are not equal to them. Use IsEqual, IsSameString and HashCode to
/// compare by content.
/// </summary>
public class TCollection_AsciiString : IDisposable {
  /// <summary>
  /// HandleRef pairs the native address with this wrapper, so the wrapper stays reachable until a
  /// P/Invoke call that uses it returns. After Dispose it is a zero handle, and any later method
  /// passes that zero handle to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. False for borrowed pointers, whose lifetime
  /// belongs to someone else. Dispose clears it before the delete call.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// For borrowed pointers this holds the owning object, so the garbage collector cannot reclaim
  /// that parent, and the native memory it manages, while this wrapper is still in use.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer without copying it. The string-returning methods below call
  /// this with cMemoryOwn true, which hands deletion of the result to the new wrapper.
  /// </summary>
  public TCollection_AsciiString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for borrowed pointers. An owning wrapper keeps its own memory alive, so
  /// in that case Parent is ignored and the parent may be collected.
  /// </summary>
  public TCollection_AsciiString(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null maps to a zero handle instead of throwing, so a null argument reaches the native call as
  /// a zero pointer; for example getCPtr(null) yields HandleRef(null, IntPtr.Zero). Ownership is
  /// not transferred: the wrapper keeps its flag and still deletes its object on Dispose.
  /// </summary>
  public static HandleRef getCPtr(TCollection_AsciiString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers whose Dispose was never called, because Dispose suppresses
  /// finalization. It releases owned native memory that the caller forgot to dispose.
  /// </summary>
  ~TCollection_AsciiString() {
    Dispose();
  }

  /// <summary>
  /// Calling it more than once is harmless. On the first call with an owned, non-zero pointer, the
  /// flag goes from true to false, the native delete runs and the handle becomes zero. A second
  /// call sees a zero handle and only suppresses finalization again. The lock serializes concurrent
  /// Dispose calls on one instance, so the delete runs at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete means that no later path through this method can
          // issue a second delete for the same pointer.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TCollection_AsciiString(swigCPtr);
        }
        // Borrowed handles are zeroed as well, so after Dispose the wrapper no longer refers to
        // memory it may not outlive.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the handle was already zero, so the finalizer never calls Dispose
      // again for a wrapper that was disposed explicitly.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each constructor calls its own native constructor, adopts the result as owned through the
  /// two-argument constructor, and only then checks for a pending exception. Because the chained
  /// constructor has already stored the pointer with ownership, a throw here still leaves an object
  /// whose finalizer can release that pointer.
  /// </summary>
  public TCollection_AsciiString() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_AsciiString__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native string from a single character.
  /// </summary>
  public TCollection_AsciiString(char aChar) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_AsciiString__SWIG_1(aChar), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// length and filler are passed through unchanged; no managed check rejects a negative or zero
  /// length, so any range handling happens natively.
  /// </summary>
  public TCollection_AsciiString(int length, char filler) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_AsciiString__SWIG_2(length, filler), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native string from an integer. Conversion to text happens on the native side;
  /// nothing is formatted in managed code.
  /// </summary>
  public TCollection_AsciiString(int value) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_AsciiString__SWIG_3(value), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from a double. Number formatting is decided natively, not by .NET culture settings.
  /// </summary>
  public TCollection_AsciiString(double value) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_AsciiString__SWIG_4(value), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy construction goes through the native copy constructor. A null astring arrives as a zero
  /// handle. The result is a separate owned wrapper whose lifetime does not depend on astring's
  /// wrapper.
  /// </summary>
  public TCollection_AsciiString(TCollection_AsciiString astring) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_AsciiString__SWIG_5(TCollection_AsciiString.getCPtr(astring)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Combines an existing string with a trailing character. The three overloads that follow differ
  /// only in the type of message and call distinct native entries.
  /// </summary>
  public TCollection_AsciiString(TCollection_AsciiString astring, char message) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_AsciiString__SWIG_6(TCollection_AsciiString.getCPtr(astring), message), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The managed message string is marshalled according to the P/Invoke declaration of the native
  /// entry.
  /// </summary>
  public TCollection_AsciiString(TCollection_AsciiString astring, string message) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_AsciiString__SWIG_7(TCollection_AsciiString.getCPtr(astring), message), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both operands are wrappers converted with getCPtr; either one may be null and then arrives as
  /// a zero handle.
  /// </summary>
  public TCollection_AsciiString(TCollection_AsciiString astring, TCollection_AsciiString message) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_AsciiString__SWIG_8(TCollection_AsciiString.getCPtr(astring), TCollection_AsciiString.getCPtr(message)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts from an extended string. replaceNonAscii is forwarded unchanged for the native side
  /// to apply to characters that are not ASCII.
  /// </summary>
  public TCollection_AsciiString(TCollection_ExtendedString astring, char replaceNonAscii) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_AsciiString__SWIG_9(TCollection_ExtendedString.getCPtr(astring), replaceNonAscii), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload without replaceNonAscii calls a separate native entry; it does not supply a
  /// default character in managed code.
  /// </summary>
  public TCollection_AsciiString(TCollection_ExtendedString astring) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_AsciiString__SWIG_10(TCollection_ExtendedString.getCPtr(astring)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds directly from a managed string. The theStringUtf parameter is handed to the native
  /// constructor exactly as given.
  /// </summary>
  public TCollection_AsciiString(string theStringUtf) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_AsciiString__SWIG_11(theStringUtf), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The AssignCat overloads return nothing, so the combined text exists only in this wrapper's
  /// native object. Cat instead returns a new owned wrapper that the caller must dispose.
  /// </summary>
  public void AssignCat(char other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_AssignCat__SWIG_0(swigCPtr, other);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends an integer in place; the text form of the number is produced natively.
  /// </summary>
  public void AssignCat(int other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_AssignCat__SWIG_1(swigCPtr, other);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends a double in place, with formatting done natively.
  /// </summary>
  public void AssignCat(double other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_AssignCat__SWIG_2(swigCPtr, other);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends a managed string in place through the native entry.
  /// </summary>
  public void AssignCat(string other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_AssignCat__SWIG_3(swigCPtr, other);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other is passed as a zero handle; this wrapper's handle and ownership stay unchanged.
  /// </summary>
  public void AssignCat(TCollection_AsciiString other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_AssignCat__SWIG_4(swigCPtr, TCollection_AsciiString.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes case in place through the handle. Nothing is returned, and the result is visible only
  /// through later calls on this wrapper.
  /// </summary>
  public void Capitalize() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Capitalize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wrapper is created, and owns its pointer, before the pending-exception check. If
  /// that check throws, ret becomes unreachable and its finalizer releases the pointer. On success
  /// the caller receives a new owned object and should dispose it.
  /// </summary>
  public TCollection_AsciiString Cat(char other) {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Cat__SWIG_0(swigCPtr, other), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership pattern as the char overload; only the native entry and argument type differ.
  /// </summary>
  public TCollection_AsciiString Cat(int other) {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Cat__SWIG_1(swigCPtr, other), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern for a double operand, with formatting done natively.
  /// </summary>
  public TCollection_AsciiString Cat(double other) {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Cat__SWIG_2(swigCPtr, other), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern for a managed string operand.
  /// </summary>
  public TCollection_AsciiString Cat(string other) {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Cat__SWIG_3(swigCPtr, other), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null other becomes a zero handle. The returned wrapper is independent of both this wrapper
  /// and other for disposal.
  /// </summary>
  public TCollection_AsciiString Cat(TCollection_AsciiString other) {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Cat__SWIG_4(swigCPtr, TCollection_AsciiString.getCPtr(other)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Width and Filler are forwarded unchanged. Center, LeftJustify and RightJustify all modify this
  /// native object in place and return nothing.
  /// </summary>
  public void Center(int Width, char Filler) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Center(swigCPtr, Width, Filler);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// CaseSensitive is forwarded as given. The overload below without it calls a different native
  /// entry rather than passing a managed default.
  /// </summary>
  public void ChangeAll(char aChar, char NewChar, bool CaseSensitive) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_ChangeAll__SWIG_0(swigCPtr, aChar, NewChar, CaseSensitive);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same operation through its own native entry, with no case flag.
  /// </summary>
  public void ChangeAll(char aChar, char NewChar) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_ChangeAll__SWIG_1(swigCPtr, aChar, NewChar);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Empties the native content; the wrapper keeps its handle and ownership, so it can still be
  /// used and must still be disposed.
  /// </summary>
  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces this object's content from a managed string. Unlike the constructors, no new native
  /// object or wrapper is created.
  /// </summary>
  public void Copy(string fromwhere) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Copy__SWIG_0(swigCPtr, fromwhere);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces content from another wrapper; a null fromwhere is passed as a zero handle.
  /// </summary>
  public void Copy(TCollection_AsciiString fromwhere) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Copy__SWIG_1(swigCPtr, TCollection_AsciiString.getCPtr(fromwhere));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Whatever the native move does to theOther's content, theOther's wrapper keeps its handle and
  /// ownership flag, so it still needs its own Dispose.
  /// </summary>
  public void Move(TCollection_AsciiString theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Move(swigCPtr, TCollection_AsciiString.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther is taken by ref but never reassigned. Only the handle it currently holds is passed,
  /// so the caller's variable still refers to the same wrapper afterwards; only native contents can
  /// change.
  /// </summary>
  public void Swap(ref TCollection_AsciiString theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Swap(swigCPtr, TCollection_AsciiString.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned position comes straight from the native call, with no managed adjustment.
  /// FromIndex and ToIndex are not range-checked here.
  /// </summary>
  public int FirstLocationInSet(TCollection_AsciiString Set, int FromIndex, int ToIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_FirstLocationInSet(swigCPtr, TCollection_AsciiString.getCPtr(Set), FromIndex, ToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same conventions as FirstLocationInSet; a null Set is passed as a zero handle.
  /// </summary>
  public int FirstLocationNotInSet(TCollection_AsciiString Set, int FromIndex, int ToIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_FirstLocationNotInSet(swigCPtr, TCollection_AsciiString.getCPtr(Set), FromIndex, ToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The where index is forwarded unchanged to the native entry; any bounds failure comes back as a
  /// rethrown pending exception.
  /// </summary>
  public void Insert(int where, char what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Insert__SWIG_0(swigCPtr, where, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the char overload, but inserts a managed string.
  /// </summary>
  public void Insert(int where, string what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Insert__SWIG_1(swigCPtr, where, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts another wrapper's content; a null what becomes a zero handle.
  /// </summary>
  public void Insert(int where, TCollection_AsciiString what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Insert__SWIG_2(swigCPtr, where, TCollection_AsciiString.getCPtr(what));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index is forwarded unchanged. InsertAfter and InsertBefore call separate native entries, so
  /// their placement differs only natively.
  /// </summary>
  public void InsertAfter(int Index, TCollection_AsciiString other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_InsertAfter(swigCPtr, Index, TCollection_AsciiString.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same conventions as InsertAfter.
  /// </summary>
  public void InsertBefore(int Index, TCollection_AsciiString other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_InsertBefore(swigCPtr, Index, TCollection_AsciiString.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side each time; nothing is cached in the wrapper.
  /// </summary>
  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Content comparison with a managed string. This is unrelated to object.Equals, which this class
  /// leaves as reference equality.
  /// </summary>
  public bool IsEqual(string other) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_IsEqual__SWIG_0(swigCPtr, other);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Content comparison with another wrapper; a null other is passed as a zero handle.
  /// </summary>
  public bool IsEqual(TCollection_AsciiString other) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_IsEqual__SWIG_1(swigCPtr, TCollection_AsciiString.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate native entry for inequality, not a negation of IsEqual computed in managed code.
  /// </summary>
  public bool IsDifferent(string other) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_IsDifferent__SWIG_0(swigCPtr, other);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapper overload of IsDifferent; a null other becomes a zero handle.
  /// </summary>
  public bool IsDifferent(TCollection_AsciiString other) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_IsDifferent__SWIG_1(swigCPtr, TCollection_AsciiString.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ordering is decided natively; the managed side only forwards the string and returns the bool.
  /// </summary>
  public bool IsLess(string other) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_IsLess__SWIG_0(swigCPtr, other);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapper overload of IsLess; same null handling as the other wrapper overloads.
  /// </summary>
  public bool IsLess(TCollection_AsciiString other) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_IsLess__SWIG_1(swigCPtr, TCollection_AsciiString.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate native entry for ordering in the other direction.
  /// </summary>
  public bool IsGreater(string other) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_IsGreater__SWIG_0(swigCPtr, other);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapper overload of IsGreater.
  /// </summary>
  public bool IsGreater(TCollection_AsciiString other) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_IsGreater__SWIG_1(swigCPtr, TCollection_AsciiString.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Prefix test against another wrapper; there is no managed string overload.
  /// </summary>
  public bool StartsWith(TCollection_AsciiString theStartString) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_StartsWith(swigCPtr, TCollection_AsciiString.getCPtr(theStartString));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Suffix test against another wrapper.
  /// </summary>
  public bool EndsWith(TCollection_AsciiString theEndString) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_EndsWith(swigCPtr, TCollection_AsciiString.getCPtr(theEndString));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Conversion happens natively. Text that cannot be converted surfaces as a rethrown pending
  /// exception or as the native result; IsIntegerValue can be called first to test.
  /// </summary>
  public int IntegerValue() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_IntegerValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A native check that lets callers avoid calling IntegerValue on text that cannot be converted.
  /// </summary>
  public bool IsIntegerValue() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_IsIntegerValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theToCheckFull is forwarded unchanged. The parameterless overload below uses its own native
  /// entry rather than a managed default.
  /// </summary>
  public bool IsRealValue(bool theToCheckFull) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_IsRealValue__SWIG_0(swigCPtr, theToCheckFull);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless variant of IsRealValue, with its own native entry.
  /// </summary>
  public bool IsRealValue() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_IsRealValue__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A content test evaluated natively on each call.
  /// </summary>
  public bool IsAscii() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_IsAscii(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adjusts this object in place; no new wrapper is created.
  /// </summary>
  public void LeftAdjust() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_LeftAdjust(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Width and Filler are forwarded as given; see Center.
  /// </summary>
  public void LeftJustify(int Width, char Filler) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_LeftJustify(swigCPtr, Width, Filler);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call crosses into native code, so loops that test the length on every pass pay that cost
  /// every time.
  /// </summary>
  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Position search for another wrapper within the given range. A null other becomes a zero
  /// handle, and the index range is not checked here.
  /// </summary>
  public int Location(TCollection_AsciiString other, int FromIndex, int ToIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Location__SWIG_0(swigCPtr, TCollection_AsciiString.getCPtr(other), FromIndex, ToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four arguments are passed in order to a separate native entry; their meaning is decided
  /// natively.
  /// </summary>
  public int Location(int N, char C, int FromIndex, int ToIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Location__SWIG_1(swigCPtr, N, C, FromIndex, ToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In-place case change, like UpperCase and Capitalize.
  /// </summary>
  public void LowerCase() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_LowerCase(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Puts other's content in front of this object's content, in place. A null other is passed as a
  /// zero handle.
  /// </summary>
  public void Prepend(TCollection_AsciiString other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Prepend(swigCPtr, TCollection_AsciiString.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream wrapper is converted with its own getCPtr, so a null astream arrives natively as a
  /// zero handle.
  /// </summary>
  public void Print(OCC.SWIG.SWIGTYPE_p_Standard_OStream astream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Print(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(astream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills this object from a native input stream passed by its handle.
  /// </summary>
  public void Read(OCC.SWIG.SWIGTYPE_p_Standard_IStream astream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Read(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(astream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native conversion to double; compare IsRealValue for checking beforehand.
  /// </summary>
  public double RealValue() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_RealValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes matching characters in place. The case flag is forwarded; the one-argument overload
  /// uses a different native entry.
  /// </summary>
  public void RemoveAll(char C, bool CaseSensitive) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_RemoveAll__SWIG_0(swigCPtr, C, CaseSensitive);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Variant with no case flag.
  /// </summary>
  public void RemoveAll(char what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_RemoveAll__SWIG_1(swigCPtr, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// where and ahowmany are forwarded unchanged; the one-argument overload calls a different native
  /// entry instead of defaulting ahowmany.
  /// </summary>
  public void Remove(int where, int ahowmany) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Remove__SWIG_0(swigCPtr, where, ahowmany);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-argument removal, through its own native entry.
  /// </summary>
  public void Remove(int where) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Remove__SWIG_1(swigCPtr, where);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// In-place adjustment through the native entry.
  /// </summary>
  public void RightAdjust() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_RightAdjust(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Width and Filler are forwarded as given; see Center.
  /// </summary>
  public void RightJustify(int Width, char Filler) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_RightJustify(swigCPtr, Width, Filler);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The position is returned as the native side reports it, including whatever value signals no
  /// match.
  /// </summary>
  public int Search(string what) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Search__SWIG_0(swigCPtr, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapper overload; a null what becomes a zero handle.
  /// </summary>
  public int Search(TCollection_AsciiString what) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Search__SWIG_1(swigCPtr, TCollection_AsciiString.getCPtr(what));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Searches from the end; the result is forwarded without adjustment.
  /// </summary>
  public int SearchFromEnd(string what) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_SearchFromEnd__SWIG_0(swigCPtr, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapper overload of SearchFromEnd.
  /// </summary>
  public int SearchFromEnd(TCollection_AsciiString what) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_SearchFromEnd__SWIG_1(swigCPtr, TCollection_AsciiString.getCPtr(what));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overwrites content at where, in place. Bounds are checked only natively.
  /// </summary>
  public void SetValue(int where, char what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_SetValue__SWIG_0(swigCPtr, where, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the char overload, with a managed string.
  /// </summary>
  public void SetValue(int where, string what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_SetValue__SWIG_1(swigCPtr, where, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same, with another wrapper's content; a null what becomes a zero handle.
  /// </summary>
  public void SetValue(int where, TCollection_AsciiString what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_SetValue__SWIG_2(swigCPtr, where, TCollection_AsciiString.getCPtr(what));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned wrapper for the split-off part. This wrapper's own handle and ownership
  /// are unchanged.
  /// </summary>
  public TCollection_AsciiString Split(int where) {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Split(swigCPtr, where), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned wrapper; the range is forwarded unchanged and checked only natively.
  /// </summary>
  public TCollection_AsciiString SubString(int FromIndex, int ToIndex) {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_SubString(swigCPtr, FromIndex, ToIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides object.ToString, so string interpolation and debuggers show the native content. Each
  /// call marshals a fresh managed string, and it can throw a pending native exception like any
  /// other method here.
  /// </summary>
  public override string ToString() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_ToString(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned wrapper holding the selected token; separators and whichone are forwarded
  /// unchanged.
  /// </summary>
  public TCollection_AsciiString Token(string separators, int whichone) {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Token__SWIG_0(swigCPtr, separators, whichone), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Variant without whichone; it uses its own native entry, not a managed default.
  /// </summary>
  public TCollection_AsciiString Token(string separators) {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Token__SWIG_1(swigCPtr, separators), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Variant with no arguments, again through a separate native entry.
  /// </summary>
  public TCollection_AsciiString Token() {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Token__SWIG_2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shortens this object in place; ahowmany is forwarded unchanged.
  /// </summary>
  public void Trunc(int ahowmany) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Trunc(swigCPtr, ahowmany);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// In-place case change.
  /// </summary>
  public void UpperCase() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_UpperCase(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native count; unlike Length, it comes from a separate native entry.
  /// </summary>
  public int UsefullLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_UsefullLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads one character at where; an index out of range surfaces as a rethrown pending exception
  /// or as the native result.
  /// </summary>
  public char Value(int where) {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_Value(swigCPtr, where);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native content hash as a uint, separate from GetHashCode, which this class does not override.
  /// Dictionaries keyed by content need a comparer built on HashCode and IsEqual.
  /// </summary>
  public uint HashCode() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_HashCode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so neither argument needs to be non-null: nulls are passed as zero handles. For
  /// example, IsSameString(null, null, true) sends two IntPtr.Zero handles to the native entry.
  /// </summary>
  public static bool IsSameString(TCollection_AsciiString theString1, TCollection_AsciiString theString2, bool theIsCaseSensitive) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_IsSameString(TCollection_AsciiString.getCPtr(theString1), TCollection_AsciiString.getCPtr(theString2), theIsCaseSensitive);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces a new owned wrapper for a copy of the native object. CRef.AsCopy relies on this.
  /// </summary>
  public TCollection_AsciiString MakeCopy() {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Carries a wrapper and lets the receiver choose between sharing it (AsReference) and taking an
  /// independent owned copy (AsCopy).
  /// </summary>
  public struct CRef
  {
        /// <summary>
        /// May be null, and default(CRef) has a null Ptr. Nothing here validates it.
        /// </summary>
        public TCollection_AsciiString Ptr;

        public CRef(TCollection_AsciiString ptr)
        {
            Ptr = ptr;
        }

        /// <summary>
        /// Returns the same wrapper, not a copy, so disposing the result disposes the instance the
        /// CRef holds.
        /// </summary>
        public TCollection_AsciiString AsReference()
        {
            return Ptr;
        }

        /// <summary>
        /// Calls MakeCopy on Ptr, so a null Ptr throws NullReferenceException. The returned wrapper
        /// owns its native object and needs its own Dispose.
        /// </summary>
        public TCollection_AsciiString AsCopy()
        {
            return Ptr.MakeCopy();
        }

  }

}

}
