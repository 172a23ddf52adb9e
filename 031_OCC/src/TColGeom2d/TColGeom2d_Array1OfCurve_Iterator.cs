/*
 * Steps through a native array of 2D curves and adapts that stepping to the .NET enumerator
 * interfaces that foreach uses. The constructor creates a native iterator over an array, and More
 * and Next advance it. The myIsPreFirst flag delays the first Next so the starting element is not
 * skipped. Disposal follows the same ownership-flag scheme as the array wrapper.
 */
namespace OCC.TColGeom2d {

using System;
using System.Runtime.InteropServices;
using OCC.Geom2d;

public class TColGeom2d_Array1OfCurve_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator
    , global::System.Collections.Generic.IEnumerator<Geom2d_Curve>
 {
  protected bool swigCMemOwn;
  protected object swigParent;
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True until the first MoveNext; while it is set, Current throws because no element has been
  /// reached yet.
  /// </summary>
  private bool myIsPreFirst = true;

  public TColGeom2d_Array1OfCurve_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public TColGeom2d_Array1OfCurve_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColGeom2d_Array1OfCurve_Iterator obj) {
    if(obj != null)
      return obj.swigCPtr;
    else
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~TColGeom2d_Array1OfCurve_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColGeom2d_Array1OfCurve_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The Obsolete error flag makes direct calls on this class fail to compile, while foreach and
  /// other calls through the interface still reach it.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // The first call only clears the flag and reports More, so the native start position becomes
    // the first element. For example, if More is true at two positions, the calls return true,
    // then true after one Next, then false after the second Next.
    if (this.myIsPreFirst)
    {
      this.myIsPreFirst = false;
      return this.More();
    }
    this.Next();
    return this.More();
  }

  /// <summary>
  /// Reset is not supported; to start over, create a new iterator, as GetEnumerator on the array
  /// does.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() { throw new System.InvalidOperationException("Not implemented"); }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get { 
      // Guards only against reading before the first MoveNext; past the end, the read goes to
      // Value without any managed check.
      if (this.myIsPreFirst)
      {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return this.Value();
    }
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public Geom2d_Curve Current {
    get { 
      if (this.myIsPreFirst)
      {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      return this.Value();
    }
  }

  /// <summary>
  /// Unlike Current, this property has no pre-first check, so it can be read right after
  /// construction.
  /// </summary>
  public Geom2d_Curve value {
    get { 
      return this.Value();
    }
  }

  /// <summary>
  /// Creates an owning native iterator over arg0's array; a null arg0 becomes a null pointer
  /// through getCPtr.
  /// </summary>
  public TColGeom2d_Array1OfCurve_Iterator(TColGeom2d_Array1OfCurve arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom2d_Array1OfCurve_Iterator(TColGeom2d_Array1OfCurve.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the current native element in a new owning Geom2d_Curve, so every read of
  /// Current returns a different managed object.
  /// </summary>
  public Geom2d_Curve Value() {
    Geom2d_Curve ret = new Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom2d_Curve ChangeValue() {
    Geom2d_Curve ret = new Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
