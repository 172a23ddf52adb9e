/*
 * Wraps a native array of gp_Trsf values behind a C# class that holds a raw handle and calls
 * exported P/Invoke functions for every operation. Each call passes the handle down, then rethrows
 * any exception the native side left pending. An ownership flag decides whether Dispose or the
 * finalizer deletes the native array. Members returning Change* references or Assign/Move results
 * build non-owning wrappers that hold this array as their parent. Enumeration goes through
 * TDataXtd_Array1OfTrsf_Iterator, which is created over this array's handle.
 */
namespace OCC
{
	namespace TDataXtd
	{

using System;
using System.Runtime.InteropServices;

using OCC.SWIG;
using OCC.gp;
using static OCC.SWIG.OCCwrapCSharpPINVOKE;

public class TDataXtd_Array1OfTrsf : System.Collections.Generic.IEnumerable<OCC.gp.gp_Trsf> , System.IDisposable {
  /// <summary>
  /// Native pointer, wrapped in a HandleRef so this object stays reachable while a native call is
  /// using the pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native array itself; Dispose clears it before
  /// deleting, so a second Dispose never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the owner of the native memory stays reachable while this
  /// view of it exists.
  /// </summary>
  protected object swigParent;

  public TDataXtd_Array1OfTrsf(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public TDataXtd_Array1OfTrsf(global::System.IntPtr cPtr, bool cMemoryOwn,  object Parent  ) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // An owning wrapper ignores Parent, because its own lifetime already controls the native
    // memory.
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TDataXtd_Array1OfTrsf obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // a NullReferenceException being raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDataXtd_Array1OfTrsf() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock lets the finalizer and an explicit Dispose on another thread both run without the
    // delete happening twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDataXtd_Array1OfTrsf(swigCPtr);
        }
        // The handle is cleared even for non-owning wrappers, so any later use passes a null
        // pointer to native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Once Dispose has run, the finalizer is cancelled; it would only call Dispose again.
      global::System.GC.SuppressFinalize(this);
    }
  }

	public System.Collections.Generic.IEnumerator<OCC.gp.gp_Trsf> GetEnumerator() {
		// Each call makes a new native iterator over this array. The iterator's Reset throws, so a
		// fresh enumeration needs a new GetEnumerator call.
		return new TDataXtd_Array1OfTrsf_Iterator(this);
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
		return new TDataXtd_Array1OfTrsf_Iterator(this);
	}

	/// <summary>
	/// Builds a new List on every access by enumerating the whole array, so each read costs one
	/// pass.
	/// </summary>
	public System.Collections.Generic.List<OCC.gp.gp_Trsf> elementsAsList {
		get {
			System.Collections.Generic.List<OCC.gp.gp_Trsf> list = new System.Collections.Generic.List<OCC.gp.gp_Trsf>();
			foreach (OCC.gp.gp_Trsf element in this)
				list.Add(element);
			return list;
		}
	}
  /// <summary>
  /// Every constructor passes true, so the new wrapper owns and later deletes its native array.
  /// </summary>
  public TDataXtd_Array1OfTrsf() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Array1OfTrsf__SWIG_0(), true) {
  // Constructor failures in native code surface here as C# exceptions instead of leaving a
  // half-built wrapper unnoticed.
  if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
  }

  public TDataXtd_Array1OfTrsf(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Array1OfTrsf__SWIG_1(theLower, theUpper), true) {
  if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
  }

  public TDataXtd_Array1OfTrsf(SWIGTYPE_p_NCollection_AllocatorT_gp_Trsf_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Array1OfTrsf__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_gp_Trsf_t.getCPtr(theAlloc), theLower, theUpper), true) {
  if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
  }

  public TDataXtd_Array1OfTrsf(gp_Trsf theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Array1OfTrsf__SWIG_3(gp_Trsf.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
  if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
  }

  public TDataXtd_Array1OfTrsf(gp_Trsf theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Array1OfTrsf__SWIG_4(gp_Trsf.getCPtr(theBegin), theLower, theUpper), true) {
  if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
  }

  public TDataXtd_Array1OfTrsf(TDataXtd_Array1OfTrsf theOther) : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Array1OfTrsf__SWIG_5(TDataXtd_Array1OfTrsf.getCPtr(theOther)), true) {
  if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
  }

  public  void Init(gp_Trsf theValue) {
    OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Init(swigCPtr, gp_Trsf.getCPtr(theValue));
    if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
  }

  public  int Size() {
    int ret = OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Size(swigCPtr);
    if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    return ret;
  }

  public  int Length() {
    int ret = OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Length(swigCPtr);
    if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_IsEmpty(swigCPtr);
    if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    return ret;
  }

  public  int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Lower(swigCPtr);
    if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    return ret;
  }

  public  int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Upper(swigCPtr);
    if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    return ret;
  }

  public  TDataXtd_Array1OfTrsf Assign(TDataXtd_Array1OfTrsf theOther) {
    // The result wraps the pointer returned by the native assignment without owning it, with this
    // as parent, so disposing the result never deletes the array.
    TDataXtd_Array1OfTrsf ret = new TDataXtd_Array1OfTrsf(OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Assign(swigCPtr, TDataXtd_Array1OfTrsf.getCPtr(theOther)), false, this);
    if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    return ret;
  }

  public  TDataXtd_Array1OfTrsf Move(TDataXtd_Array1OfTrsf theOther) {
    TDataXtd_Array1OfTrsf ret = new TDataXtd_Array1OfTrsf(OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Move__SWIG_0(swigCPtr, TDataXtd_Array1OfTrsf.getCPtr(theOther)), false, this);
    if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Trsf.CRef ChangeFirst() {
    // The temporary wrapper is non-owning and refers into this array, so the CRef is only
    // meaningful while this array is alive.
    gp_Trsf temp = new gp_Trsf(OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_ChangeFirst(swigCPtr), false, this); if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    return new gp_Trsf.CRef(temp);
  }
  public gp_Trsf.CRef ChangeLast() {
    gp_Trsf temp = new gp_Trsf(OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_ChangeLast(swigCPtr), false, this); if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    return new gp_Trsf.CRef(temp);
  }

  public gp_Trsf Value(int theIndex) {
    // Unlike ChangeValue, the result is built as owning, so its own Dispose or finalizer deletes
    // the native gp_Trsf it wraps.
    gp_Trsf ret = new gp_Trsf(OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Value(swigCPtr, theIndex), true); if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Trsf.CRef ChangeValue(int theIndex) {
    // Gives a reference to the element at theIndex as a non-owning wrapper tied to this array, so
    // it can change the element in place.
    gp_Trsf temp = new gp_Trsf(OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_ChangeValue(swigCPtr, theIndex), false, this); if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    return new gp_Trsf.CRef(temp);
  }

  public  void SetValue(int theIndex, gp_Trsf theItem) {
    OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_SetValue(swigCPtr, theIndex, gp_Trsf.getCPtr(theItem));
    if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
  }

  public  void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_UpdateLowerBound(swigCPtr, theLower);
    if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
  }

  public  void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_UpdateUpperBound(swigCPtr, theUpper);
    if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the bounds to theLower..theUpper; theToCopyData is passed straight to native code,
  /// which decides how existing elements are kept.
  /// </summary>
  public  void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
  }

  public  bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_IsDeletable(swigCPtr);
    if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    return ret;
  }

}
	}
}
