/*
 * Wraps a native iterator over a touch map. The constructor taking an Aspect_TouchMap asks the
 * native side for a new iterator, which this wrapper owns. Callers then loop on More, read Key and
 * Value or ChangeValue, and call Next. Every call passes swigCPtr to an OCCwrapCSharpPINVOKE entry
 * point and rethrows any native exception left pending. Dispose runs directly or from the
 * finalizer and frees the native iterator at most once, and only if this wrapper owns it.
 */
namespace OCC.Aspect {
public class Aspect_TouchMap_Iterator : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native iterator. Dispose clears it before deleting, so
  /// the delete cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;
  public Aspect_TouchMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is kept only for a non-owning wrapper, which keeps the owner of the native memory
  /// reachable as long as this wrapper is. An owning wrapper stores no parent.
  /// </summary>
  public Aspect_TouchMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing here on the dereference.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(Aspect_TouchMap_Iterator obj) {
	if (obj != null)
	{
		return obj.swigCPtr;
	} else {
		return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	}
  }

  ~Aspect_TouchMap_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes a call from user code and a call from the finalizer see one consistent
    // handle. Because the handle is reset to zero, any later call skips the delete.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_TouchMap_Iterator(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public Aspect_TouchMap_Iterator(Aspect_TouchMap arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_TouchMap_Iterator(Aspect_TouchMap.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong Key() {
    ulong ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_Iterator_Key(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect_Touch Value() {
    // The result is wrapped as owning, so disposing or collecting it deletes that native object.
    // Unlike ChangeValue, it keeps no link to this iterator.
    Aspect_Touch ret = new Aspect_Touch(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect_Touch.CRef ChangeValue() {
    // The entry is wrapped as non-owning with this iterator as parent. It never deletes the native
    // entry, and it keeps the iterator reachable while the CRef is held.
    Aspect_Touch ret = new Aspect_Touch(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Aspect_Touch.CRef(ret);
  }

}

}
