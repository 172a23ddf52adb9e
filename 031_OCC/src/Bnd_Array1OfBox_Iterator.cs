/*
 * Adapts a native iterator over a Bnd_Array1OfBox to IEnumerator so that foreach works. The native
 * iterator starts on the first element, while .NET calls MoveNext before reading the first
 * Current. myIsPreFirst bridges that gap: the first MoveNext only tests More, and each later call
 * advances with Next before testing. Current and value return owned copies of the element at the
 * position, while ChangeValue returns a borrowed box that keeps this iterator reachable.
 */
namespace OCC {
namespace Bnd {

public class Bnd_Array1OfBox_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<Bnd_Box>
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True until the first MoveNext. It blocks Current and stops the first MoveNext from skipping
  /// the first element. Nothing sets it back, so the enumerator is single-pass.
  /// </summary>
  private bool myIsPreFirst = true;
  //!Constructor
  public Bnd_Array1OfBox_Iterator(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Bnd_Array1OfBox_Iterator(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  protected bool swigCMemOwn;
  protected object swigParent;

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Bnd_Array1OfBox_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Bnd_Array1OfBox_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Bnd_Array1OfBox_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  //! Returns True if there is a current item in the Iterator.
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // For two elements, the first call returns More() true at element 1. The second call runs Next
    // and returns true at element 2. The third call runs Next and returns false, which ends the
    // loop.
    if(myIsPreFirst)
      {
         myIsPreFirst = false;
         return this.More();
      }
    Next();
    return More();
  }

  /// <summary>
  /// The Obsolete attribute with error true makes a direct call from C# a compile error. foreach
  /// still reaches these members through the interfaces.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    // Restarting requires a new iterator, such as the one a fresh GetEnumerator returns.
    throw new global::System.InvalidOperationException("Not implemented");
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      // Reading Current before the first MoveNext throws instead of returning the native first
      // element.
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public Bnd_Box Current {
    get {
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Has no myIsPreFirst check, so it can be read at any time, including before MoveNext.
  /// </summary>
  public Bnd_Box value { // type-safe version of Current
    get {
      return Value();
    }
  }

  //! Constructor
  public Bnd_Array1OfBox_Iterator(Bnd_Array1OfBox arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_Array1OfBox_Iterator(Bnd_Array1OfBox.getCPtr(arg0)), true) {
    // The new native iterator is owned by this wrapper and deleted by its Dispose.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Check end
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! Switche to next position
  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  //! Value access
  public Bnd_Box Value() {
    // Returns a box the caller owns, disposed independently of the iterator.
    Bnd_Box ret = new Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! Change value access
  public Bnd_Box.CRef ChangeValue() {
    // Borrowed box parented to this iterator, so the iterator cannot be collected while the CRef
    // is reachable.
    Bnd_Box ret = new Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Array1OfBox_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Bnd_Box.CRef(ret);
  }

}

}
}
