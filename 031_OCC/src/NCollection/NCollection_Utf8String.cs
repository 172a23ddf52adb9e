/*
 * Wraps a native UTF-8 string object behind a managed handle. Each member passes swigCPtr to a
 * matching OCCwrapCSharpPINVOKE entry point. After the call it checks SWIGPendingException and
 * rethrows anything the native side recorded, so native errors surface as managed exceptions on
 * the calling thread. swigCMemOwn decides whether Dispose or the finalizer deletes the native
 * object. SubString and the ToUtf conversions return new owning wrappers, while Assign returns a
 * non-owning view tied to this instance. After disposal the handle is zero, and later calls hand
 * the native side a null pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.NCollection {

public class NCollection_Utf8String : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until a
  /// P/Invoke call that uses it returns, so the finalizer cannot run in the middle of that call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only for non-owning wrappers, so that the object owning the native memory is not
  /// collected while this view is still reachable.
  /// </summary>
  protected object swigParent;

  public NCollection_Utf8String(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when cMemoryOwn is false. An owning wrapper ignores it and swigParent
  /// stays null.
  /// </summary>
  public NCollection_Utf8String(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {		
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle. Passing null to IsEqual, Assign, Swap or the copy
  /// constructor therefore sends a null native pointer instead of throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NCollection_Utf8String obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~NCollection_Utf8String() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps an explicit Dispose from overlapping the finalizer or a
    // Dispose on another thread.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so a repeated or re-entered Dispose cannot free the
          // same native object twice.
          swigCMemOwn = false;
          global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Utf8String(swigCPtr);
        }
        // The handle is zeroed for owning and non-owning wrappers alike. A second Dispose finds it
        // zero and goes straight to SuppressFinalize.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public int Size() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_Size(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_Length(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned char32_t pointer wrapper is created as owning, so its native storage belongs to
  /// that wrapper and is freed when it is disposed.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_char32_t GetChar(int theCharIndex) {
    OCC.SWIG.SWIGTYPE_p_char32_t ret = new OCC.SWIG.SWIGTYPE_p_char32_t(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_GetChar(swigCPtr, theCharIndex), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetCharBuffer(int theCharIndex) {
    string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_GetCharBuffer(swigCPtr, theCharIndex);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor stores the new pointer as owned before the pending-exception check
  /// runs.
  /// </summary>
  public NCollection_Utf8String() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf8String__SWIG_0(), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf8String(NCollection_Utf8String theCopy) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf8String__SWIG_1(NCollection_Utf8String.getCPtr(theCopy)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-argument form forwards theLength with the UTF-8 source. The one-argument form leaves
  /// the extent entirely to the native side.
  /// </summary>
  public NCollection_Utf8String(string theCopyUtf8, int theLength) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf8String__SWIG_2(theCopyUtf8, theLength), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf8String(string theCopyUtf8) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf8String__SWIG_3(theCopyUtf8), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The char16_t pointer is passed by handle only, and this wrapper takes no ownership of the
  /// source buffer.
  /// </summary>
  public NCollection_Utf8String(OCC.SWIG.SWIGTYPE_p_char16_t theCopyUtf16, int theLength) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf8String__SWIG_4(OCC.SWIG.SWIGTYPE_p_char16_t.getCPtr(theCopyUtf16), theLength), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf8String(OCC.SWIG.SWIGTYPE_p_char16_t theCopyUtf16) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf8String__SWIG_5(OCC.SWIG.SWIGTYPE_p_char16_t.getCPtr(theCopyUtf16)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf8String(OCC.SWIG.SWIGTYPE_p_char32_t theCopyUtf32, int theLength) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf8String__SWIG_6(OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theCopyUtf32), theLength), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Utf8String(OCC.SWIG.SWIGTYPE_p_char32_t theCopyUtf32) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Utf8String__SWIG_7(OCC.SWIG.SWIGTYPE_p_char32_t.getCPtr(theCopyUtf32)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the contents of the existing native string. The handle and ownership flag of this
  /// wrapper stay as they were.
  /// </summary>
  public void FromLocale(string theString, int theLength) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_FromLocale__SWIG_0(swigCPtr, theString, theLength);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void FromLocale(string theString) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_FromLocale__SWIG_1(swigCPtr, theString);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null theCompare is sent as a zero handle. The bool result comes straight from the native
  /// comparison.
  /// </summary>
  public bool IsEqual(NCollection_Utf8String theCompare) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_IsEqual(swigCPtr, NCollection_Utf8String.getCPtr(theCompare));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a separate owning wrapper, so disposing the substring does not affect this string, and
  /// the reverse also holds.
  /// </summary>
  public NCollection_Utf8String SubString(int theStart, int theEnd) {
    NCollection_Utf8String ret = new NCollection_Utf8String(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_SubString(swigCPtr, theStart, theEnd), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToCString() {
    string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_ToCString(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Utf8String ToUtf8() {
    NCollection_Utf8String ret = new NCollection_Utf8String(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_ToUtf8(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion results are new owning wrappers of the other string classes, and each one needs
  /// its own disposal.
  /// </summary>
  public NCollection_Utf16String ToUtf16() {
    NCollection_Utf16String ret = new NCollection_Utf16String(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_ToUtf16(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Utf32String ToUtf32() {
    NCollection_Utf32String ret = new NCollection_Utf32String(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_ToUtf32(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The StringBuilder and theSizeBytes are passed separately and are not checked against each
  /// other here. The bool result is the native return value unchanged.
  /// </summary>
  public bool ToLocale(global::System.Text.StringBuilder theBuffer, int theSizeBytes) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_ToLocale(swigCPtr, theBuffer, theSizeBytes);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_IsEmpty(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Empties the native string in place. The wrapper stays usable, unlike after Dispose.
  /// </summary>
  public void Clear() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_Clear(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is non-owning and records this instance as its parent. Disposing it frees nothing,
  /// and this instance stays alive while the result is reachable.
  /// </summary>
  public NCollection_Utf8String Assign(NCollection_Utf8String theOther) {
    NCollection_Utf8String ret = new NCollection_Utf8String(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_Assign(swigCPtr, NCollection_Utf8String.getCPtr(theOther)), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native contents behind the two handles are exchanged. The method never reassigns the
  /// ref variable itself.
  /// </summary>
  public void Swap(ref NCollection_Utf8String theOther) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Utf8String_Swap(swigCPtr, NCollection_Utf8String.getCPtr(theOther));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
