/*
 * Wraps a native iterator over NCollection_DataMapOfAsciiStringAsciiString, created from a map's
 * native handle. Each method forwards to a native call and then rethrows any pending native
 * exception. Key and Value return owning string wrappers, while ChangeValue returns a non-owning
 * wrapper whose parent is the iterator. Disposal follows the same once-only, owner-only delete as
 * the map wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC
{
namespace NCollection
{

public class NCollection_DataMapOfAsciiStringAsciiString_Iterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers that were created with a parent.
  /// </summary>
  protected object swigParent;

  public NCollection_DataMapOfAsciiStringAsciiString_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NCollection_DataMapOfAsciiStringAsciiString_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
	if(!cMemoryOwn) {
		swigParent = Parent;
	}
  }

  public static HandleRef getCPtr(NCollection_DataMapOfAsciiStringAsciiString_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_DataMapOfAsciiStringAsciiString_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_DataMapOfAsciiStringAsciiString_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Only the map's native handle is passed, and arg0 is not stored anywhere, so the map wrapper's
  /// lifetime is left to the caller. A null map is passed as a zero pointer.
  /// </summary>
  public NCollection_DataMapOfAsciiStringAsciiString_Iterator(NCollection_DataMapOfAsciiStringAsciiString arg0) : this(SWIG.OCCwrapCSharpPINVOKE.new_NCollection_DataMapOfAsciiStringAsciiString_Iterator(NCollection_DataMapOfAsciiStringAsciiString.getCPtr(arg0)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result comes directly from the native iterator; no position is tracked in C#.
  /// </summary>
  public bool More() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_Iterator_More(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_Iterator_Next(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning wrapper, so disposing it deletes the native string pointer returned for the
  /// current key.
  /// </summary>
  public TCollection.TCollection_AsciiString Key() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_Iterator_Key(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as Key: the returned wrapper deletes its native pointer on Dispose.
  /// </summary>
  public TCollection.TCollection_AsciiString Value() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_Iterator_Value(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper with this iterator as parent, returned inside a CRef. Disposing it does not
  /// delete native memory.
  /// </summary>
  public TCollection.TCollection_AsciiString.CRef ChangeValue() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.NCollection_DataMapOfAsciiStringAsciiString_Iterator_ChangeValue(swigCPtr), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new TCollection.TCollection_AsciiString.CRef(ret);
  }

}

}

}
