/*
 * Wraps a native UTF-16 string object in a disposable managed class and forwards every operation
 * through OCCwrapCSharpPINVOKE, using the pointer held in swigCPtr. Construction gets a pointer
 * from a native factory and marks it owned. SubString, GetChar and the To* conversions also return
 * owning wrappers, while GetCharBuffer, ToCString and Assign return wrappers that do not own their
 * pointer. After each native call, the pending-exception slot is checked, so a native error is
 * thrown as a managed exception before any result is used. Dispose, whether called directly or
 * from the finalizer, deletes an owned native object once and then zeroes the handle.
 */
namespace OCC.NCollection {
using System;
using System.Runtime.InteropServices;

public class NCollection_Utf16String : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector cannot finalize
  /// the wrapper, and free the string, while a P/Invoke call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers and never read. Holding it keeps the owner reachable, so the
  /// owner's finalizer cannot run while this wrapper is alive.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false, Dispose only forgets the pointer and
  /// never deletes it.
  /// </summary>
  public NCollection_Utf16String(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when the pointer is not owned, because an owning wrapper needs nothing
  /// else kept alive. Assign passes this instance here.
  /// </summary>
  public NCollection_Utf16String(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which is what the copy constructor, IsEqual, Assign and
  /// Swap send to native code when given null.
  /// </summary>
  public static HandleRef getCPtr(NCollection_Utf16String obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~NCollection_Utf16String() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serializes an explicit Dispose with the finalizer or another thread
    // calling Dispose.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a repeated Dispose finds no ownership and skips the
          // delete.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Utf16String(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even for a non-owning or already zeroed wrapper, so the finalizer never runs after
      // any Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Every method here has the same shape: call native code, then throw any exception the native
  /// side recorded, so a failure is raised before the value is returned.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is created as owning (true), so disposing or finalizing it deletes that native
  /// value independently of this string.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_char32_t GetChar(int theCharIndex) {
    OCC.SWIG.SWIGTYPE_p_char32_t ret = new OCC.SWIG.SWIGTYPE_p_char32_t(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_GetChar(swigCPtr, theCharIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SWIG.SWIGTYPE_p_char16_t GetCharBuffer(int theCharIndex) {
    IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_GetCharBuffer(swigCPtr, theCharIndex);
    // A zero pointer becomes null rather than a wrapper. A non-null result is non-owning and holds
    // no reference to this string, so it does not keep this string reachable.
    OCC.SWIG.SWIGTYPE_p_char16_t ret = (cPtr == IntPtr.Zero) ? null : new OCC.SWIG.SWIGTYPE_p_char16_t(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each constructor chains to the owning (IntPtr, bool) constructor, so the new native object is
  /// deleted when this wrapper is disposed or finalized. The pending-exception check runs only
  /// after the chain has stored the pointer.
  /// </summary>
  public NCollection_Utf16String() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf16String__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null theCopy reaches the native factory as a zero handle via getCPtr.
  /// </summary>
  public NCollection_Utf16String(NCollection_Utf16String theCopy) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf16String__SWIG_1(NCollection_Utf16String.getCPtr(theCopy)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf16String(string theCopyUtf8, int theLength) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf16String__SWIG_2(theCopyUtf8, theLength), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf16String(string theCopyUtf8) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf16String__SWIG_3(theCopyUtf8), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf16String(OCC.SWIG.SWIGTYPE_p_char16_t theCopyUtf16, int theLength) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf16String__SWIG_4(OCC.SWIG.SWIGTYPE_p_char16_t.getCPtr(theCopyUtf16), theLength), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf16String(OCC.SWIG.SWIGTYPE_p_char16_t theCopyUtf16) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf16String__SWIG_5(OCC.SWIG.SWIGTYPE_p_char16_t.getCPtr(theCopyUtf16)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf16String(OCC.SWIG.SWIGTYPE_p_char32_t theCopyUtf32, int theLength) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf16String__SWIG_6(OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theCopyUtf32), theLength), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf16String(OCC.SWIG.SWIGTYPE_p_char32_t theCopyUtf32) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf16String__SWIG_7(OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theCopyUtf32)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces this string's contents in place and returns nothing. The one-argument overload calls
  /// a different native entry without a length.
  /// </summary>
  public void FromLocale(string theString, int theLength) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_FromLocale__SWIG_0(swigCPtr, theString, theLength);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void FromLocale(string theString) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_FromLocale__SWIG_1(swigCPtr, theString);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null theCompare is sent to native code as a zero handle. The bool comes straight from the
  /// native call.
  /// </summary>
  public bool IsEqual(NCollection_Utf16String theCompare) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_IsEqual(swigCPtr, NCollection_Utf16String.getCPtr(theCompare));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a separate owning wrapper, so its lifetime does not depend on this string.
  /// </summary>
  public NCollection_Utf16String SubString(int theStart, int theEnd) {
    NCollection_Utf16String ret = new NCollection_Utf16String(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_SubString(swigCPtr, theStart, theEnd), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with GetCharBuffer, a zero pointer gives null, and a non-null result is non-owning with no
  /// parent reference.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_char16_t ToCString() {
    IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_ToCString(swigCPtr);
    OCC.SWIG.SWIGTYPE_p_char16_t ret = (cPtr == IntPtr.Zero) ? null : new OCC.SWIG.SWIGTYPE_p_char16_t(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each To* conversion returns an owning wrapper of the target type. This includes ToUtf16, which
  /// gives a new wrapper rather than this instance.
  /// </summary>
  public NCollection_Utf8String ToUtf8() {
    NCollection_Utf8String ret = new NCollection_Utf8String(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_ToUtf8(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Utf16String ToUtf16() {
    NCollection_Utf16String ret = new NCollection_Utf16String(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_ToUtf16(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Utf32String ToUtf32() {
    NCollection_Utf32String ret = new NCollection_Utf32String(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_ToUtf32(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theBuffer and theSizeBytes are passed to native code as given, and the bool result is returned
  /// unchanged.
  /// </summary>
  public bool ToLocale(global::System.Text.StringBuilder theBuffer, int theSizeBytes) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_ToLocale(swigCPtr, theBuffer, theSizeBytes);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Empties the native string in place. The wrapper, its handle and its ownership stay unchanged.
  /// </summary>
  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new non-owning wrapper whose parent is this instance. Disposing the result never
  /// deletes anything, and holding it keeps this instance reachable. It is a different C# object
  /// from this.
  /// </summary>
  public NCollection_Utf16String Assign(NCollection_Utf16String theOther) {
    NCollection_Utf16String ret = new NCollection_Utf16String(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_Assign(swigCPtr, NCollection_Utf16String.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native objects are passed to the swap. The ref variable is never reassigned, so both
  /// C# references still name their original wrappers.
  /// </summary>
  public void Swap(ref NCollection_Utf16String theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf16String_Swap(swigCPtr, NCollection_Utf16String.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
