/*
 * Wraps a native iterator over an array of composite curve segment entities.
 * StepGeom_Array1OfCompositeCurveSegment hands one out from GetEnumerator, which is how foreach
 * walks that array. Each call passes the held handle to a P/Invoke function and rethrows any
 * pending native exception. MoveNext reads More without advancing on its first call and calls Next
 * before More on later calls. The myIsPreFirst flag keeps Current from reading before that first
 * call.
 */
namespace OCC.StepGeom {

using System;
using System.Runtime.InteropServices;

public class StepGeom_Array1OfCompositeCurveSegment_Iterator : global::System.Collections.Generic.IEnumerator<StepGeom_CompositeCurveSegment>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native iterator. It is reset to false before the delete,
  /// so a repeated Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only for non-owning wrappers, so the source object is not collected while its pointer is
  /// still used here.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// True before the first MoveNext. Current throws in that state, and the first MoveNext skips
  /// Next.
  /// </summary>
  private bool myIsPreFirst = true;

  public StepGeom_Array1OfCompositeCurveSegment_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public StepGeom_Array1OfCompositeCurveSegment_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null becomes a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(StepGeom_Array1OfCompositeCurveSegment_Iterator obj) {
    if(obj != null)
    {
          return obj.swigCPtr;
    }
    else
    {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~StepGeom_Array1OfCompositeCurveSegment_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Serialized with a lock so the finalizer and an explicit call cannot both delete the iterator.
  /// Non-owning wrappers only clear their handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_Array1OfCompositeCurveSegment_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// On an empty array the first call already returns false. With three elements, it returns true,
  /// true, true, then false, calling Next before each check after the first. Direct calls in C#
  /// source fail to compile, but calls through the interface still work.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext()
  {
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
      // Rewinding is not supported; the array's GetEnumerator gives a new iterator instead.
      throw new System.InvalidOperationException("Not implemented");
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current
  {
     get
     {
          if (myIsPreFirst)
          {
              throw new System.InvalidOperationException("Enumerator at invalid position");
          }

          return Value();
     }
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public StepGeom_CompositeCurveSegment Current
  {
     get
     {
          if (myIsPreFirst)
          {
              throw new System.InvalidOperationException("Enumerator at invalid position");
          }

          return Value();
     }
  }

  public StepGeom_CompositeCurveSegment value {
    get {
      return Value();
    } 
  }

  /// <summary>
  /// Builds an owning native iterator from the array's handle. arg0 itself is not stored in
  /// swigParent here.
  /// </summary>
  public StepGeom_Array1OfCompositeCurveSegment_Iterator(StepGeom_Array1OfCompositeCurveSegment arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfCompositeCurveSegment_Iterator(StepGeom_Array1OfCompositeCurveSegment.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_CompositeCurveSegment Value() {
    // Every call creates a new owning wrapper around the returned pointer, so the Current getters
    // return a new object each time.
    StepGeom_CompositeCurveSegment ret = new StepGeom_CompositeCurveSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_CompositeCurveSegment ChangeValue() {
    // Same wrapping as Value: a new owning wrapper on each call.
    StepGeom_CompositeCurveSegment ret = new StepGeom_CompositeCurveSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
