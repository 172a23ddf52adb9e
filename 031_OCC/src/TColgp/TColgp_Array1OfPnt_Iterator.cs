/*
 * Adapts a native iterator over an array of 3D points to the .NET enumerator interface. The native
 * side does the stepping through More, Next and Value. A pre-first flag lets the first MoveNext
 * report the starting element without advancing, and each later MoveNext calls Next and then More.
 * Current refuses to read before that first MoveNext. Dispose deletes the native iterator only
 * when this wrapper owns it.
 */
namespace OCC.TColgp {

public class TColgp_Array1OfPnt_Iterator : global::System.Collections.Generic.IEnumerator<OCC.gp.gp_Pnt>, global::System.IDisposable, global::System.Collections.IEnumerator {
  /// <summary>
  /// The handle keeps this wrapper reachable during native calls and is set to zero after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When this is true, Dispose deletes the native iterator, and the flag is cleared before the
  /// delete so the iterator is never deleted twice.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// This flag is cleared by the first MoveNext, and until then both Current properties throw.
  /// </summary>
  private bool myIsPreFirst = true;

  public TColgp_Array1OfPnt_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public TColgp_Array1OfPnt_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null iterator yields a zero handle rather than throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColgp_Array1OfPnt_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColgp_Array1OfPnt_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array1OfPnt_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// For example, with three elements the calls return true, true, true and then false, because the
  /// fourth call's Next moves past the last element. With no elements, the first call already
  /// returns false from More.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  /// <summary>
  /// Starting over needs a fresh iterator. The error flag on Obsolete blocks direct calls through
  /// this class at compile time, while calls made through the enumerator interface still compile.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new System.InvalidOperationException("Not implemented");
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) { throw new System.InvalidOperationException("Enumerator at invalid position"); }
      return Value();
    }
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public OCC.gp.gp_Pnt Current {
    get {
      if (myIsPreFirst) { throw new System.InvalidOperationException("Enumerator at invalid position"); }
      return Value();
    }
  }

  /// <summary>
  /// This reads Value directly and skips the pre-first check that Current makes.
  /// </summary>
  public OCC.gp.gp_Pnt value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// Builds an owning native iterator over arg0, and a null arg0 becomes a zero pointer.
  /// </summary>
  public TColgp_Array1OfPnt_Iterator(TColgp_Array1OfPnt arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfPnt_Iterator(TColgp_Array1OfPnt.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns its native point and is not tied to this iterator.
  /// </summary>
  public OCC.gp.gp_Pnt Value() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result does not own its native point and keeps this iterator as parent, so the iterator
  /// stays reachable while the reference is in use. It is then wrapped in gp_Pnt.CRef.
  /// </summary>
  public OCC.gp.gp_Pnt.CRef ChangeValue() {
    OCC.gp.gp_Pnt tmp = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt.CRef(tmp);
  }

}

}
