/*
 * Steps through a native array of surface handles with a native iterator and adapts it to the .NET
 * IEnumerator pattern that foreach uses. The constructor creates the native iterator from the
 * array's pointer. MoveNext, Current and Value then call More, Next and Value on that iterator.
 * myIsPreFirst makes the first MoveNext read the iterator's starting position instead of advancing
 * past it. Ownership and disposal follow the same pointer-and-flag scheme as the array wrapper.
 */
namespace OCC.TColGeom {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


public class TColGeom_Array1OfSurface_Iterator : global::System.Collections.Generic.IEnumerator<OCC.Geom.Geom_Surface>, global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public TColGeom_Array1OfSurface_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public TColGeom_Array1OfSurface_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }

  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColGeom_Array1OfSurface_Iterator obj) {
    return
      (obj == null)
      ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero)
      : obj.swigCPtr;
  }

  ~TColGeom_Array1OfSurface_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColGeom_Array1OfSurface_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// True until the first MoveNext. While it is true, Current throws, because .NET requires
  /// MoveNext before the first read.
  /// </summary>
  private bool myIsPreFirst = true;

  /// <summary>
  /// The first call only reports More for the starting position, and each later call advances with
  /// Next and then reports More. The sequence is More(), then Next()+More(), then Next()+More().
  /// Because of the Obsolete error flag, direct calls in source fail to compile, but calls through
  /// the interface, as foreach makes them, still work.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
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

  /// <summary>
  /// Always throws, so an enumeration cannot be restarted; get a new iterator from GetEnumerator
  /// instead. foreach never calls Reset.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset()
  {
      throw new InvalidOperationException("Not implemented");
  }

  /// <summary>
  /// Both forms of Current throw before the first MoveNext; after that, every read returns a new
  /// wrapper from Value.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current
  {
    get 
    {
      if (myIsPreFirst)
        throw new InvalidOperationException("Enumerator at invalid position");
    return this.Value();
    }
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public OCC.Geom.Geom_Surface Current
  {
    get
    {
      if (myIsPreFirst)
        throw new InvalidOperationException("Enumerator at invalid position");
      return this.Value();
    }
  }

  /// <summary>
  /// Same as Value(), but without the Obsolete marking, so code can read the current item directly.
  /// </summary>
  public OCC.Geom.Geom_Surface value {
    get {
      return this.Value();
    }
  }

  /// <summary>
  /// arg0's pointer comes through getCPtr, so a null array reaches the native constructor as a zero
  /// pointer. The iterator created here is owned and is freed by Dispose.
  /// </summary>
  public TColGeom_Array1OfSurface_Iterator(TColGeom_Array1OfSurface arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfSurface_Iterator(TColGeom_Array1OfSurface.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning Geom_Surface wrapper around the pointer returned for the current
  /// position.
  /// </summary>
  public OCC.Geom.Geom_Surface Value() {
    OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Geom.Geom_Surface ChangeValue() {
    OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
