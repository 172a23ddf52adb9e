/*
 * Wraps a native iterator over the sub-shapes of a TopoDS_Shape behind an opaque handle,
 * forwarding Initialize, More, Next and Value to native calls and rethrowing any pending native
 * exception after each one. It also adapts that More/Next/Value protocol to IEnumerator so the
 * iterator can drive a foreach loop, with the boolean myIsPreFirst tracking whether MoveNext has
 * run yet. Dispose deletes the native object only when this wrapper owns it, then zeroes the
 * handle so later calls do nothing.
 */
namespace OCC.TopoDS {

using System;
using System.Runtime.InteropServices;

public class TopoDS_Iterator : global::System.Collections.Generic.IEnumerator<TopoDS_Shape> , global::System.IDisposable, global::System.Collections.IEnumerator {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for a non-owning wrapper, so the owner object stays reachable from here while its
  /// native memory backs this handle.
  /// </summary>
  protected object swigParent;

  public TopoDS_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopoDS_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn)
    {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TopoDS_Iterator obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The zero-handle check makes repeated Dispose calls, including the one from the finalizer,
      // harmless; the owner flag is cleared before the delete so the native object can be deleted
      // at most once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

    #pragma warning disable 1591

    /// <summary>
    /// Stays true until the first MoveNext; Reset is not supported, so one enumeration pass per
    /// iterator.
    /// </summary>
    bool myIsPreFirst = true;

    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext()
    {
      // The first MoveNext must not advance, because the native iterator already sits on the first
      // sub-shape: for two children, call one returns More() true, call two runs Next and returns
      // true, call three runs Next and returns false.
      if(myIsPreFirst)
      {
        myIsPreFirst = false;
        return More();
      }

      Next();
      return More();
    }

    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void Reset()
    {
      throw new System.InvalidOperationException("Not implemented");
    }

    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    object System.Collections.IEnumerator.Current
    {
      get
      {
        // Reading Current before the first MoveNext is rejected rather than returning whatever
        // Value gives.
        if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position");
        return Value();
      }
    }

    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    public TopoDS_Shape Current
    {
      get
      {
        if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position");
        return Value();
      }
    }

    #pragma warning restore 1591

    public TopoDS_Shape value
    {
      get { return Value(); }
    }

  /// <summary>
  /// Each constructor creates a native iterator and passes true, so this wrapper owns and later
  /// deletes it.
  /// </summary>
  public TopoDS_Iterator() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Iterator__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// S's handle, cumOri and cumLoc are passed straight to the native constructor without checks
  /// here.
  /// </summary>
  public TopoDS_Iterator(TopoDS_Shape S, bool cumOri, bool cumLoc) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Iterator__SWIG_1(TopoDS_Shape.getCPtr(S), cumOri, cumLoc), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS_Iterator(TopoDS_Shape S, bool cumOri) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Iterator__SWIG_2(TopoDS_Shape.getCPtr(S), cumOri), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS_Iterator(TopoDS_Shape S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Iterator__SWIG_3(TopoDS_Shape.getCPtr(S)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(TopoDS_Shape S, bool cumOri, bool cumLoc) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Iterator_Initialize__SWIG_0(swigCPtr, TopoDS_Shape.getCPtr(S), cumOri, cumLoc);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(TopoDS_Shape S, bool cumOri) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Iterator_Initialize__SWIG_1(swigCPtr, TopoDS_Shape.getCPtr(S), cumOri);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(TopoDS_Shape S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Iterator_Initialize__SWIG_2(swigCPtr, TopoDS_Shape.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new owning TopoDS_Shape, so every Value result is a
  /// separate object to dispose.
  /// </summary>
  public TopoDS_Shape Value() {
    TopoDS_Shape ret = new TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
