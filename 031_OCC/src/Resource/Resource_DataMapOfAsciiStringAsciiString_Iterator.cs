/*
 * Wraps a native iterator over a string-to-string map. It is built from a map wrapper and driven
 * by calling More, then Key or Value, then Next, all through P/Invoke with a pending-exception
 * check after each call. Ownership and disposal work as in the map wrapper. Key and Value return
 * owning copies, while ChangeValue returns a non-owning reference that keeps the iterator as its
 * parent.
 */
namespace OCC.Resource {

using OCC.SWIG;

public class Resource_DataMapOfAsciiStringAsciiString_Iterator : global::System.IDisposable {
  /// <summary>
  /// Native iterator pointer; it is zeroed by Dispose, after which calls pass a null pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native iterator; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public Resource_DataMapOfAsciiStringAsciiString_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Resource_DataMapOfAsciiStringAsciiString_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The parent is kept only when the iterator does not own its pointer.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null iterator yields a zero handle.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Resource_DataMapOfAsciiStringAsciiString_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer is a fallback release for iterators that were never disposed.
  /// </summary>
  ~Resource_DataMapOfAsciiStringAsciiString_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // Lock plus zero-handle check make repeated Dispose calls harmless; the first call deletes an
    // owned iterator.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Resource_DataMapOfAsciiStringAsciiString_Iterator(swigCPtr);
        }
        // The handle is zeroed whether or not the pointer was owned.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Only the map's native pointer is passed on; the iterator wrapper keeps no managed reference to
  /// arg0.
  /// </summary>
  public Resource_DataMapOfAsciiStringAsciiString_Iterator(OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString arg0) : this(OCCwrapCSharpPINVOKE.new_Resource_DataMapOfAsciiStringAsciiString_Iterator(OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checked before Key, Value or ChangeValue on each step of the loop.
  /// </summary>
  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Advances the native iterator to the next entry.
  /// </summary>
  public void Next() {
    OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_AsciiString Key() {
    // Owning wrapper (true) around the key the native call returns, so the caller disposes it
    // independently of the map.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_Iterator_Key(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_AsciiString Value() {
    // Owning wrapper around the returned value, so editing it does not touch the map entry.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_AsciiString.CRef ChangeValue() {
    // Non-owning wrapper tied to this iterator; edits through the CRef reach the map entry itself.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Resource_DataMapOfAsciiStringAsciiString_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TCollection.TCollection_AsciiString.CRef(ret);
  }

}

}
