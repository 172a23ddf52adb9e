/*
 * Wraps native shape-container objects for managed use: an iterator over an array of shapes, a map
 * from shapes to boxes with its own iterator, and a map from shapes to lists of shapes. Every
 * class holds a native pointer in a HandleRef and a flag saying whether this wrapper owns the
 * native object. Dispose and the finalizer read that flag to decide whether to free the object.
 * Each member forwards to an OCCwrapCSharpPINVOKE entry point and then checks
 * SWIGPendingException, so a native error surfaces as a managed exception right after the call
 * that caused it. Results come back either as owned copies or as non-owned views that keep their
 * source reachable.
 */
namespace OCC.TopTools
{

	using System;
	using System.Runtime.InteropServices;
	using OCC.SWIG;

/// <summary>
/// Walks a TopTools_Array1OfShape through native More/Next/Value calls, and also exposes them as a
/// generic IEnumerator of TopoDS_Shape.
/// </summary>
public class TopTools_Array1OfShape_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<global::OCC.TopoDS.TopoDS_Shape>, global::System.Collections.IEnumerator {
  /// <summary>
  /// Native pointer to the iterator. It becomes a zero handle after Dispose, so any later call
  /// passes a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to the owning wrapper when this one only borrows its pointer. This keeps the
  /// owner, and its native memory, from being collected while this view is alive.
  /// </summary>
  protected object swigParent;
  /// <summary>
  /// Lets the first MoveNext report the current position without advancing, because the native
  /// iterator starts on the first element rather than before it.
  /// </summary>
  private bool myIsPreFirst = true;
  
  public TopTools_Array1OfShape_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Keeps Parent only for borrowed pointers. An owning wrapper needs no keep-alive link, because
  /// it frees its own memory.
  /// </summary>
  public TopTools_Array1OfShape_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
	if( !cMemoryOwn )
	{
		swigParent = Parent; 
	} 
  }
  
  /// <summary>
  /// Gives native calls the pointer of a wrapper. A null wrapper maps to a zero handle instead of
  /// throwing, so null arguments reach native code as null pointers.
  /// </summary>
  public static HandleRef getCPtr(TopTools_Array1OfShape_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	/// <summary>
	/// Safety net for wrappers that are never disposed. It runs the same release path as an
	/// explicit Dispose.
	/// </summary>
	~TopTools_Array1OfShape_Iterator()  {
		Dispose();
	}
	
  /// <summary>
  /// The lock stops an explicit Dispose and the finalizer from releasing the same pointer at once.
  /// Calling it again is harmless, because the handle is already zero.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a re-entrant or repeated Dispose
          // cannot delete twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TopTools_Array1OfShape_Iterator(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so a disposed wrapper holds no
        // live pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the native side is handled, the finalizer has nothing left to do. Suppressing it also
      // stops it from running Dispose a second time.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Direct calls from C# fail to compile because of the error-level Obsolete attribute. Trace for
  /// two elements: call 1 clears myIsPreFirst and returns More() = true (element 1); call 2 runs
  /// Next, then More() = true (element 2); call 3 runs Next, then More() = false.
  /// </summary>
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
		// Skipping Next on the first call keeps the first native element from being lost.
		if( myIsPreFirst ) {
			myIsPreFirst = false;
			return More();
		}
		Next();
    return More();
	}

  /// <summary>
  /// Always throws, because the native iterator has no way to rewind. Restarting means building a
  /// new iterator over the array.
  /// </summary>
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new InvalidOperationException("Not implemented");
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
			// Before the first MoveNext there is no valid position in enumerator terms, even
			// though the native iterator already points at an element.
			if( myIsPreFirst ) {
				throw new InvalidOperationException("Enumerator at invalid position");
			}
			return Value();
		}
	}
	
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public global::OCC.TopoDS.TopoDS_Shape Current {
		get { 
			if( myIsPreFirst ) {
				throw new InvalidOperationException("Enumerator at invalid position");
			}
			return Value(); 
		}
	}
  /// <summary>
  /// Lower-case accessor that calls Value() directly. Unlike Current, it has no pre-first guard.
  /// </summary>
  public global::OCC.TopoDS.TopoDS_Shape value {
		get { return Value(); }
	} 

  /// <summary>
  /// Creates and owns a new native iterator over arg0. Passing null gives a zero handle to the
  /// native constructor.
  /// </summary>
  public TopTools_Array1OfShape_Iterator(global::OCC.TopTools.TopTools_Array1OfShape arg0) : this(OCCwrapCSharpPINVOKE.new_TopTools_Array1OfShape_Iterator(global::OCC.TopTools.TopTools_Array1OfShape.getCPtr(arg0)), true) {
    // If the native constructor reported an error, it is thrown here, after the wrapper already
    // exists.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.TopoDS.TopoDS_Shape Value() {
    // The result owns its native shape, independent of the iterator, so it stays valid after the
    // iterator moves or is disposed.
    global::OCC.TopoDS.TopoDS_Shape ret = new global::OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.TopoDS.TopoDS_Shape.CRef ChangeValue() {
    // Gives a non-owned view of the element in place, wrapped in CRef. The iterator is stored as
    // its parent so the iterator stays reachable while the view is used.
    global::OCC.TopoDS.TopoDS_Shape ret = new global::OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.TopoDS.TopoDS_Shape.CRef(ret);
  }

}

