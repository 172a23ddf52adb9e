/*
 * Wraps a native one-dimensional array of curve adaptors and a native iterator over it. Every
 * member forwards to a P/Invoke call, then rethrows any exception the native layer left pending.
 * The array is enumerable: GetEnumerator creates an owning iterator, and foreach drives it through
 * MoveNext, More, Next and Value. Element and Assign/Move results are non-owning wrappers over
 * native memory that the array holds. Each wrapper pairs a native handle with an ownership flag,
 * and only wrappers that own their handle delete the native object on Dispose or finalization.
 */
namespace OCC.BRepAdaptor {
  using System;
  using System.Runtime.InteropServices;
  using System.Collections.Generic;
  using System.Collections;

  public class BRepAdaptor_Array1OfCurve : IEnumerable<BRepAdaptor_Curve>, IDisposable {
    /// <summary>
    /// Native address of the wrapped array. It is set to a zero handle once disposed, so a second
    /// Dispose skips the delete.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, this wrapper deletes the native array on Dispose. Construction from native
    /// results that belong to another object passes false.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Keeps the owning wrapper reachable while this non-owning view exists, so the owner's
    /// finalizer cannot free memory this view still points to.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Each call builds a new native iterator. foreach disposes it at the end, which deletes the
    /// iterator because it is created as owner.
    /// </summary>
    public IEnumerator<BRepAdaptor_Curve> GetEnumerator() {
      return new BRepAdaptor_Array1OfCurve_Iterator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new BRepAdaptor_Array1OfCurve_Iterator(this);
    }

    /// <summary>
    /// Builds a fresh managed list by running the iterator once. Its items are non-owning wrappers
    /// from the iterator's Value that hold no reference to this array, so the array must outlive
    /// the list's use.
    /// </summary>
    public System.Collections.Generic.List<BRepAdaptor_Curve> elementsAsList {
      get {
        List<BRepAdaptor_Curve> result = new System.Collections.Generic.List<BRepAdaptor_Curve> ();
        foreach(BRepAdaptor_Curve elem in this) {
          result.Add(elem);
        }
        return result;
      }
    }

