/*
 * Wraps a native map whose keys and values are TCollection_AsciiString objects, so C# code can
 * build, fill, query, resize and clear it. Each instance holds a native handle and an ownership
 * flag. Only owning wrappers delete the native map, on Dispose or at finalization. After every
 * native call the SWIG pending-exception slot is checked, so a native error is thrown as a C#
 * exception from the method that caused it. The non-owning wrappers returned by Assign and
 * ChangeFind keep this map as their parent.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC
{
namespace NCollection
{

public class NCollection_DataMapOfAsciiStringAsciiString : IDisposable {
  /// <summary>
  /// Native pointer for this map. After Dispose it becomes a zero handle, and every later method
  /// call passes that zero pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native map. Constructors that create the native object set it,
  /// and Dispose clears it before the delete so the delete happens only once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the wrapper that owns the borrowed native memory, so that owner stays reachable while
  /// this wrapper exists. It is set only when cMemoryOwn is false.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false, this wrapper never deletes the native
  /// object.
  /// </summary>
  public NCollection_DataMapOfAsciiStringAsciiString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for non-owning wrappers; an owning wrapper ignores it.
  /// </summary>
  public NCollection_DataMapOfAsciiStringAsciiString(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
	if(!cMemoryOwn) {
		swigParent = Parent;
	}
  }

  /// <summary>
  /// Returns a zero handle for null, so passing a null wrapper to a native call sends a null
  /// pointer instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(NCollection_DataMapOfAsciiStringAsciiString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~NCollection_DataMapOfAsciiStringAsciiString() {
    Dispose();
  }

  /// <summary>
  /// Locks on this instance so concurrent calls cannot both delete. The ownership flag is cleared
  /// before the native delete and the handle is zeroed afterwards, so a second call only suppresses
  /// finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_DataMapOfAsciiStringAsciiString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each public constructor creates a native map and passes ownership true. A pending native
  /// exception is thrown after the handle is already stored.
  /// </summary>
  public NCollection_DataMapOfAsciiStringAsciiString() : this(SWIG.OCCwrapCSharpPINVOKE.new_NCollection_DataMapOfAsciiStringAsciiString__SWIG_0(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theAllocator is passed by its Standard_Transient handle, and a null allocator becomes a zero
  /// pointer.
  /// </summary>
  public NCollection_DataMapOfAsciiStringAsciiString(int theNbBuckets, NCollection.NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_NCollection_DataMapOfAsciiStringAsciiString__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_DataMapOfAsciiStringAsciiString(int theNbBuckets) : this(SWIG.OCCwrapCSharpPINVOKE.new_NCollection_DataMapOfAsciiStringAsciiString__SWIG_2(theNbBuckets), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native map from theOther's native handle. A null theOther is passed as a zero
  /// pointer.
  /// </summary>
  public NCollection_DataMapOfAsciiStringAsciiString(NCollection_DataMapOfAsciiStringAsciiString theOther) : this(SWIG.OCCwrapCSharpPINVOKE.new_NCollection_DataMapOfAsciiStringAsciiString__SWIG_3(NCollection_DataMapOfAsciiStringAsciiString.getCPtr(theOther)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both native handles. The C# reference held in theOther is not reassigned.
  /// </summary>
  public void Exchange(ref NCollection_DataMapOfAsciiStringAsciiString theOther) {
    SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_Exchange(swigCPtr, NCollection_DataMapOfAsciiStringAsciiString.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and keeps this map as parent. Disposing it never
  /// deletes native memory, and this map stays reachable while the result is in use.
  /// </summary>
  public NCollection_DataMapOfAsciiStringAsciiString Assign(NCollection_DataMapOfAsciiStringAsciiString theOther) {
    NCollection_DataMapOfAsciiStringAsciiString ret = new NCollection_DataMapOfAsciiStringAsciiString(SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_Assign(swigCPtr, NCollection_DataMapOfAsciiStringAsciiString.getCPtr(theOther)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_ReSize(swigCPtr, N);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Key and item are passed by native handle, and the bool result comes straight from the native
  /// call.
  /// </summary>
  public bool Bind(TCollection.TCollection_AsciiString theKey, TCollection.TCollection_AsciiString theItem) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_Bind(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theKey), TCollection.TCollection_AsciiString.getCPtr(theItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(TCollection.TCollection_AsciiString theKey) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_IsBound(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theKey));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(TCollection.TCollection_AsciiString theKey) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_UnBind(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theKey));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned string wrapper owns the pointer that the native call gives back, so disposing it
  /// deletes that native string.
  /// </summary>
  public TCollection.TCollection_AsciiString Find(TCollection.TCollection_AsciiString theKey) {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_Find__SWIG_0(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theKey)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theValue's native handle is passed to native code, and the C# reference itself is never
  /// reassigned. A null theValue reaches native code as a zero pointer.
  /// </summary>
  public bool Find(TCollection.TCollection_AsciiString theKey, ref TCollection.TCollection_AsciiString theValue) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_Find__SWIG_1(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theKey), TCollection.TCollection_AsciiString.getCPtr(theValue));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Find, this string wrapper does not own its pointer and keeps this map as parent. It is
  /// returned inside a CRef.
  /// </summary>
  public TCollection.TCollection_AsciiString.CRef ChangeFind(TCollection.TCollection_AsciiString theKey) {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_ChangeFind(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theKey)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new TCollection.TCollection_AsciiString.CRef(ret);
  }

  /// <summary>
  /// The three Clear overloads each call their own native entry point: one takes the
  /// doReleaseMemory flag, one takes nothing, and one takes an allocator handle.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_Clear__SWIG_1(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null allocator is sent as a zero pointer through the Standard_Transient handle.
  /// </summary>
  public void Clear(NCollection_BaseAllocator theAllocator) {
    SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is read from native code on every call; nothing is cached on the C# side.
  /// </summary>
  public int Size() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_Size(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

}
