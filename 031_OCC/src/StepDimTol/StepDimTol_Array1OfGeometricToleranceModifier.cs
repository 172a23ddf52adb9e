/*
 * Wraps a native array of geometric tolerance modifier values that has lower and upper index
 * bounds, and sends each operation to a matching entry point in OCC.SWIG.OCCwrapCSharpPINVOKE.
 * After every native call the code checks SWIGPendingException and rethrows any error the native
 * side recorded, so native failures appear as C# exceptions straight after the call. Ownership is
 * tracked for each wrapper. Owning wrappers free the native array on Dispose or finalization,
 * while non-owning wrappers, such as the results of Assign and Move, keep a reference to their
 * parent instead. Enumeration and elementsAsList both go through
 * StepDimTol_Array1OfGeometricToleranceModifier_Iterator.
 */
namespace OCC.StepDimTol {
using System;
using System.Runtime.InteropServices;

public class StepDimTol_Array1OfGeometricToleranceModifier : global::System.Collections.Generic.IEnumerable<StepDimTol_GeometricToleranceModifier>, global::System.Collections.IEnumerable, global::System.IDisposable {
  /// <summary>
  /// Native handle for the array. It is reset to a zero handle after Dispose, and because it is a
  /// HandleRef, this wrapper stays reachable until each native call that receives it has finished.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array. The flag is cleared before the delete, so a
  /// repeated Dispose or the finalizer never deletes the array twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// For non-owning wrappers this holds the owning object, so the garbage collector keeps that
  /// object, and the native memory it frees, alive while this wrapper exists.
  /// </summary>
  protected object swigParent;

  public StepDimTol_Array1OfGeometricToleranceModifier(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when this wrapper does not own the memory; an owning wrapper frees its
  /// own native array and needs no parent.
  /// </summary>
  public StepDimTol_Array1OfGeometricToleranceModifier(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to the copy constructor or to Assign
  /// hands the native side a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepDimTol_Array1OfGeometricToleranceModifier obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepDimTol_Array1OfGeometricToleranceModifier() {
    Dispose();
  }

  /// <summary>
  /// Runs under lock(this), so concurrent Dispose calls take turns. The zero-handle check turns
  /// later calls into no-ops, and SuppressFinalize runs whether or not anything was freed, so an
  /// explicit Dispose stops the finalizer from running afterwards.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_Array1OfGeometricToleranceModifier(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new native iterator owned by the returned enumerator. foreach disposes it
  /// when the loop ends, because IEnumerator&lt;T&gt; is IDisposable.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<StepDimTol_GeometricToleranceModifier> GetEnumerator() {
    return new StepDimTol_Array1OfGeometricToleranceModifier_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new StepDimTol_Array1OfGeometricToleranceModifier_Iterator(this);
  }

  /// <summary>
  /// Each get builds a new List by walking the whole array through the enumerator, so the list
  /// holds the values present at that moment. Each get costs a native value read and iterator step
  /// per element.
  /// </summary>
  public global::System.Collections.Generic.List<StepDimTol_GeometricToleranceModifier> elementsAsList {
    get {
      global::System.Collections.Generic.List<StepDimTol_GeometricToleranceModifier> elements = new global::System.Collections.Generic.List<StepDimTol_GeometricToleranceModifier>();
      foreach(StepDimTol_GeometricToleranceModifier elem in this) {
        elements.Add(elem);
      }
      return elements;
    }
  }

  /// <summary>
  /// Creates an owning wrapper around a default native array. The pending-exception check rethrows
  /// any error the native constructor recorded before the object is used.
  /// </summary>
  public StepDimTol_Array1OfGeometricToleranceModifier() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfGeometricToleranceModifier__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates an owning native array indexed from theLower to theUpper; Lower() and Upper() report
  /// these bounds back.
  /// </summary>
  public StepDimTol_Array1OfGeometricToleranceModifier(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfGeometricToleranceModifier__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same bounds as the previous constructor, with the native pointer of theAlloc passed
  /// along for the allocation.
  /// </summary>
  public StepDimTol_Array1OfGeometricToleranceModifier(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_GeometricToleranceModifier_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfGeometricToleranceModifier__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_GeometricToleranceModifier_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed by ref, so the native side receives the address of the caller's variable
  /// rather than a copy of its value; theUseBuffer is forwarded unchanged.
  /// </summary>
  public StepDimTol_Array1OfGeometricToleranceModifier(ref StepDimTol_GeometricToleranceModifier theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfGeometricToleranceModifier__SWIG_3(ref theBegin, theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also passes theBegin by ref, but without the theUseBuffer flag.
  /// </summary>
  public StepDimTol_Array1OfGeometricToleranceModifier(ref StepDimTol_GeometricToleranceModifier theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfGeometricToleranceModifier__SWIG_4(ref theBegin, theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owning native array from theOther. The result has its own handle and ownership
  /// flag, so disposing it does not dispose the theOther wrapper.
  /// </summary>
  public StepDimTol_Array1OfGeometricToleranceModifier(StepDimTol_Array1OfGeometricToleranceModifier theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfGeometricToleranceModifier__SWIG_5(StepDimTol_Array1OfGeometricToleranceModifier.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theValue is passed by ref, so the native call works on the caller's variable directly rather
  /// than on a copy.
  /// </summary>
  public void Init(ref StepDimTol_GeometricToleranceModifier theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_Init(swigCPtr, ref theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer returned by the native assignment in a new non-owning wrapper whose parent
  /// is this array. Disposing the result frees nothing, and while the result is reachable it keeps
  /// this array reachable too.
  /// </summary>
  public StepDimTol_Array1OfGeometricToleranceModifier Assign(StepDimTol_Array1OfGeometricToleranceModifier theOther) {
    StepDimTol_Array1OfGeometricToleranceModifier ret = new StepDimTol_Array1OfGeometricToleranceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_Assign(swigCPtr, StepDimTol_Array1OfGeometricToleranceModifier.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as Assign: the result is a non-owning wrapper with this array as its
  /// parent, so it never deletes the native object it points to.
  /// </summary>
  public StepDimTol_Array1OfGeometricToleranceModifier Move(StepDimTol_Array1OfGeometricToleranceModifier theOther) {
    StepDimTol_Array1OfGeometricToleranceModifier ret = new StepDimTol_Array1OfGeometricToleranceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_Move__SWIG_0(swigCPtr, StepDimTol_Array1OfGeometricToleranceModifier.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepDimTol_GeometricToleranceModifier ChangeFirst() {
    StepDimTol_GeometricToleranceModifier ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_ChangeFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepDimTol_GeometricToleranceModifier ChangeLast() {
    StepDimTol_GeometricToleranceModifier ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_ChangeLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepDimTol_GeometricToleranceModifier Value(int theIndex) {
    StepDimTol_GeometricToleranceModifier ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_Value(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element at theIndex comes back as a returned value, the same way Value returns it;
  /// SetValue is the method that stores a new element.
  /// </summary>
  public StepDimTol_GeometricToleranceModifier ChangeValue(int theIndex) {
    StepDimTol_GeometricToleranceModifier ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_ChangeValue(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theItem is converted to its int value before it crosses to the native side.
  /// </summary>
  public void SetValue(int theIndex, StepDimTol_GeometricToleranceModifier theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_SetValue(swigCPtr, theIndex, (int)theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfGeometricToleranceModifier_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
