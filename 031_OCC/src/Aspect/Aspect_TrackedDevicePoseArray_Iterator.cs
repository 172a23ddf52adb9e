/*
 * Adapts a native array iterator to IEnumerator so foreach can walk an
 * Aspect_TrackedDevicePoseArray. The native iterator exposes More, Next and Value. MoveNext maps
 * them onto the enumerator protocol using myIsPreFirst, and Current reads Value once the first
 * MoveNext has run. Each element read produces a new owning wrapper, while ChangeValue returns a
 * CRef around a non-owning one tied to this iterator. Dispose frees the native iterator once, and
 * only when it is owned.
 */
namespace OCC.Aspect {
public class Aspect_TrackedDevicePoseArray_Iterator : global::System.Collections.Generic.IEnumerator<Aspect_TrackedDevicePose>, System.IDisposable, System.Collections.IEnumerator {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  public Aspect_TrackedDevicePoseArray_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Aspect_TrackedDevicePoseArray_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(Aspect_TrackedDevicePoseArray_Iterator obj) {
	if (obj != null)
	{
		return obj.swigCPtr;
	} else {
		return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	}
  }

  ~Aspect_TrackedDevicePoseArray_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock, with the handle reset to zero, makes a repeated Dispose or a later finalizer run
    // do nothing.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_TrackedDevicePoseArray_Iterator(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Marked obsolete as an error, so direct calls on this class do not compile, while calls through
  /// the IEnumerator interface still work. The first call does not advance, so the position the
  /// native iterator starts on is yielded first. Trace: call 1 returns More(), call 2 runs Next
  /// then More(), and so on until More() is false.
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
	throw new System.InvalidOperationException("Not implemented"); 
  }

  /// <summary>
  /// True until the first MoveNext, and while true, both Current properties throw.
  /// </summary>
  private bool myIsPreFirst = true;
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  object System.Collections.IEnumerator.Current {
  get {
    if (myIsPreFirst) { throw new System.InvalidOperationException("Enumerator at invalid position"); }
    return Value();
  }
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public Aspect_TrackedDevicePose Current { get{
    // Every read creates a new owning wrapper through Value, so reading Current twice gives two
    // distinct objects.
    if (myIsPreFirst) { throw new System.InvalidOperationException("Enumerator at invalid position"); }
    return Value();
  }}

  /// <summary>
  /// Unlike Current, this reads Value with no position check.
  /// </summary>
  public Aspect_TrackedDevicePose value { get{
    return Value();
  }}

  /// <summary>
  /// The native iterator is created from the array's handle and owned by this wrapper.
  /// </summary>
  public Aspect_TrackedDevicePoseArray_Iterator(Aspect_TrackedDevicePoseArray arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_TrackedDevicePoseArray_Iterator(Aspect_TrackedDevicePoseArray.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_TrackedDevicePose Value() {
    Aspect_TrackedDevicePose ret = new Aspect_TrackedDevicePose(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect_TrackedDevicePose.CRef ChangeValue() {
    // The element is wrapped as non-owning with this iterator as parent, so the CRef keeps the
    // iterator reachable and never deletes the element.
    Aspect_TrackedDevicePose ret = new Aspect_TrackedDevicePose(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TrackedDevicePoseArray_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Aspect_TrackedDevicePose.CRef(ret);
  }

}
}
