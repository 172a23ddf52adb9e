/*
 * Wraps a native list of BOPAlgo_CheckResult items and lets C# code walk it with foreach or LINQ.
 * Each wrapper holds a HandleRef to its native object and an ownership flag. Only owning wrappers
 * free native memory, on Dispose or finalization. Items handed out by First, Last, Append,
 * Prepend, InsertBefore, InsertAfter and the iterator's Value and ChangeValue are non-owning
 * wrappers that keep their source object as parent. GetEnumerator creates a
 * BOPAlgo_ListOfCheckResult_Iterator, whose MoveNext maps the .NET before-first convention onto
 * the native More/Next/Value calls. After each native call, any exception the native side recorded
 * is rethrown in C#.
 */
namespace OCC.BOPAlgo {

  using System;
  using System.Runtime.InteropServices;

public class BOPAlgo_ListOfCheckResult : global::System.Collections.Generic.IEnumerable<BOPAlgo_CheckResult>, global::System.Collections.IEnumerable, global::System.IDisposable {
  /// <summary>
  /// Native pointer to the list. It is replaced by a zero handle once Dispose has run.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native list. Dispose clears it before calling
  /// delete, so a second Dispose or the finalizer cannot delete the list again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. This strong reference keeps the object the pointer came from
  /// reachable, so its finalizer cannot free the memory this wrapper points into while this wrapper
  /// is still in use.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing pointer with no parent. With cMemoryOwn false, the caller must keep the
  /// native owner alive for as long as this wrapper is used.
  /// </summary>
  public BOPAlgo_ListOfCheckResult(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when cMemoryOwn is false. An owning wrapper controls its memory itself
  /// and needs no parent.
  /// </summary>
  public BOPAlgo_ListOfCheckResult(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
  /// method throwing NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BOPAlgo_ListOfCheckResult obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~BOPAlgo_ListOfCheckResult() {
    Dispose();
  }

  /// <summary>
  /// Safe to call more than once: the lock stops two threads from both seeing a live owning handle,
  /// and after the first call the handle is zero, so later calls only suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPAlgo_ListOfCheckResult(swigCPtr);
        }
        // The handle is zeroed for non-owning wrappers too, so any later method call on this
        // object passes a null pointer to the native side.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a new owning iterator, so two enumerations of the same list never share a
  /// position. foreach disposes the iterator when the loop ends.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<BOPAlgo_CheckResult> GetEnumerator() {
    return new BOPAlgo_ListOfCheckResult_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new BOPAlgo_ListOfCheckResult_Iterator(this);
  }

  /// <summary>
  /// Builds a new managed List on every read by enumerating the whole list, which costs O(n) per
  /// access; an empty native list gives an empty List. Each element is a non-owning wrapper whose
  /// parent is the iterator used for that read, not this list.
  /// </summary>
  public System.Collections.Generic.List<BOPAlgo_CheckResult> elementsAsList {
    get {
      System.Collections.Generic.List<BOPAlgo_CheckResult> list = new System.Collections.Generic.List<BOPAlgo_CheckResult>();
      foreach (BOPAlgo_CheckResult e in this) {
        list.Add(e);
      }

      return list;
    }
  }

