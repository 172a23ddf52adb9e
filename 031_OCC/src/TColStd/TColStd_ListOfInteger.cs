/*
 * Wraps a native list of integers, and an iterator over it, in managed classes that send every
 * operation through OCCwrapCSharpPINVOKE with the stored native handle and rethrow any pending
 * native exception after the call. Each wrapper records whether it owns its native object.
 * Dispose, called directly or from the finalizer, deletes the native object only in that case and
 * then zeroes the handle. GetEnumerator builds a fresh owning iterator on each call, so foreach
 * and elementsAsList walk the list through MoveNext, which checks More before the first element
 * and calls Next then More afterwards. Remove and the Insert methods take an iterator and pass its
 * native handle.
 */
namespace OCC.TColStd {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    
/// <summary>
/// Managed view of one native list; every method after construction sends swigCPtr, so a call made
/// after Dispose passes a zero handle to the native side.
/// </summary>
public class TColStd_ListOfInteger : IEnumerable<int>, System.IDisposable {
  /// <summary>
  /// Native address wrapped in a HandleRef so this object stays reachable while a native call that
  /// received the handle is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list on Dispose; false for views such as the one
  /// Assign returns.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the owning wrapper reachable, so the garbage collector cannot finalize it and delete the
  /// native list while this non-owning view still points into it.
  /// </summary>
  protected object swigParent;
  
