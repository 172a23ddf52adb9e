/*
 * Gives a managed, disposable handle to a native UTF-32 string object, sending each call through
 * OCCwrapCSharpPINVOKE with the pointer stored in swigCPtr. Constructors, SubString, GetChar and
 * the To* conversions produce wrappers that own their native pointer. GetCharBuffer, ToCString and
 * Assign produce wrappers that do not own it. Every native call is followed by a pending-exception
 * check, so errors recorded natively surface as managed exceptions before a result escapes.
 * Dispose, called directly or by the finalizer, deletes owned memory at most once and leaves a
 * zero handle behind.
 */
namespace OCC.NCollection {
using System;
using System.Runtime.InteropServices;

public class NCollection_Utf32String : IDisposable {
  /// <summary>
  /// Wrapping the pointer in a HandleRef keeps this object reachable for the duration of each
  /// P/Invoke call, so finalization cannot delete the string mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object. It is false for wrappers built over
  /// borrowed pointers.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Assigned only when the wrapper does not own its pointer. It is never read; the reference
  /// itself keeps the owning object from being collected first.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps a pointer obtained elsewhere. Passing false means this wrapper will never delete it.
  /// </summary>
  public NCollection_Utf32String(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// An owning wrapper ignores Parent, because it keeps nothing else alive. Assign uses this
  /// overload with itself as Parent.
  /// </summary>
  public NCollection_Utf32String(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// Returns a zero handle for null, so native calls that take another string receive a zero
  /// pointer in that case.
  /// </summary>
  public static HandleRef getCPtr(NCollection_Utf32String obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose has not run, since Dispose calls GC.SuppressFinalize.
  /// </summary>
  ~NCollection_Utf32String() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps a concurrent explicit Dispose and finalizer from both reaching the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is reset before deleting, so a second pass through Dispose cannot delete
          // again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Utf32String(swigCPtr);
        }
        // After this reset, a repeated Dispose skips the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppression happens whether or not anything was deleted, so the finalizer never follows a
      // Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native result is read first, then any exception recorded natively is thrown, so a failed
  /// call never returns a value.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning result: disposing or finalizing it deletes that native value, whatever happens to this
  /// string.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_char32_t GetChar(int theCharIndex) {
    OCC.SWIG.SWIGTYPE_p_char32_t ret = new OCC.SWIG.SWIGTYPE_p_char32_t(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_GetChar(swigCPtr, theCharIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SWIG.SWIGTYPE_p_char32_t GetCharBuffer(int theCharIndex) {
    IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_GetCharBuffer(swigCPtr, theCharIndex);
    // A zero native pointer yields null. Otherwise the wrapper is non-owning and holds no parent,
    // so it does not keep this string alive.
    OCC.SWIG.SWIGTYPE_p_char32_t ret = (cPtr == IntPtr.Zero) ? null : new OCC.SWIG.SWIGTYPE_p_char32_t(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All constructors chain to the owning two-argument form, so the native object is deleted with
  /// this wrapper. The exception check follows once the pointer is stored.
  /// </summary>
  public NCollection_Utf32String() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf32String__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null theCopy is forwarded as a zero handle through getCPtr.
  /// </summary>
  public NCollection_Utf32String(NCollection_Utf32String theCopy) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf32String__SWIG_1(NCollection_Utf32String.getCPtr(theCopy)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf32String(string theCopyUtf8, int theLength) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf32String__SWIG_2(theCopyUtf8, theLength), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf32String(string theCopyUtf8) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf32String__SWIG_3(theCopyUtf8), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf32String(OCC.SWIG.SWIGTYPE_p_char16_t theCopyUtf16, int theLength) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf32String__SWIG_4(OCC.SWIG.SWIGTYPE_p_char16_t.getCPtr(theCopyUtf16), theLength), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf32String(OCC.SWIG.SWIGTYPE_p_char16_t theCopyUtf16) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf32String__SWIG_5(OCC.SWIG.SWIGTYPE_p_char16_t.getCPtr(theCopyUtf16)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf32String(OCC.SWIG.SWIGTYPE_p_char32_t theCopyUtf32, int theLength) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf32String__SWIG_6(OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theCopyUtf32), theLength), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf32String(OCC.SWIG.SWIGTYPE_p_char32_t theCopyUtf32) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf32String__SWIG_7(OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theCopyUtf32)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites this string's contents in place. The overload without theLength calls a separate
  /// native entry.
  /// </summary>
  public void FromLocale(string theString, int theLength) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_FromLocale__SWIG_0(swigCPtr, theString, theLength);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void FromLocale(string theString) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_FromLocale__SWIG_1(swigCPtr, theString);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theCompare may be null, and is then passed as a zero handle. The result is returned as native
  /// code gives it.
  /// </summary>
  public bool IsEqual(NCollection_Utf32String theCompare) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_IsEqual(swigCPtr, NCollection_Utf32String.getCPtr(theCompare));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces an independent owning wrapper, which stays valid after this string is disposed.
  /// </summary>
  public NCollection_Utf32String SubString(int theStart, int theEnd) {
    NCollection_Utf32String ret = new NCollection_Utf32String(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_SubString(swigCPtr, theStart, theEnd), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same convention as GetCharBuffer: null for a zero pointer, otherwise a non-owning wrapper with
  /// no parent.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_char32_t ToCString() {
    IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_ToCString(swigCPtr);
    OCC.SWIG.SWIGTYPE_p_char32_t ret = (cPtr == IntPtr.Zero) ? null : new OCC.SWIG.SWIGTYPE_p_char32_t(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Conversions return owning wrappers of the target type. ToUtf32 gives a new wrapper, not this
  /// instance.
  /// </summary>
  public NCollection_Utf8String ToUtf8() {
    NCollection_Utf8String ret = new NCollection_Utf8String(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_ToUtf8(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Utf16String ToUtf16() {
    NCollection_Utf16String ret = new NCollection_Utf16String(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_ToUtf16(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Utf32String ToUtf32() {
    NCollection_Utf32String ret = new NCollection_Utf32String(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_ToUtf32(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The StringBuilder and theSizeBytes go to native code unchanged, and the bool result is
  /// returned as is.
  /// </summary>
  public bool ToLocale(global::System.Text.StringBuilder theBuffer, int theSizeBytes) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_ToLocale(swigCPtr, theBuffer, theSizeBytes);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the native contents. The handle and ownership flag are not touched.
  /// </summary>
  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and keeps this instance as its parent, so
  /// disposing it deletes nothing while it keeps this instance reachable.
  /// </summary>
  public NCollection_Utf32String Assign(NCollection_Utf32String theOther) {
    NCollection_Utf32String ret = new NCollection_Utf32String(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_Assign(swigCPtr, NCollection_Utf32String.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native contents are exchanged, but the ref parameter is never assigned, so the caller's
  /// variable still refers to the same wrapper.
  /// </summary>
  public void Swap(ref NCollection_Utf32String theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf32String_Swap(swigCPtr, NCollection_Utf32String.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
