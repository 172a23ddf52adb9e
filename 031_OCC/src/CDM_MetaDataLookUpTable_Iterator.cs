/*
 * Wraps a native iterator over a CDM_MetaDataLookUpTable, using the same ownership and disposal
 * scheme as the table wrapper. Construct it from a table, then loop while More() is true. Inside
 * the loop, read Key() and Value() or ChangeValue(), and call Next() to advance. The constructor
 * does not store the table in swigParent, so nothing in this wrapper keeps the table reachable
 * during the loop.
 */
namespace OCC {
namespace CDM {

public class CDM_MetaDataLookUpTable_Iterator : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the three-argument constructor for non-owning wrappers; the table constructor
  /// leaves it null.
  /// </summary>
  protected object swigParent;

  public CDM_MetaDataLookUpTable_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public CDM_MetaDataLookUpTable_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(CDM_MetaDataLookUpTable_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CDM_MetaDataLookUpTable_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native iterator at most once. Under lock(this), the owner flag is cleared before
  /// the delete and the handle is zeroed afterwards.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_CDM_MetaDataLookUpTable_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// arg0 is passed only as a native pointer, and a null table becomes a zero pointer through
  /// getCPtr. The result is owned by this wrapper.
  /// </summary>
  public CDM_MetaDataLookUpTable_Iterator(CDM_MetaDataLookUpTable arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_CDM_MetaDataLookUpTable_Iterator(CDM_MetaDataLookUpTable.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call queries the native iterator; the C# side keeps no position of its own.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning string wrapper on every call, even at the same position.
  /// </summary>
  public OCC.TCollection.TCollection_ExtendedString Key() {
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_Iterator_Key(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value and ChangeValue each build a new owning CDM_MetaData wrapper per call, so two calls at
  /// the same position give two distinct C# objects.
  /// </summary>
  public CDM_MetaData Value() {
    CDM_MetaData ret = new CDM_MetaData(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CDM_MetaData ChangeValue() {
    CDM_MetaData ret = new CDM_MetaData(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaDataLookUpTable_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
