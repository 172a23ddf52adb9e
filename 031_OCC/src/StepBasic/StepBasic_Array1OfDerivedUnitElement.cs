/*
 * Wraps a native one-dimensional array of StepBasic_DerivedUnitElement handles behind a C# object.
 * The array is indexed from a chosen lower bound to a chosen upper bound, and every operation is
 * forwarded through OCCwrapCSharpPINVOKE. Each wrapper keeps the native pointer in swigCPtr and
 * deletes the native array on Dispose only when swigCMemOwn is set. After each native call, any
 * exception left pending by the native side is rethrown in C#. Enumeration, including
 * elementsAsList, runs through a fresh StepBasic_Array1OfDerivedUnitElement_Iterator built over
 * the same native pointer.
 */
using System;
using System.Runtime.InteropServices;
using OCC;
using OCC.SWIG;
namespace OCC.StepBasic {
public class StepBasic_Array1OfDerivedUnitElement : System.Collections.Generic.IEnumerable<StepBasic_DerivedUnitElement>, System.Collections.IEnumerable, IDisposable {
  /// <summary>
  /// Native array pointer; it is reset to a zero handle on Dispose, so later Dispose calls find
  /// nothing to release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array. Dispose clears it before the delete, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. Holding this reference keeps the owning wrapper reachable,
  /// so the GC cannot finalize it while this view is in use.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn true, this object becomes responsible for
  /// deleting it.
  /// </summary>
  public StepBasic_Array1OfDerivedUnitElement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Used by Assign and Move for non-owning results. Parent is stored only when cMemoryOwn is
  /// false, because an owning wrapper needs no anchor.
  /// </summary>
  public StepBasic_Array1OfDerivedUnitElement(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
  /// the C# side throwing.
  /// </summary>
  public static HandleRef getCPtr(StepBasic_Array1OfDerivedUnitElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer fallback for when Dispose was never called; it runs the same release path.
  /// </summary>
  ~StepBasic_Array1OfDerivedUnitElement() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent calls, and once the handle is zero a repeat call skips the
  /// delete. A non-owning wrapper only drops its pointer and leaves the native array to its owner.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepBasic_Array1OfDerivedUnitElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a new iterator that owns its native iterator. foreach disposes that iterator
  /// when the loop ends, which releases the native object.
  /// </summary>
  public System.Collections.Generic.IEnumerator<StepBasic.StepBasic_DerivedUnitElement>
      GetEnumerator() {
    return new StepBasic_Array1OfDerivedUnitElement_Iterator(this);
  }
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
     return new StepBasic_Array1OfDerivedUnitElement_Iterator(this);
  }

        /// <summary>
        /// Builds a new List on every read by walking the whole array, so each read repeats the
        /// native enumeration. Adding to or removing from the list does not change the native
        /// array.
        /// </summary>
        public System.Collections.Generic.List<StepBasic.StepBasic_DerivedUnitElement> elementsAsList
        {
            get {
                System.Collections.Generic.List<StepBasic.StepBasic_DerivedUnitElement> result = 
                    new System.Collections.Generic.List<StepBasic.StepBasic_DerivedUnitElement>();
                foreach (StepBasic_DerivedUnitElement v in this)
                {
                   result.Add(v);
                }
                return result;
            }
        }

  /// <summary>
  /// Every constructor here passes true for ownership, so the new wrapper deletes its native array
  /// on Dispose.
  /// </summary>
  public StepBasic_Array1OfDerivedUnitElement() : this(OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfDerivedUnitElement__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds are inclusive, as in the underlying NCollection array. For example, theLower 1 and
  /// theUpper 3 give Lower 1, Upper 3 and Length 3.
  /// </summary>
  public StepBasic_Array1OfDerivedUnitElement(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfDerivedUnitElement__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the bounds constructor, but a native allocator is passed through by its pointer.
  /// </summary>
  public StepBasic_Array1OfDerivedUnitElement(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepBasic_DerivedUnitElement_t_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfDerivedUnitElement__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepBasic_DerivedUnitElement_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theBegin's handle pointer, the bounds and theUseBuffer straight to the native
  /// constructor.
  /// </summary>
  public StepBasic_Array1OfDerivedUnitElement(StepBasic_DerivedUnitElement theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfDerivedUnitElement__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepBasic_Array1OfDerivedUnitElement(StepBasic_DerivedUnitElement theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfDerivedUnitElement__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: a new native object is built from theOther's pointer, and this wrapper owns
  /// it.
  /// </summary>
  public StepBasic_Array1OfDerivedUnitElement(StepBasic_Array1OfDerivedUnitElement theOther) : this(OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfDerivedUnitElement__SWIG_5(StepBasic_Array1OfDerivedUnitElement.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stores theValue's handle in every slot from Lower to Upper.
  /// </summary>
  public void Init(StepBasic_DerivedUnitElement theValue) {
    OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length both come from the native array; bounds 1..3 give 3 from either.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies theOther into this native array. The returned wrapper does not own the native pointer
  /// and is anchored to this object, so disposing it never deletes the array.
  /// </summary>
  public StepBasic_Array1OfDerivedUnitElement Assign(StepBasic_Array1OfDerivedUnitElement theOther) {
    StepBasic_Array1OfDerivedUnitElement ret = new StepBasic_Array1OfDerivedUnitElement(OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_Assign(swigCPtr, StepBasic_Array1OfDerivedUnitElement.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as Assign, but around the native move operation.
  /// </summary>
  public StepBasic_Array1OfDerivedUnitElement Move(StepBasic_Array1OfDerivedUnitElement theOther) {
    StepBasic_Array1OfDerivedUnitElement ret = new StepBasic_Array1OfDerivedUnitElement(OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_Move__SWIG_0(swigCPtr, StepBasic_Array1OfDerivedUnitElement.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around the handle in the first slot; ChangeLast does the same for
  /// the last slot.
  /// </summary>
  public StepBasic_DerivedUnitElement ChangeFirst() {
    StepBasic_DerivedUnitElement ret = new StepBasic_DerivedUnitElement(OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_ChangeFirst(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepBasic_DerivedUnitElement ChangeLast() {
    StepBasic_DerivedUnitElement ret = new StepBasic_DerivedUnitElement(OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_ChangeLast(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex follows the array's own bounds, not zero: with bounds 5..7 the first element is
  /// Value(5). Each call returns a new owning wrapper.
  /// </summary>
  public StepBasic_DerivedUnitElement Value(int theIndex) {
    StepBasic_DerivedUnitElement ret = new StepBasic_DerivedUnitElement(OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Value, but goes through the native ChangeValue accessor; the result again owns its handle
  /// pointer.
  /// </summary>
  public StepBasic_DerivedUnitElement ChangeValue(int theIndex) {
    StepBasic_DerivedUnitElement ret = new StepBasic_DerivedUnitElement(OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_ChangeValue(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes theItem's handle into slot theIndex, using the same bound-based indexing as Value.
  /// </summary>
  public void SetValue(int theIndex, StepBasic_DerivedUnitElement theItem) {
    OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shifts the bounds while keeping the length: an array over 1..3 spans 0..2 after
  /// UpdateLowerBound(0).
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart at the upper end: an array over 1..3 spans 3..5 after UpdateUpperBound(5).
  /// </summary>
  public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData selects whether the existing elements are carried into the new bounds.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.StepBasic_Array1OfDerivedUnitElement_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
