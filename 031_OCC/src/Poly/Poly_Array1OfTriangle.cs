/*
 * Wraps a native array of Poly_Triangle values, addressed by an index between a lower and an upper
 * bound, in a managed class that holds the native pointer and forwards its operations through
 * OCCwrapCSharpPINVOKE. After each native call the code checks SWIGPendingException and rethrows
 * any error raised on the native side as a managed exception. An ownership flag decides whether
 * Dispose or the finalizer deletes the native object. Borrowed wrappers instead keep a reference
 * to their parent so that the parent stays alive. Enumeration runs through a companion native
 * iterator whose More, Next and Value calls are adapted to the IEnumerator pattern.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace OCC.Poly {

public class Poly_Array1OfTriangle : IEnumerable<Poly_Triangle>, IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable while a
  /// P/Invoke call is running. It is replaced by a zero handle once the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; false for views borrowed from another
  /// wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning wrapper of a borrowed view so the garbage collector cannot finalize the
  /// owner, and free the native memory, while this view is still in use.
  /// </summary>
  protected object swigParent;
  public Poly_Array1OfTriangle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Parent is stored only for non-owning wrappers; an owning wrapper needs nothing else kept
  /// alive.
  /// </summary>
  public Poly_Array1OfTriangle(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }
  /// <summary>
  /// A null wrapper maps to a zero pointer, so it can be passed to native calls as a null argument.
  /// </summary>
  public static HandleRef getCPtr(Poly_Array1OfTriangle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Finalizer path for wrappers that were never disposed explicitly.
  /// </summary>
  ~Poly_Array1OfTriangle() {
    Dispose();
  }
  /// <summary>
  /// The lock stops an explicit Dispose and the finalizer from both deleting the native object. The
  /// ownership flag is cleared before deletion and the handle is zeroed afterwards, so a second
  /// call does nothing. Borrowed wrappers only drop their pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Poly_Array1OfTriangle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
	/// <summary>
	/// Each enumeration creates a new owning native iterator over this array; foreach disposes it,
	/// which frees that iterator when the loop ends.
	/// </summary>
	public IEnumerator<Poly_Triangle> GetEnumerator() {
		return new Poly_Array1OfTriangle_Iterator(this);
	}
	IEnumerator IEnumerable.GetEnumerator() {
		return new Poly_Array1OfTriangle_Iterator(this);
	}

	/// <summary>
	/// Builds a fresh list on every read by walking the array with the iterator. Each item comes
	/// from the iterator's Value, so each item is a separately owning wrapper. An empty array
	/// yields an empty list.
	/// </summary>
	public List<Poly_Triangle> elementsAsList {
		get {
			List<Poly_Triangle> list = new List<Poly_Triangle>();
			foreach (Poly_Triangle v in this)
				list.Add(v);
			return list;
		}
	}
  /// <summary>
  /// Like every constructor below, this creates the native array, takes ownership of it and
  /// rethrows any native error straight away.
  /// </summary>
  public Poly_Array1OfTriangle() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Array1OfTriangle__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds go to native code unchecked here; any error the native side reports surfaces through
  /// the pending-exception check.
  /// </summary>
  public Poly_Array1OfTriangle(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Array1OfTriangle__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator wrapper is passed by pointer; a null allocator becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public Poly_Array1OfTriangle(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_Poly_Triangle_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Array1OfTriangle__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_Poly_Triangle_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed to native code as a pointer, together with the bounds and the theUseBuffer
  /// flag; the managed side only forwards them.
  /// </summary>
  public Poly_Array1OfTriangle(Poly_Triangle theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Array1OfTriangle__SWIG_3(Poly_Triangle.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_Array1OfTriangle(Poly_Triangle theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Array1OfTriangle__SWIG_4(Poly_Triangle.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns its own native pointer and is disposed independently of theOther.
  /// </summary>
  public Poly_Array1OfTriangle(Poly_Array1OfTriangle theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Array1OfTriangle__SWIG_5(Poly_Array1OfTriangle.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(Poly_Triangle theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Init(swigCPtr, Poly_Triangle.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and keeps this array as its parent, so disposing
  /// it never deletes native memory; Move below behaves the same way.
  /// </summary>
  public Poly_Array1OfTriangle Assign(Poly_Array1OfTriangle theOther) {
    Poly_Array1OfTriangle ret = new Poly_Array1OfTriangle(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Assign(swigCPtr, Poly_Array1OfTriangle.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Poly_Array1OfTriangle Move(Poly_Array1OfTriangle theOther) {
    Poly_Array1OfTriangle ret = new Poly_Array1OfTriangle(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Move__SWIG_0(swigCPtr, Poly_Array1OfTriangle.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ChangeFirst, ChangeLast and ChangeValue return a borrowed element wrapped in CRef. The element
  /// keeps this array alive through its parent reference, and disposing it does not free the
  /// element.
  /// </summary>
  public Poly_Triangle.CRef ChangeFirst() {
    Poly_Triangle tmpRef = new Poly_Triangle(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Poly_Triangle.CRef(tmpRef);
  }

  public Poly_Triangle.CRef ChangeLast() {
    Poly_Triangle tmpRef = new Poly_Triangle(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Poly_Triangle.CRef(tmpRef);
  }

  /// <summary>
  /// Unlike ChangeValue, the wrapper is created as owning, so disposing it deletes the native
  /// object it points to.
  /// </summary>
  public Poly_Triangle Value(int theIndex) {
    Poly_Triangle ret = new Poly_Triangle(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Poly_Triangle.CRef ChangeValue(int theIndex) {
    Poly_Triangle tmpRef = new Poly_Triangle(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Poly_Triangle.CRef(tmpRef);
  }

  /// <summary>
  /// theItem is passed by pointer; a null item becomes a zero pointer.
  /// </summary>
  public void SetValue(int theIndex, Poly_Triangle theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_SetValue(swigCPtr, theIndex, Poly_Triangle.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData is forwarded as given; this wrapper keeps the same pointer after the resize.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Adapts the native iterator to IEnumerator. The managed side tracks only whether the first step
/// has happened, and the native iterator holds the position.
/// </summary>
public class Poly_Array1OfTriangle_Iterator : global::System.Collections.Generic.IEnumerator<Poly_Triangle>, IDisposable, global::System.Collections.IEnumerator  {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  public Poly_Array1OfTriangle_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public Poly_Array1OfTriangle_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }
  public static HandleRef getCPtr(Poly_Array1OfTriangle_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~Poly_Array1OfTriangle_Iterator() {
    Dispose();
  }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Poly_Array1OfTriangle_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
	/// <summary>
	/// True until the first MoveNext; the code treats the native iterator as already on the first
	/// element, so the first step must not advance it.
	/// </summary>
	private bool myIsPreFirst=true;
	/// <summary>
	/// Marked obsolete as an error so C# code does not call these members directly on this class;
	/// foreach reaches them through the interface types.
	/// </summary>
	[Obsolete("Internal method for IEnumerator interface.",true)]
	public virtual bool MoveNext() {
		if (myIsPreFirst) {
			myIsPreFirst=false;
			return More();
		}
		Next();
		return More();
	}
	[Obsolete("Internal method for IEnumerator interface.",true)]
	public virtual void Reset() { throw new InvalidOperationException("Not implemented"); }
	[Obsolete("Internal method for IEnumerator interface.",true)]
	object IEnumerator.Current {
		get {
			if (myIsPreFirst) throw new InvalidOperationException("Enumerator at invalid position");
			return Value();
		}
    }
	[Obsolete("Internal method for IEnumerator interface.",true)]
	public Poly_Triangle Current {
		get {
			if (myIsPreFirst) throw new InvalidOperationException("Enumerator at invalid position");
			return Value();
		}
	}
	/// <summary>
	/// Lowercase accessor with no position check, unlike Current.
	/// </summary>
	public Poly_Triangle value {
		get { return Value(); }
	}

  /// <summary>
  /// arg0 is passed by pointer and is not stored in swigParent.
  /// </summary>
  public Poly_Array1OfTriangle_Iterator(Poly_Array1OfTriangle arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Array1OfTriangle_Iterator(Poly_Array1OfTriangle.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_Triangle Value() {
    Poly_Triangle ret = new Poly_Triangle(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed element tied to this iterator through the parent reference, wrapped in CRef.
  /// </summary>
  public Poly_Triangle.CRef ChangeValue() {
    Poly_Triangle tmpRef = new Poly_Triangle(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Array1OfTriangle_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Poly_Triangle.CRef(tmpRef);
  }

}

}
