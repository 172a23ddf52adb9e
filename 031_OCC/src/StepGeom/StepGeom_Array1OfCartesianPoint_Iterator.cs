/*
 * Wraps a native iterator over an array of cartesian point entities, so .NET code can walk the
 * array with foreach or with explicit More, Next and Value calls. Each member forwards to a
 * P/Invoke function through the held handle, then rethrows any exception the native side left
 * pending. MoveNext and Current treat the native cursor as already on the first element, while the
 * .NET enumerator protocol starts before it. The myIsPreFirst flag bridges that gap. Dispose frees
 * the native iterator once, and only when this wrapper owns it.
 */
namespace OCC.StepGeom {

using System;
using System.Runtime.InteropServices;

public class StepGeom_Array1OfCartesianPoint_Iterator : global::System.Collections.Generic.IEnumerator<StepGeom_CartesianPoint>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native iterator. It is cleared before the delete, so a
  /// second Dispose or the finalizer skips it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the pointer is not owned, so the object it was taken from stays reachable as
  /// long as this wrapper is.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Stays true until the first MoveNext. While it is true, Current throws, and that first MoveNext
  /// reads More without advancing.
  /// </summary>
  private bool myIsPreFirst = true;

  public StepGeom_Array1OfCartesianPoint_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public StepGeom_Array1OfCartesianPoint_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass it to native code without checking
  /// for null first.
  /// </summary>
  public static HandleRef getCPtr(StepGeom_Array1OfCartesianPoint_Iterator obj) {
    if(obj != null)
    {
          return obj.swigCPtr;
    }
    else
    {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~StepGeom_Array1OfCartesianPoint_Iterator() {
    Dispose();
  }

  /// <summary>
  /// The lock stops the finalizer and an explicit call from both deleting the iterator. A
  /// non-owning wrapper only drops its handle. Suppressing finalization keeps the finalizer from
  /// running Dispose again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_Array1OfCartesianPoint_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Example with two elements: the first call returns More() true on element one, the second calls
  /// Next and returns true on element two, and the third calls Next and returns false. The
  /// attribute makes a direct call in C# source a compile error, while foreach still reaches this
  /// method through the interface.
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
      // The cursor cannot be rewound; walking again needs a new iterator.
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
  public StepGeom_CartesianPoint Current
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

  public StepGeom_CartesianPoint value {
    get {
      return Value();
    } 
  }

  /// <summary>
  /// The array's handle goes to the native constructor, and this wrapper owns the iterator it
  /// returns. arg0 is not stored, so keeping the array alive is left to the caller.
  /// </summary>
  public StepGeom_Array1OfCartesianPoint_Iterator(StepGeom_Array1OfCartesianPoint arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfCartesianPoint_Iterator(StepGeom_Array1OfCartesianPoint.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_CartesianPoint Value() {
    // Each call builds a new wrapper flagged as owning the returned pointer, so two reads at one
    // position give two distinct objects.
    StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_CartesianPoint ChangeValue() {
    // Wrapped the same way as Value, as a fresh owning wrapper per call.
    StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