/// <summary>
/// Wraps a native hash map whose keys are TopoDS_Shape and whose values are Bnd_Box. It supports
/// bind, look-up, removal, clear and size operations, plus copy, swap and assign.
/// </summary>
public class TopTools_DataMapOfShapeBox : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  
  public TopTools_DataMapOfShapeBox(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public TopTools_DataMapOfShapeBox(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
	if( !cMemoryOwn )
	{
		swigParent = Parent; 
	} 
  }
  
  public static HandleRef getCPtr(TopTools_DataMapOfShapeBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	~TopTools_DataMapOfShapeBox()  {
		Dispose();
	}
	
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TopTools_DataMapOfShapeBox(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates and owns an empty native map with default settings.
  /// </summary>
  public TopTools_DataMapOfShapeBox() : this(OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeBox__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed through the Standard_Transient pointer helper. A null allocator goes
  /// across as a zero handle.
  /// </summary>
  public TopTools_DataMapOfShapeBox(int theNbBuckets, global::OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeBox__SWIG_1(theNbBuckets, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopTools_DataMapOfShapeBox(int theNbBuckets) : this(OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeBox__SWIG_2(theNbBuckets), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native map from theOther through the native copy constructor.
  /// </summary>
  public TopTools_DataMapOfShapeBox(TopTools_DataMapOfShapeBox theOther) : this(OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeBox__SWIG_3(TopTools_DataMapOfShapeBox.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Swaps contents on the native side. Both managed wrappers keep their own pointers, so only the
  /// contents they see change.
  /// </summary>
  public void Exchange(ref TopTools_DataMapOfShapeBox theOther) {
    OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_Exchange(swigCPtr, TopTools_DataMapOfShapeBox.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopTools_DataMapOfShapeBox Assign(TopTools_DataMapOfShapeBox theOther) {
    // The returned wrapper does not own its pointer and keeps this map as its parent. Disposing it
    // never frees the native map.
    TopTools_DataMapOfShapeBox ret = new TopTools_DataMapOfShapeBox(OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_Assign(swigCPtr, TopTools_DataMapOfShapeBox.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_ReSize(swigCPtr, N);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the key and item pointers to native Bind and returns its boolean result unchanged.
  /// </summary>
  public bool Bind(global::OCC.TopoDS.TopoDS_Shape theKey, global::OCC.Bnd.Bnd_Box theItem) {
    bool ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_Bind(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey), global::OCC.Bnd.Bnd_Box.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(global::OCC.TopoDS.TopoDS_Shape theKey) {
    bool ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_IsBound(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(global::OCC.TopoDS.TopoDS_Shape theKey) {
    bool ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_UnBind(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Bnd_Box is an owned wrapper, independent of the map's later changes or disposal.
  /// </summary>
  public global::OCC.Bnd.Bnd_Box Find(global::OCC.TopoDS.TopoDS_Shape theKey) {
    global::OCC.Bnd.Bnd_Box ret = new global::OCC.Bnd.Bnd_Box(OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_Find__SWIG_0(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the found value into the native object behind theValue and returns whether the key was
  /// found. The reference itself is never reassigned, so theValue must already wrap a native box.
  /// </summary>
  public bool Find(global::OCC.TopoDS.TopoDS_Shape theKey, ref global::OCC.Bnd.Bnd_Box theValue) {
    bool ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_Find__SWIG_1(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey), global::OCC.Bnd.Bnd_Box.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.Bnd.Bnd_Box.CRef ChangeFind(global::OCC.TopoDS.TopoDS_Shape theKey) {
    // Like ChangeValue on the iterators, this returns a non-owned CRef view of the stored box,
    // tied to this map so the map stays alive.
    global::OCC.Bnd.Bnd_Box ret = new global::OCC.Bnd.Bnd_Box(OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_ChangeFind(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.Bnd.Bnd_Box.CRef(ret);
  }

  /// <summary>
  /// Three overloads call distinct native Clear variants: with a release-memory flag, with no
  /// arguments, and with a new allocator.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_Clear__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_Clear__SWIG_2(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native element count as an int.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Native iterator over a TopTools_DataMapOfShapeBox. It is used only through More/Next/Key/Value
/// and does not implement IEnumerator, so there is no pre-first state to track.
/// </summary>
public class TopTools_DataMapOfShapeBox_Iterator : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  
  public TopTools_DataMapOfShapeBox_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public TopTools_DataMapOfShapeBox_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
	if( !cMemoryOwn )
	{
		swigParent = Parent; 
	} 
  }
  
  public static HandleRef getCPtr(TopTools_DataMapOfShapeBox_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	~TopTools_DataMapOfShapeBox_Iterator()  {
		Dispose();
	}
	
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TopTools_DataMapOfShapeBox_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owned iterator over arg0. It does not store arg0 as a parent, so the caller must
  /// keep the map alive while iterating.
  /// </summary>
  public TopTools_DataMapOfShapeBox_Iterator(TopTools_DataMapOfShapeBox arg0) : this(OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeBox_Iterator(TopTools_DataMapOfShapeBox.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.TopoDS.TopoDS_Shape Key() {
    // Key and Value return owned wrappers, so they stay valid after Next is called.
    global::OCC.TopoDS.TopoDS_Shape ret = new global::OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_Iterator_Key(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.Bnd.Bnd_Box Value() {
    global::OCC.Bnd.Bnd_Box ret = new global::OCC.Bnd.Bnd_Box(OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owned CRef view of the current box, with this iterator as its keep-alive parent.
  /// </summary>
  public global::OCC.Bnd.Bnd_Box.CRef ChangeValue() {
    global::OCC.Bnd.Bnd_Box ret = new global::OCC.Bnd.Bnd_Box(OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeBox_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.Bnd.Bnd_Box.CRef(ret);
  }

}

/// <summary>
/// Same shape as TopTools_DataMapOfShapeBox, except each value is a TopTools_ListOfShape.
/// </summary>
public class TopTools_DataMapOfShapeListOfShape : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  
  public TopTools_DataMapOfShapeListOfShape(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public TopTools_DataMapOfShapeListOfShape(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
	if( !cMemoryOwn )
	{
		swigParent = Parent; 
	} 
  }
  
  public static HandleRef getCPtr(TopTools_DataMapOfShapeListOfShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	~TopTools_DataMapOfShapeListOfShape()  {
		Dispose();
	}
	
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TopTools_DataMapOfShapeListOfShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public TopTools_DataMapOfShapeListOfShape() : this(OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeListOfShape__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopTools_DataMapOfShapeListOfShape(int theNbBuckets, global::OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeListOfShape__SWIG_1(theNbBuckets, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopTools_DataMapOfShapeListOfShape(int theNbBuckets) : this(OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeListOfShape__SWIG_2(theNbBuckets), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native map from theOther through the native copy constructor.
  /// </summary>
  public TopTools_DataMapOfShapeListOfShape(TopTools_DataMapOfShapeListOfShape theOther) : this(OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeListOfShape__SWIG_3(TopTools_DataMapOfShapeListOfShape.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Swaps the contents of the two native maps. Neither managed wrapper's pointer changes.
  /// </summary>
  public void Exchange(ref TopTools_DataMapOfShapeListOfShape theOther) {
    OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Exchange(swigCPtr, TopTools_DataMapOfShapeListOfShape.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopTools_DataMapOfShapeListOfShape Assign(TopTools_DataMapOfShapeListOfShape theOther) {
    // The result is a non-owned wrapper tied to this map, so it must not outlive the map's
    // disposal.
    TopTools_DataMapOfShapeListOfShape ret = new TopTools_DataMapOfShapeListOfShape(OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Assign(swigCPtr, TopTools_DataMapOfShapeListOfShape.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_ReSize(swigCPtr, N);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the key and list pointers to native Bind and returns its boolean result unchanged.
  /// </summary>
  public bool Bind(global::OCC.TopoDS.TopoDS_Shape theKey, global::OCC.TopTools.TopTools_ListOfShape theItem) {
    bool ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Bind(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey), global::OCC.TopTools.TopTools_ListOfShape.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(global::OCC.TopoDS.TopoDS_Shape theKey) {
    bool ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_IsBound(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(global::OCC.TopoDS.TopoDS_Shape theKey) {
    bool ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_UnBind(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the box map's Find, this returns a non-owned list wrapper that points into the map.
  /// Removing the key or clearing the map can leave the wrapper pointing at released memory.
  /// </summary>
  public global::OCC.TopTools.TopTools_ListOfShape Find(global::OCC.TopoDS.TopoDS_Shape theKey) {
    global::OCC.TopTools.TopTools_ListOfShape ret = new global::OCC.TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Find__SWIG_0(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies into the native list behind theValue and reports whether the key was present. theValue
  /// must already wrap a native list.
  /// </summary>
  public bool Find(global::OCC.TopoDS.TopoDS_Shape theKey, ref global::OCC.TopTools.TopTools_ListOfShape theValue) {
    bool ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Find__SWIG_1(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey), global::OCC.TopTools.TopTools_ListOfShape.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a plain non-owned list wrapper rather than a CRef, with this map as its parent. Edits
  /// made through it change the stored list.
  /// </summary>
  public global::OCC.TopTools.TopTools_ListOfShape ChangeFind(global::OCC.TopoDS.TopoDS_Shape theKey) {
    global::OCC.TopTools.TopTools_ListOfShape ret = new global::OCC.TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_ChangeFind(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three overloads call distinct native Clear variants: with a release-memory flag, with no
  /// arguments, and with a new allocator.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Clear__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Clear__SWIG_2(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the number of bound keys as reported by native code.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
