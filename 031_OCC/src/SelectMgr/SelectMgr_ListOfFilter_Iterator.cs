/*
 * Walks a native filter list one item at a time and adapts that walk to
 * IEnumerator<SelectMgr_Filter> so foreach can use it. A native iterator created from the list
 * supplies More, Next and Value. The myIsPreFirst flag lets MoveNext model the position before the
 * first item. The wrapper owns the native iterator and frees it on Dispose or finalization.
 */
namespace OCC.SelectMgr {

using System;
using System.Runtime.InteropServices;

public class SelectMgr_ListOfFilter_Iterator : System.Collections.Generic.IEnumerator<SelectMgr_Filter>, IDisposable, System.Collections.IEnumerator {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public SelectMgr_ListOfFilter_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SelectMgr_ListOfFilter_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);

    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(SelectMgr_ListOfFilter_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SelectMgr_ListOfFilter_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_ListOfFilter_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Marked obsolete as an error so direct calls on this class do not compile, while calls through
  /// the IEnumerator interface, as foreach makes them, still work. The first call only tests More
  /// without advancing, and later calls advance with Next and then test. With two items the calls
  /// return true, then true, then false; with none the first call returns false.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst)
    {
      myIsPreFirst = false;
      return More();
    }
    else
    {
      Next();
      return More();
    }
  }

  /// <summary>
  /// Always throws, so a pass cannot be restarted and a new enumeration needs a new iterator from
  /// GetEnumerator.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new InvalidOperationException("Not implemented");
  }

  /// <summary>
  /// True until the first MoveNext; while it is set, both Current getters throw instead of reading
  /// a value.
  /// </summary>
  private bool myIsPreFirst = true;

  [Obsolete("Internal method for IEnumerator interface.", true)]
  object System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst)
      {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      else
      {
        return Value();
      }
    }
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public SelectMgr_Filter Current {
    get {
      if (myIsPreFirst)
      {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      else
      {
        return Value();
      }
    }
  }

  /// <summary>
  /// Unlike Current, this reads Value() without the pre-first check and is not marked obsolete, so
  /// it fits loops driven directly by More and Next.
  /// </summary>
  public SelectMgr_Filter value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// Creates a native iterator over arg0 and owns it; arg0 is passed only by handle and is not
  /// stored by this wrapper.
  /// </summary>
  public SelectMgr_ListOfFilter_Iterator(SelectMgr_ListOfFilter arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_ListOfFilter_Iterator(SelectMgr_ListOfFilter.getCPtr(arg0)), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_Filter Value() {
    SelectMgr_Filter ret = new SelectMgr_Filter(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Value, this wraps the returned pointer in a new owning SelectMgr_Filter.
  /// </summary>
  public SelectMgr_Filter ChangeValue() {
    SelectMgr_Filter ret = new SelectMgr_Filter(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
