/*
 * Steps through a native array of 2D points and adapts that stepping to the .NET enumerator
 * interface that TColgp_Array1OfPnt2d.GetEnumerator returns. A pre-first flag keeps the first
 * MoveNext from advancing: that call only checks More, and every later call runs Next before More.
 * Current reads Value only after that first MoveNext. Dispose deletes the native iterator when
 * this wrapper owns it.
 */
namespace OCC.TColgp {

public class TColgp_Array1OfPnt2d_Iterator : global::System.Collections.Generic.IEnumerator<OCC.gp.gp_Pnt2d>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// This flag stays true until the first MoveNext, and while it is true Current throws.
  /// </summary>
  private bool myIsPreFirst = true;

  public TColgp_Array1OfPnt2d_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public TColgp_Array1OfPnt2d_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColgp_Array1OfPnt2d_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColgp_Array1OfPnt2d_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array1OfPnt2d_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The first call does not advance, so the element Current then reads is the one the native
  /// iterator sits on at creation. For example, with bounds 1..3, call one returns true at element
  /// 1, calls two and three advance to elements 2 and 3, and call four steps past the end and
  /// returns false. An empty array gives false on the first call.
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
  /// Rewinding is not offered, so a new enumerator from GetEnumerator is needed to start over. The
  /// true flag on Obsolete turns direct calls through this class into compile errors, while foreach
  /// reaches these members through the interface type.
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
  public OCC.gp.gp_Pnt2d Current {
    get {
      if (myIsPreFirst) { throw new System.InvalidOperationException("Enumerator at invalid position"); }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, this reads Value without checking the pre-first flag.
  /// </summary>
  public OCC.gp.gp_Pnt2d value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// Creates and owns a new native iterator over arg0. A null arg0 reaches native code as a zero
  /// pointer through getCPtr.
  /// </summary>
  public TColgp_Array1OfPnt2d_Iterator(TColgp_Array1OfPnt2d arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfPnt2d_Iterator(TColgp_Array1OfPnt2d.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper owns its native point and has no parent, so disposing it deletes that
  /// point.
  /// </summary>
  public OCC.gp.gp_Pnt2d Value() {
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is non-owning and holds this iterator as parent, keeping the iterator reachable
  /// while the reference lives. It is then wrapped in gp_Pnt2d.CRef.
  /// </summary>
  public OCC.gp.gp_Pnt2d.CRef ChangeValue() {
    OCC.gp.gp_Pnt2d tmp = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt2d.CRef(tmp);
  }

}

}
