/*
 * Walks a native list of surface range samples and adapts that walk to the .NET IEnumerator
 * contract. The native side is driven by More, Next and Value. MoveNext combines these with a
 * pre-first flag so that the element at the native start position is yielded first, before any
 * advance. The wrapper has the same owned-or-borrowed handle lifetime as the list wrapper.
 */
namespace OCC.IntTools {
/// <exclude/>
public class IntTools_ListOfSurfaceRangeSample_Iterator : global::System.Collections.Generic.IEnumerator<IntTools_SurfaceRangeSample>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// Stays true until the first MoveNext; while true, Current throws instead of reading a native
  /// value.
  /// </summary>
  private bool myIsPreFirst = true;

  public IntTools_ListOfSurfaceRangeSample_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public IntTools_ListOfSurfaceRangeSample_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IntTools_ListOfSurfaceRangeSample_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntTools_ListOfSurfaceRangeSample_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntTools_ListOfSurfaceRangeSample_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// MoveNext, Reset and both Current members are marked obsolete as errors, so calling them
  /// directly on this class does not compile. The first call only tests More, without advancing.
  /// For example, with two elements the calls return true (first), then Next + true (second), then
  /// Next + false. An empty list gives false at once.
  /// </summary>
  [System.Obsolete("Internal method for IEnumerator interface.",true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
       myIsPreFirst = false;
       return More();
    }
    Next();
    return More();
  }

  /// <summary>
  /// Rewinding is not supported; start a new enumeration with a fresh iterator instead.
  /// </summary>
  [System.Obsolete("Internal method for IEnumerator interface.",true)]
  public virtual void Reset() {
    throw new global::System.InvalidOperationException("Not implemented");
  }

  [System.Obsolete("Internal method for IEnumerator interface.",true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) {
         throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  [System.Obsolete("Internal method for IEnumerator interface.",true)]
  public IntTools_SurfaceRangeSample Current {
    get {
      if (myIsPreFirst) {
         throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this property does no pre-first check and reads the native value at once.
  /// </summary>
  public IntTools_SurfaceRangeSample value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// The new native iterator is owned by this wrapper and is deleted by Dispose, including when
  /// foreach ends.
  /// </summary>
  public IntTools_ListOfSurfaceRangeSample_Iterator(IntTools_ListOfSurfaceRangeSample arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_ListOfSurfaceRangeSample_Iterator(IntTools_ListOfSurfaceRangeSample.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a wrapper that does not own the element and keeps this iterator as its parent. Value
  /// and ChangeValue both do this and differ only in the native entry point they call.
  /// </summary>
  public IntTools_SurfaceRangeSample Value() {
    IntTools_SurfaceRangeSample ret = new IntTools_SurfaceRangeSample(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntTools_SurfaceRangeSample ChangeValue() {
    IntTools_SurfaceRangeSample ret = new IntTools_SurfaceRangeSample(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
