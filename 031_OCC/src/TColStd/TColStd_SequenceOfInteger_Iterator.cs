/*
 * Steps through a native integer sequence with a native iterator and adapts it to the .NET
 * enumerator protocol, so foreach works on TColStd_SequenceOfInteger. A flag separates the state
 * before the first MoveNext from later states, because the code treats a fresh native iterator as
 * already standing on the first element. Disposal follows the same ownership-gated, once-only
 * pattern as the sequence wrapper.
 */
namespace OCC.TColStd {

public class TColStd_SequenceOfInteger_Iterator : global::System.Collections.Generic.IEnumerator<int>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  protected object swigParent;
  /// <summary>
  /// Stays true until the first MoveNext; while it is set, Current throws instead of reading.
  /// </summary>
  private bool myIsPreFirst = true;

  public TColStd_SequenceOfInteger_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public TColStd_SequenceOfInteger_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_SequenceOfInteger_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_SequenceOfInteger_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfInteger_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// The error-level Obsolete attribute rejects calls written against this class at compile time,
  /// while calls through the IEnumerator interfaces, as foreach makes, still work. For elements 5
  /// and 7: the first call only checks More and returns true with Current 5. The second calls Next
  /// and returns true with Current 7, and the third calls Next and returns false. On an empty
  /// sequence the first call returns false.
  /// </summary>
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new global::System.InvalidOperationException("Not implemented");
  }
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst)
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public int Current {
    get {
      if (myIsPreFirst)
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }
  /// <summary>
  /// Unlike Current, this reads Value without the pre-first check, so it suits an iterator driven
  /// directly with More, Next and Value.
  /// </summary>
  public int value {
    get {
      return Value();
    }
  }
  
  /// <summary>
  /// The new iterator owns its native iterator, so Dispose, which foreach calls, deletes it.
  /// </summary>
  public TColStd_SequenceOfInteger_Iterator(TColStd_SequenceOfInteger arg0) :
      this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfInteger_Iterator(TColStd_SequenceOfInteger.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Value() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Iterator_Value(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ChangeValue() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Iterator_ChangeValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