  public TColStd_ListOfInteger(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TColStd_ListOfInteger(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Only non-owning wrappers need the parent reference; an owning one frees its own native list.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TColStd_ListOfInteger obj) {
    // A null wrapper becomes a zero handle, so passing null as an argument hands the native call a
    // null pointer instead of throwing in managed code.
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~TColStd_ListOfInteger() { 
      Dispose();
  }

  public virtual void Dispose() {
    // Clearing swigCMemOwn before the delete call and zeroing the handle afterwards make a second
    // Dispose, whether from user code or the finalizer, leave the native object alone.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_ListOfInteger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached even when the handle was already zero, so the finalizer does not run after an
      // explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }
  
   /// <summary>
   /// Each call creates a new iterator that owns its native iterator; foreach disposes it when the
   /// loop ends, but an enumerator obtained by hand must be disposed by the caller or left to its
   /// finalizer.
   /// </summary>
   public IEnumerator<int>
	GetEnumerator() {
    return new TColStd_ListOfInteger_Iterator(this);
   }
   IEnumerator IEnumerable.
	GetEnumerator() {
    return new TColStd_ListOfInteger_Iterator(this);
   }
		    
  /// <summary>
  /// Builds a new managed List on every read by enumerating the native list, so changes made later
  /// to the native list do not show in a List already returned; an empty native list gives an empty
  /// List.
  /// </summary>
  public List<int> elementsAsList {
    get {
      List<int> rv = new List<int>();
      foreach (int i in this) {
        rv.Add(i);
      }
      return rv;
    }
  }
		
  public TColStd_ListOfInteger() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfInteger__SWIG_0(), true) {
    // After each native call the pending-exception slot is checked and its exception rethrown
    // here, so native errors surface as managed exceptions at the call site.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_ListOfInteger(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfInteger__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owning wrapper over a native list built from theOther's handle.
  /// </summary>
  public TColStd_ListOfInteger(TColStd_ListOfInteger theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfInteger__SWIG_2(TColStd_ListOfInteger.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_ListOfInteger Assign(TColStd_ListOfInteger theOther) {
    // The returned wrapper does not own its native pointer and holds this as parent, so disposing
    // it frees nothing and this list stays reachable while the result is referenced.
    TColStd_ListOfInteger ret = new TColStd_ListOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Assign(swigCPtr, TColStd_ListOfInteger.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int First() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_First(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Last() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Last(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Append(int theItem) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Append__SWIG_0(swigCPtr, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(int theItem, TColStd_ListOfInteger_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Append__SWIG_1(swigCPtr, theItem, TColStd_ListOfInteger_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther is taken by ref, but only its native handle is sent; this method does not replace the
  /// caller's reference.
  /// </summary>
  public void Append(ref TColStd_ListOfInteger theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Append__SWIG_2(swigCPtr, TColStd_ListOfInteger.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Prepend(int theItem) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Prepend__SWIG_0(swigCPtr, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Prepend(ref TColStd_ListOfInteger theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Prepend__SWIG_1(swigCPtr, TColStd_ListOfInteger.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_RemoveFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(TColStd_ListOfInteger_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Remove(swigCPtr, TColStd_ListOfInteger_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int InsertBefore(int theItem, TColStd_ListOfInteger_Iterator theIter) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_InsertBefore__SWIG_0(swigCPtr, theItem, TColStd_ListOfInteger_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertBefore(ref TColStd_ListOfInteger theOther, TColStd_ListOfInteger_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_InsertBefore__SWIG_1(swigCPtr, TColStd_ListOfInteger.getCPtr(theOther), TColStd_ListOfInteger_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int InsertAfter(int theItem, TColStd_ListOfInteger_Iterator theIter) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_InsertAfter__SWIG_0(swigCPtr, theItem, TColStd_ListOfInteger_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertAfter(ref TColStd_ListOfInteger theOther, TColStd_ListOfInteger_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_InsertAfter__SWIG_1(swigCPtr, TColStd_ListOfInteger.getCPtr(theOther), TColStd_ListOfInteger_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
/// <summary>
/// Enumerator over a position in a native list, usable through foreach via the IEnumerator members
/// or directly through More, Next and Value.
/// </summary>
public class TColStd_ListOfInteger_Iterator : IEnumerator<int>, System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public TColStd_ListOfInteger_Iterator(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TColStd_ListOfInteger_Iterator(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TColStd_ListOfInteger_Iterator obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_ListOfInteger_Iterator() { 
      Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_ListOfInteger_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

   // IEnumerator accessors - not for (explicit)
   // public use
   private bool myIsPreFirst = true;
   /// <summary>
   /// myIsPreFirst makes the first MoveNext only test More, because the code treats a new iterator
   /// as already on the first element; later calls advance with Next. For a list {5, 7}: the first
   /// call returns true with Current 5, the second advances and returns true with Current 7, and
   /// the third advances and returns false.
   /// </summary>
   [System.Obsolete("Internal method for IEnumerator interface.",
		    true)]
   public virtual bool MoveNext()
   {
      if (myIsPreFirst) {
	 myIsPreFirst = false;
	 return More();
      }
      Next();
      return More();
   }
   /// <summary>
   /// Obsolete as an error, so calling these members directly on this type fails to compile, while
   /// foreach still reaches them through the interface; Reset always throws, so restarting needs a
   /// new iterator from GetEnumerator.
   /// </summary>
   [System.Obsolete("Internal method for IEnumerator interface.",
		    true)]
   public virtual void Reset()
   {
      throw
	 new System.InvalidOperationException("Not implemented");
   }

   [System.Obsolete("Internal method for IEnumerator interface.",
		    true)]
   object System.Collections.IEnumerator.Current {
     get {
       // Reading Current before the first MoveNext throws instead of asking the native iterator
       // for a value.
       if (myIsPreFirst)
	 {
	    throw
	       new System.InvalidOperationException("Enumerator at invalid position");
	 }
       return Value();
     }
   }

   [System.Obsolete("Internal method for IEnumerator interface.",
		    true)]
   public int Current
   {
     get 
	{
	   if (myIsPreFirst)
	   {
	      throw
		 new System.InvalidOperationException("Enumerator at invalid position");
	   }
	   return Value();
	}
   }

   
   // unlumped IEnumerator/iterator accessors
   public int value {
     // Unlike Current, this has no myIsPreFirst guard and is not obsolete, so it serves explicit
     // loops of More, Value and Next on an iterator built with the list constructor.
     get { return Value(); }
   }
   
  /// <summary>
  /// Owning iterator over arg0; it stores no managed reference to arg0, so keeping the list
  /// reachable during iteration is up to the caller.
  /// </summary>
  public TColStd_ListOfInteger_Iterator(TColStd_ListOfInteger arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfInteger_Iterator(TColStd_ListOfInteger.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Value() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Iterator_Value(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int comes back by value, so changing the returned number does not change the element in
  /// the list.
  /// </summary>
  public int ChangeValue() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Iterator_ChangeValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