    public BRepAdaptor_Array1OfCurve(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// The parent is stored only for non-owning wrappers; an owning wrapper needs nothing else kept
    /// alive.
    /// </summary>
    public BRepAdaptor_Array1OfCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so passing null hands the native side a null pointer
    /// instead of throwing here.
    /// </summary>
    public static HandleRef getCPtr(BRepAdaptor_Array1OfCurve obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer runs the same Dispose path, so an undisposed owner still frees its native
    /// array when collected.
    /// </summary>
    ~BRepAdaptor_Array1OfCurve() {
      Dispose();
    }

    /// <summary>
    /// The lock serializes Dispose against a concurrent finalizer run. The ownership flag is
    /// cleared before the delete, and the handle is zeroed afterwards, so a repeated call does
    /// nothing.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepAdaptor_Array1OfCurve(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }




  /// <summary>
  /// Each public constructor below chains to the (IntPtr, bool) constructor with ownership true.
  /// The handle is stored before the pending-exception check runs, so a native failure still leaves
  /// an owning wrapper for the finalizer.
  /// </summary>
  public BRepAdaptor_Array1OfCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Array1OfCurve__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAdaptor_Array1OfCurve(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Array1OfCurve__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAdaptor_Array1OfCurve(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_BRepAdaptor_Curve_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Array1OfCurve__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_BRepAdaptor_Curve_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The begin curve is converted through Standard_Transient.getCPtr, so any curve wrapper is
  /// accepted by that base-typed lookup.
  /// </summary>
  public BRepAdaptor_Array1OfCurve(BRepAdaptor_Curve theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Array1OfCurve__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAdaptor_Array1OfCurve(BRepAdaptor_Curve theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Array1OfCurve__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies by passing the other array's handle. A null theOther reaches native code as a null
  /// pointer through getCPtr.
  /// </summary>
  public BRepAdaptor_Array1OfCurve(BRepAdaptor_Array1OfCurve theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Array1OfCurve__SWIG_5(BRepAdaptor_Array1OfCurve.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(BRepAdaptor_Curve theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call returns the address of an array that this wrapper's native object stands
  /// behind. The result is non-owning with this wrapper as its parent, so disposing it never frees
  /// anything and it keeps this wrapper reachable.
  /// </summary>
  public BRepAdaptor_Array1OfCurve Assign(BRepAdaptor_Array1OfCurve theOther) {
    BRepAdaptor_Array1OfCurve ret = new OCC.BRepAdaptor.BRepAdaptor_Array1OfCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_Assign(swigCPtr, BRepAdaptor_Array1OfCurve.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepAdaptor_Array1OfCurve Move(BRepAdaptor_Array1OfCurve theOther) {
    BRepAdaptor_Array1OfCurve ret = new OCC.BRepAdaptor.BRepAdaptor_Array1OfCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_Move__SWIG_0(swigCPtr, BRepAdaptor_Array1OfCurve.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ChangeFirst, ChangeLast, Value and ChangeValue wrap the returned address without ownership and
  /// without a parent. Each call yields a distinct managed object, and none of them keeps this
  /// array alive.
  /// </summary>
  public BRepAdaptor_Curve ChangeFirst() {
    BRepAdaptor_Curve ret = new BRepAdaptor_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_ChangeFirst(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepAdaptor_Curve ChangeLast() {
    BRepAdaptor_Curve ret = new BRepAdaptor_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_ChangeLast(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index goes to native code unchecked, so this wrapper does no range checking.
  /// </summary>
  public BRepAdaptor_Curve Value(int theIndex) {
    BRepAdaptor_Curve ret = new BRepAdaptor_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_Value(swigCPtr, theIndex), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepAdaptor_Curve ChangeValue(int theIndex) {
    BRepAdaptor_Curve ret = new BRepAdaptor_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_ChangeValue(swigCPtr, theIndex), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the item's handle crosses over; whatever copying or storing happens is decided natively.
  /// </summary>
  public void SetValue(int theIndex, BRepAdaptor_Curve theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three arguments go straight to native code. Any bounds error surfaces as the rethrown
  /// pending exception.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Adapts the native More/Next/Value cursor to .NET's IEnumerator contract, which expects MoveNext
/// before the first read.
/// </summary>
public class BRepAdaptor_Array1OfCurve_Iterator : IEnumerator<BRepAdaptor_Curve>, IDisposable, System.Collections.IEnumerator {
	
	/// <summary>
	/// True until the first MoveNext. It lets the first call report the starting position without
	/// advancing past it.
	/// </summary>
	private bool myIsPreFirst = true;


    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;

    /// <summary>
    /// The low-level constructors and Dispose match the array wrapper: the parent is kept only when
    /// not owning, and the native delete runs only for an owner.
    /// </summary>
    public BRepAdaptor_Array1OfCurve_Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public BRepAdaptor_Array1OfCurve_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(BRepAdaptor_Array1OfCurve_Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BRepAdaptor_Array1OfCurve_Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepAdaptor_Array1OfCurve_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }




    /// <summary>
    /// Marked obsolete with error so direct C# calls fail to compile. foreach still reaches this
    /// through the IEnumerator&lt;BRepAdaptor_Curve&gt; that GetEnumerator returns. With two
    /// elements, the first call checks More on element one (true), the second calls Next and then
    /// More (true), and the third calls Next past the end so More gives false.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() {
      if (myIsPreFirst) {
        myIsPreFirst = false;
        return this.More ();
      } else {
        this.Next ();
        return this.More ();
      }
    }

	/// <summary>
	/// Rewinding is unsupported. Enumerate again through a new GetEnumerator call instead.
	/// </summary>
	[Obsolete("Internal method for IEnumerator interface.", true)]
	public virtual void Reset() {
		throw new System.InvalidOperationException("Not implemented");
    }

    /// <summary>
    /// Reading before the first MoveNext throws rather than asking native code for a value at the
    /// start position.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    object System.Collections.IEnumerator.Current {
       get {
         if (myIsPreFirst) {
			throw new System.InvalidOperationException("Enumerator at invalid position");
         }
        return this.Value ();
      }
    }

    [Obsolete("Internal method for IEnumerator interface.", true)]
    public BRepAdaptor_Curve Current {
       get {
         if (myIsPreFirst) {
			throw new System.InvalidOperationException("Enumerator at invalid position");
         }
        return this.Value ();
      }
    }

    /// <summary>
    /// Unlike Current, this skips the pre-first check and reads the native cursor directly.
    /// </summary>
    public BRepAdaptor_Curve value {
      get {
        return this.Value ();
      }
    }


  /// <summary>
  /// Creates an owning native iterator over the given array's handle. The iterator wrapper keeps no
  /// reference to the array, so the array must stay alive while iterating.
  /// </summary>
  public BRepAdaptor_Array1OfCurve_Iterator(BRepAdaptor_Array1OfCurve arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Array1OfCurve_Iterator(BRepAdaptor_Array1OfCurve.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning, parentless wrapper around the element at the cursor, valid only while
  /// the array's native storage is.
  /// </summary>
  public BRepAdaptor_Curve Value() {
    BRepAdaptor_Curve ret = new BRepAdaptor_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_Iterator_Value(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepAdaptor_Curve ChangeValue() {
    BRepAdaptor_Curve ret = new BRepAdaptor_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Array1OfCurve_Iterator_ChangeValue(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