  /// <summary>
  /// Creates an empty owning list. If the native constructor recorded an exception, it is thrown
  /// after the wrapper exists, and the finalizer later releases the handle.
  /// </summary>
  public BOPAlgo_ListOfCheckResult() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPAlgo_ListOfCheckResult__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null allocator is passed as a zero handle through Standard_Transient.getCPtr.
  /// </summary>
  public BOPAlgo_ListOfCheckResult(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPAlgo_ListOfCheckResult__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor. It makes a separate owning native list from theOther, so disposing one list
  /// does not affect the other.
  /// </summary>
  public BOPAlgo_ListOfCheckResult(BOPAlgo_ListOfCheckResult theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPAlgo_ListOfCheckResult__SWIG_2(BOPAlgo_ListOfCheckResult.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side each time. Nothing is cached, so the count reflects the latest Append,
  /// Remove or Clear.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Assignment operator
/// </summary>
  public BOPAlgo_ListOfCheckResult Assign(BOPAlgo_ListOfCheckResult theOther) {
    // The returned wrapper is non-owning and has this list as parent. Disposing it never frees
    // this list. For example, a.Assign(b) gives a second handle on a's native list, and a keeps
    // ownership.
    BOPAlgo_ListOfCheckResult ret = new BOPAlgo_ListOfCheckResult(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Assign(swigCPtr, BOPAlgo_ListOfCheckResult.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Clear the list with specified allocator.
/// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Clear the list with current allocator
/// </summary>
  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// First item
/// </summary>
  public BOPAlgo_CheckResult First() {
    // Returns a non-owning view with this list as parent. Disposing the returned item leaves the
    // list untouched, and the view keeps this list from being collected.
    BOPAlgo_CheckResult ret = new BOPAlgo_CheckResult(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_First(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Last item
/// </summary>
  public BOPAlgo_CheckResult Last() {
    // Follows the same ownership rule as First.
    BOPAlgo_CheckResult ret = new BOPAlgo_CheckResult(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Last(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Append one item at the end
/// </summary>
  public BOPAlgo_CheckResult Append(BOPAlgo_CheckResult theItem) {
    // The result wraps the item as stored in the list, not theItem itself. It is non-owning and
    // has this list as parent.
    BOPAlgo_CheckResult ret = new BOPAlgo_CheckResult(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Append__SWIG_0(swigCPtr, BOPAlgo_CheckResult.getCPtr(theItem)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Append one item at the end and output iterator
/// </summary>
  public void Append(BOPAlgo_CheckResult theItem, BOPAlgo_ListOfCheckResult_Iterator theIter) {
    // No wrapper is created here: theIter's existing native iterator is passed by handle and
    // updated in place.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Append__SWIG_1(swigCPtr, BOPAlgo_CheckResult.getCPtr(theItem), BOPAlgo_ListOfCheckResult_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Append another list at the end
/// </summary>
  public void Append(ref BOPAlgo_ListOfCheckResult theOther) {
    // The ref is only in the C# signature. This method never reassigns theOther, so the caller's
    // variable points to the same wrapper afterwards, and the native side decides what happens to
    // its contents.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Append__SWIG_2(swigCPtr, BOPAlgo_ListOfCheckResult.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Prepend one item at the beginning
/// </summary>
  public BOPAlgo_CheckResult Prepend(BOPAlgo_CheckResult theItem) {
    // The returned item follows the same non-owning, parent-held rule as Append.
    BOPAlgo_CheckResult ret = new BOPAlgo_CheckResult(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Prepend__SWIG_0(swigCPtr, BOPAlgo_CheckResult.getCPtr(theItem)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Prepend another list at the beginning
/// </summary>
  public void Prepend(ref BOPAlgo_ListOfCheckResult theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Prepend__SWIG_1(swigCPtr, BOPAlgo_ListOfCheckResult.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// RemoveFirst item
/// </summary>
  public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_RemoveFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Remove one item
/// </summary>
  public void Remove(BOPAlgo_ListOfCheckResult_Iterator theIter) {
    // theIter is passed by handle. A null iterator becomes a zero handle.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Remove(swigCPtr, BOPAlgo_ListOfCheckResult_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Insert one item before specified position
/// </summary>
  public BOPAlgo_CheckResult InsertBefore(BOPAlgo_CheckResult theItem, BOPAlgo_ListOfCheckResult_Iterator theIter) {
    // Follows the same ownership rule as Append, with the position taken from theIter's native
    // state.
    BOPAlgo_CheckResult ret = new BOPAlgo_CheckResult(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_InsertBefore__SWIG_0(swigCPtr, BOPAlgo_CheckResult.getCPtr(theItem), BOPAlgo_ListOfCheckResult_Iterator.getCPtr(theIter)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Insert another list before specified position
/// </summary>
  public void InsertBefore(ref BOPAlgo_ListOfCheckResult theOther, BOPAlgo_ListOfCheckResult_Iterator theIter) {
    // As with Append(ref), theOther is never reassigned on the C# side.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_InsertBefore__SWIG_1(swigCPtr, BOPAlgo_ListOfCheckResult.getCPtr(theOther), BOPAlgo_ListOfCheckResult_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Insert one item after specified position
/// </summary>
  public BOPAlgo_CheckResult InsertAfter(BOPAlgo_CheckResult theItem, BOPAlgo_ListOfCheckResult_Iterator theIter) {
    // The returned item wrapper is non-owning, with this list as parent.
    BOPAlgo_CheckResult ret = new BOPAlgo_CheckResult(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_InsertAfter__SWIG_0(swigCPtr, BOPAlgo_CheckResult.getCPtr(theItem), BOPAlgo_ListOfCheckResult_Iterator.getCPtr(theIter)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Insert another list after specified position
/// </summary>
  public void InsertAfter(ref BOPAlgo_ListOfCheckResult theOther, BOPAlgo_ListOfCheckResult_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_InsertAfter__SWIG_1(swigCPtr, BOPAlgo_ListOfCheckResult.getCPtr(theOther), BOPAlgo_ListOfCheckResult_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Reverse the list
/// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// IEnumerator adapter over a native list iterator. Element wrappers it returns keep the iterator,
/// not the list, as their parent.
/// </summary>
public class BOPAlgo_ListOfCheckResult_Iterator : global::System.Collections.Generic.IEnumerator<BOPAlgo_CheckResult>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// .NET enumerators start before the first element, while this code treats the native iterator as
  /// already on it. The flag makes the first MoveNext check More without calling Next.
  /// </summary>
  private bool myIsPreFirst = true;

  public BOPAlgo_ListOfCheckResult_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BOPAlgo_ListOfCheckResult_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BOPAlgo_ListOfCheckResult_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BOPAlgo_ListOfCheckResult_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPAlgo_ListOfCheckResult_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// With two items: the first call clears the flag and More gives true, so Current is item 1; the
  /// second call runs Next and More gives true, so Current is item 2; the third call runs Next and
  /// More gives false. An empty list returns false on the first call. Obsolete with error=true
  /// makes direct calls fail to compile, but foreach still works because GetEnumerator returns the
  /// interface type.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    } else {
      Next();
      return More();
    }
  }

  /// <summary>
  /// Always throws. To enumerate again, call GetEnumerator for a new iterator.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new System.InvalidOperationException("Not implemented");
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
      get {  // Needed for non-generic IEnumerator only
        // Blocks access before the first MoveNext, when the native position has not yet been
        // confirmed by More.
        if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position");
        return Value();
      }
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public BOPAlgo_CheckResult Current
  {
      get {
        // Uses the same pre-first guard as the non-generic Current.
        if (myIsPreFirst) throw new System.InvalidOperationException("Enumerator at invalid position");
        return Value();
      }
  }
  
  /// <summary>
  /// Same as Value() with no pre-first check. Use it when stepping by hand with More and Next
  /// instead of MoveNext.
  /// </summary>
  public BOPAlgo_CheckResult value {
      get {
        return Value();
      }
  }
  
  /// <summary>
  /// Creates an owning native iterator over arg0. Its Dispose deletes only the iterator.
  /// </summary>
  public BOPAlgo_ListOfCheckResult_Iterator (BOPAlgo_ListOfCheckResult arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPAlgo_ListOfCheckResult_Iterator(BOPAlgo_ListOfCheckResult.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Check end of the list
/// </summary>
  public bool More() {
    // This result is what MoveNext returns after its optional Next.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Make a step along the list
/// </summary>
  public void Next() {
    // Advances the native position without checking More. Callers driving it by hand should test
    // More first.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Constant value access
/// </summary>
  public BOPAlgo_CheckResult Value() {
    // Each call makes a new non-owning wrapper with this iterator as parent. Repeated calls give
    // separate wrapper objects over the same native item.
    BOPAlgo_CheckResult ret = new BOPAlgo_CheckResult(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Change value
/// </summary>
  public BOPAlgo_CheckResult ChangeValue() {
    // Uses a separate native entry point from Value, with the same non-owning, iterator-parented
    // wrapper.
    BOPAlgo_CheckResult ret = new BOPAlgo_CheckResult(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ListOfCheckResult_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
