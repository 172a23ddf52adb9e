/*
 * Wraps a native iterator over a TColStd_IndexedDataMapOfStringString, created from the map's
 * native pointer. It is driven by a loop of More, then Key, Value or ChangeValue, then Next. The
 * iterator owns only itself and keeps no managed reference to the map, so the map's wrapper should
 * stay alive and undisposed while iterating. Ownership, disposal and pending-exception handling
 * follow the map wrapper's pattern.
 */
namespace OCC.TColStd {
public class TColStd_IndexedDataMapOfStringString_Iterator : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  public TColStd_IndexedDataMapOfStringString_Iterator(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public TColStd_IndexedDataMapOfStringString_Iterator(nint cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(TColStd_IndexedDataMapOfStringString_Iterator obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_IndexedDataMapOfStringString_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native iterator once when owned. Later calls, including the finalizer, find a zero
  /// handle and skip deletion.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_IndexedDataMapOfStringString_Iterator(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// arg0's native pointer goes to the native constructor. The wrapper owns the new iterator but
  /// stores no reference to arg0.
  /// </summary>
  public TColStd_IndexedDataMapOfStringString_Iterator(TColStd_IndexedDataMapOfStringString arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_IndexedDataMapOfStringString_Iterator(TColStd_IndexedDataMapOfStringString.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Check before each Key, Value or ChangeValue call: while (it.More()) { use it.Key(); it.Next();
  /// }.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Key and Value return owning wrappers, each disposed independently of the iterator.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString Key() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_Iterator_Key(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_AsciiString Value() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper for the current item, wrapped in CRef. Its parent is this
  /// iterator, not the map.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString.CRef ChangeValue() {
    OCC.TCollection.TCollection_AsciiString temp = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfStringString_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TCollection.TCollection_AsciiString.CRef(temp);
  }

}
}
