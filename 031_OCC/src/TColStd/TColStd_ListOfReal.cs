/*
 * Wraps a native list of doubles in a managed class whose methods send the stored handle through
 * OCCwrapCSharpPINVOKE and rethrow any pending native exception after each call. The swigCMemOwn
 * flag decides ownership. An owning wrapper deletes the native list once, in Dispose or the
 * finalizer. A view such as the result of Assign keeps its parent reachable instead. Enumeration
 * creates a TColStd_ListOfReal_Iterator on each GetEnumerator call, and elementsAsList copies the
 * elements into a fresh List<double>.
 */
namespace OCC.TColStd {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    
/// <summary>
/// Every method sends swigCPtr, so once Dispose has zeroed it, later calls pass a zero handle to
/// the native side.
/// </summary>
public class TColStd_ListOfReal : IEnumerable<double>, System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native list behind cPtr.
  /// </summary>
  public TColStd_ListOfReal(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TColStd_ListOfReal(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is stored only for non-owning wrappers, so the owner of the native list cannot be
    // collected while this view is alive.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TColStd_ListOfReal obj) {
    // A null wrapper yields a zero handle, so null arguments reach the native call as a null
    // pointer rather than throwing here.
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_ListOfReal() { 
      Dispose();
  }

  public virtual void Dispose() {
    // The flag is cleared before the delete and the handle zeroed after it, so repeated Dispose
    // calls and the finalizer delete the native list at most once.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_ListOfReal(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
   /// <summary>
   /// Each call builds a separate iterator, so two loops over the same list advance independently.
   /// </summary>
   public IEnumerator<double>
	GetEnumerator() {
    return new TColStd_ListOfReal_Iterator(this);
   }
   IEnumerator IEnumerable.
	GetEnumerator() {
    return new TColStd_ListOfReal_Iterator(this);
   }
		    
  /// <summary>
  /// A snapshot taken on every read: later native changes do not alter a List already returned, and
  /// an empty native list gives an empty List.
  /// </summary>
  public List<double> elementsAsList {
    get {
      List<double> rv = new List<double>();
      foreach (double i in this) {
        rv.Add(i);
      }
      return rv;
    }
  }
		
  public TColStd_ListOfReal() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfReal__SWIG_0(), true) {
    // The pending native exception, if any, is rethrown after construction, so a failed native
    // constructor surfaces as a managed exception.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_ListOfReal(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfReal__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owning wrapper over a native list built from theOther's handle.
  /// </summary>
  public TColStd_ListOfReal(TColStd_ListOfReal theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfReal__SWIG_2(TColStd_ListOfReal.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_ListOfReal Assign(TColStd_ListOfReal theOther) {
    // The result does not own its pointer and keeps this as parent, so disposing it frees nothing
    // and this list stays reachable while the result is referenced.
    TColStd_ListOfReal ret = new TColStd_ListOfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Assign(swigCPtr, TColStd_ListOfReal.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double First() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_First(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Last() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Last(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Append(double theItem) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Append__SWIG_0(swigCPtr, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(double theItem, TColStd_ListOfReal_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Append__SWIG_1(swigCPtr, theItem, TColStd_ListOfReal_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther is taken by ref, but only its native handle is sent; the caller's reference is not
  /// replaced here.
  /// </summary>
  public void Append(ref TColStd_ListOfReal theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Append__SWIG_2(swigCPtr, TColStd_ListOfReal.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Prepend(double theItem) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Prepend__SWIG_0(swigCPtr, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Prepend(ref TColStd_ListOfReal theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Prepend__SWIG_1(swigCPtr, TColStd_ListOfReal.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_RemoveFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The position comes from theIter's native handle; a null iterator is sent as a zero handle by
  /// getCPtr.
  /// </summary>
  public void Remove(TColStd_ListOfReal_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Remove(swigCPtr, TColStd_ListOfReal_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double InsertBefore(double theItem, TColStd_ListOfReal_Iterator theIter) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_InsertBefore__SWIG_0(swigCPtr, theItem, TColStd_ListOfReal_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertBefore(ref TColStd_ListOfReal theOther, TColStd_ListOfReal_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_InsertBefore__SWIG_1(swigCPtr, TColStd_ListOfReal.getCPtr(theOther), TColStd_ListOfReal_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double InsertAfter(double theItem, TColStd_ListOfReal_Iterator theIter) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_InsertAfter__SWIG_0(swigCPtr, theItem, TColStd_ListOfReal_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertAfter(ref TColStd_ListOfReal theOther, TColStd_ListOfReal_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_InsertAfter__SWIG_1(swigCPtr, TColStd_ListOfReal.getCPtr(theOther), TColStd_ListOfReal_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfReal_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
