/*
 * Steps through a native AIS_InteractiveObject sequence and adapts that stepping to the
 * IEnumerator contract, so foreach works over NCollection_Sequence_AIS_InteractiveObject. The
 * first MoveNext only tests More, guarded by myIsPreFirst, while later calls advance with Next
 * before testing. Current and the value property read the element through Value. The constructor
 * keeps the sequence as swigParent so it stays alive during enumeration.
 */
namespace OCC.NCollection {
public class NCollection_Sequence_AIS_InteractiveObject_Iterator : global::System.Collections.Generic.IEnumerator<global::OCC.AIS.AIS_InteractiveObject>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public NCollection_Sequence_AIS_InteractiveObject_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public NCollection_Sequence_AIS_InteractiveObject_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NCollection_Sequence_AIS_InteractiveObject_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_Sequence_AIS_InteractiveObject_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Sequence_AIS_InteractiveObject_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// True until the first MoveNext, which checks the current native position without advancing.
  /// </summary>
  private bool myIsPreFirst = true;


  /// <summary>
  /// Marked obsolete as an error so direct calls on this class fail to compile; foreach still
  /// reaches it through the IEnumerator interface.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext()
  {
    // For two elements: the first call returns More() true on element one, the second runs Next
    // and returns true on element two, and the third runs Next and returns false. On an empty
    // sequence the first call already returns false.
    if (myIsPreFirst)
    {
      myIsPreFirst = false;
      return More();
    }

    Next();
    return More();
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset()
  {
    // Reset is unsupported, so a fresh enumerator must be obtained from GetEnumerator instead.
    throw new global::System.InvalidOperationException("Not implemented");
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current
  {
    get
    {
      // Reading Current before the first MoveNext throws instead of reading the native iterator's
      // element.
      if (myIsPreFirst)
        throw new global::System.InvalidOperationException("Enumerator at invalid position");

      return Value();
    }
  }
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public global::OCC.AIS.AIS_InteractiveObject Current
  {
     get
     {
      if (myIsPreFirst)
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }
  /// <summary>
  /// Unlike Current, this property has no pre-first check and calls Value at any time.
  /// </summary>
  public global::OCC.AIS.AIS_InteractiveObject value {
        get
        {
          return Value();
        }
      }


  /// <summary>
  /// The sequence is stored as swigParent even though the iterator owns its own native memory,
  /// which keeps the sequence alive while iteration runs.
  /// </summary>
  public NCollection_Sequence_AIS_InteractiveObject_Iterator(global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject arg0) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_AIS_InteractiveObject_Iterator(global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject.getCPtr(arg0)), true) {
    swigParent = arg0;
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Iterator_More(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Iterator_Next(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.AIS.AIS_InteractiveObject Value() {
    // Returns a new owning wrapper on each call, so every read of Current yields a different
    // managed object.
    global::OCC.AIS.AIS_InteractiveObject ret = new global::OCC.AIS.AIS_InteractiveObject(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Iterator_Value(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.AIS.AIS_InteractiveObject ChangeValue() {
    global::OCC.AIS.AIS_InteractiveObject ret = new global::OCC.AIS.AIS_InteractiveObject(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Iterator_ChangeValue(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
