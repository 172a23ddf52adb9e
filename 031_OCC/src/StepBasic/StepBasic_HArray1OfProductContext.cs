/*
 * Exposes a native array of StepBasic_ProductContext items, indexed from an inclusive lower bound
 * up to an inclusive upper bound, to managed code. Construction goes through one of three native
 * factory calls whose pointer is then adopted, owned, by the (IntPtr, bool) constructor. Each
 * accessor forwards swigCPtr to a single native routine and immediately tests
 * SWIGPendingException, so an error raised natively surfaces as a managed throw at the call that
 * caused it. Element accessors return owning wrappers, while the two whole-array accessors return
 * views that leave the storage with this holder.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.StepBasic {
  public class StepBasic_HArray1OfProductContext : Standard_Transient {
    /// <summary>
    /// Wraps a pointer that already exists on the native side; cMemoryOwn decides whether the base
    /// class treats this wrapper as responsible for it, and the public constructors always set it.
    /// </summary>
    public StepBasic_HArray1OfProductContext(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Empty override: disposal of this wrapper adds nothing to the base class's handling.
    /// </summary>
    protected override void disposeUnused() {  }

    /// <summary>
    /// Delegates to checkTransientInheritance in the base class.
    /// </summary>
    private void ensureTransientInheritance() {  base.checkTransientInheritance(); }

    /// <summary>
    /// Every slot between theLower and theUpper starts out as theValue; for bounds 2 and 5 that is
    /// four slots sharing one context.
    /// </summary>
    public StepBasic_HArray1OfProductContext(int theLower, int theUpper, StepBasic_ProductContext theValue) : this(OCCwrapCSharpPINVOKE.new_StepBasic_HArray1OfProductContext__SWIG_0(theLower, theUpper, Standard_Transient.getCPtr(theValue)), true) {
      // Native construction errors are parked as pending; testing right after the call rethrows
      // them here rather than leaving them for a later call.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets up the index range without supplying an initial item, so slots keep their native
    /// default.
    /// </summary>
    public StepBasic_HArray1OfProductContext(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepBasic_HArray1OfProductContext__SWIG_1(theLower, theUpper), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The new holder is created from the native array behind theOther, reached through getCPtr.
    /// </summary>
    public StepBasic_HArray1OfProductContext(StepBasic_Array1OfProductContext theOther) : this(OCCwrapCSharpPINVOKE.new_StepBasic_HArray1OfProductContext__SWIG_2(StepBasic_Array1OfProductContext.getCPtr(theOther)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Ownership is false and this holder is handed to the view, so the view does not release the
    /// array storage.
    /// </summary>
    public StepBasic_Array1OfProductContext Array1() {
      StepBasic_Array1OfProductContext ret = new StepBasic_Array1OfProductContext(OCCwrapCSharpPINVOKE.StepBasic_HArray1OfProductContext_Array1(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Built exactly like Array1, but through the native ChangeArray1 routine.
    /// </summary>
    public StepBasic_Array1OfProductContext ChangeArray1() {
      StepBasic_Array1OfProductContext ret = new StepBasic_Array1OfProductContext(OCCwrapCSharpPINVOKE.StepBasic_HArray1OfProductContext_ChangeArray1(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Size and Length give the slot count, Upper − Lower + 1; with bounds 1 and 10 that is 10.
    /// </summary>
    public int Size() {
      int ret = OCCwrapCSharpPINVOKE.StepBasic_HArray1OfProductContext_Size(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = OCCwrapCSharpPINVOKE.StepBasic_HArray1OfProductContext_Length(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both bounds are inclusive, and indices for Value, ChangeValue and SetValue must fall between
    /// Lower and Upper.
    /// </summary>
    public int Lower() {
      int ret = OCCwrapCSharpPINVOKE.StepBasic_HArray1OfProductContext_Lower(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Upper() {
      int ret = OCCwrapCSharpPINVOKE.StepBasic_HArray1OfProductContext_Upper(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the element at theIndex with ownership true, giving the caller its own handle to the
    /// context.
    /// </summary>
    public StepBasic_ProductContext Value(int theIndex) {
      StepBasic_ProductContext ret = new StepBasic_ProductContext(OCCwrapCSharpPINVOKE.StepBasic_HArray1OfProductContext_Value(swigCPtr, theIndex), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StepBasic_ProductContext ChangeValue(int theIndex) {
      StepBasic_ProductContext ret = new StepBasic_ProductContext(OCCwrapCSharpPINVOKE.StepBasic_HArray1OfProductContext_ChangeValue(swigCPtr, theIndex), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Places theItem's native handle into slot theIndex.
    /// </summary>
    public void SetValue(int theIndex, StepBasic_ProductContext theItem) {
      OCCwrapCSharpPINVOKE.StepBasic_HArray1OfProductContext_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Requests a native cast of T to this array type and adopts the returned pointer as owned.
    /// </summary>
    public static StepBasic_HArray1OfProductContext DownCast(Standard_Transient T) {
      StepBasic_HArray1OfProductContext ret = new StepBasic_HArray1OfProductContext(OCCwrapCSharpPINVOKE.StepBasic_HArray1OfProductContext_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Produces the native type descriptor for this class, wrapped with ownership.
    /// </summary>
    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepBasic_HArray1OfProductContext_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
