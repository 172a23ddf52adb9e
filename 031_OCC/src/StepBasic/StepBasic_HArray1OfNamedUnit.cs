/*
 * Wraps a native one-dimensional array of StepBasic_NamedUnit items whose indices run from an
 * inclusive lower bound to an inclusive upper bound. Each public constructor creates the native
 * array through OCCwrapCSharpPINVOKE and hands the pointer to the (IntPtr, bool) constructor with
 * ownership set to true. Every member passes swigCPtr to one native function, then checks
 * SWIGPendingException so that a native failure is thrown as a managed exception before any result
 * is returned. Array1 and ChangeArray1 expose the underlying array as a non-owning view, while
 * single elements come back as owning wrappers.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.StepBasic {
  public class StepBasic_HArray1OfNamedUnit : Standard_Transient {
    /// <summary>
    /// Adopts an existing native pointer; cMemoryOwn tells the base class whether this wrapper is
    /// responsible for the native object, and every public constructor here passes true.
    /// </summary>
    public StepBasic_HArray1OfNamedUnit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Leaves the base cleanup hook empty, so this class adds no release step of its own beyond
    /// what Standard_Transient does.
    /// </summary>
    protected override void disposeUnused() {  }

    /// <summary>
    /// Forwards to the base class's inheritance check.
    /// </summary>
    private void ensureTransientInheritance() {  base.checkTransientInheritance(); }

    /// <summary>
    /// Builds the native array with every slot from theLower to theUpper holding theValue; bounds 1
    /// and 3 give three slots that all refer to the same unit.
    /// </summary>
    public StepBasic_HArray1OfNamedUnit(int theLower, int theUpper, StepBasic_NamedUnit theValue) : this(OCCwrapCSharpPINVOKE.new_StepBasic_HArray1OfNamedUnit__SWIG_0(theLower, theUpper, Standard_Transient.getCPtr(theValue)), true) {
      // A native error during construction is recorded as pending rather than thrown; checking at
      // once turns it into a managed exception here instead of at some later unrelated call.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Allocates the bounds only, leaving each slot at the native default.
    /// </summary>
    public StepBasic_HArray1OfNamedUnit(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepBasic_HArray1OfNamedUnit__SWIG_1(theLower, theUpper), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates the native holder from theOther's native array, found through its getCPtr.
    /// </summary>
    public StepBasic_HArray1OfNamedUnit(StepBasic_Array1OfNamedUnit theOther) : this(OCCwrapCSharpPINVOKE.new_StepBasic_HArray1OfNamedUnit__SWIG_2(StepBasic_Array1OfNamedUnit.getCPtr(theOther)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The view is built with ownership false and this object passed along, so it never frees the
    /// storage, which stays with this holder.
    /// </summary>
    public StepBasic_Array1OfNamedUnit Array1() {
      StepBasic_Array1OfNamedUnit ret = new StepBasic_Array1OfNamedUnit(OCCwrapCSharpPINVOKE.StepBasic_HArray1OfNamedUnit_Array1(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same shape as Array1, but reached through the native ChangeArray1 entry point.
    /// </summary>
    public StepBasic_Array1OfNamedUnit ChangeArray1() {
      StepBasic_Array1OfNamedUnit ret = new StepBasic_Array1OfNamedUnit(OCCwrapCSharpPINVOKE.StepBasic_HArray1OfNamedUnit_ChangeArray1(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Size and Length both report the slot count, Upper minus Lower plus one; bounds 0 and 4 give
    /// 5.
    /// </summary>
    public int Size() {
      int ret = OCCwrapCSharpPINVOKE.StepBasic_HArray1OfNamedUnit_Size(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = OCCwrapCSharpPINVOKE.StepBasic_HArray1OfNamedUnit_Length(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lower and Upper are inclusive, so valid indices for Value, ChangeValue and SetValue lie
    /// between them.
    /// </summary>
    public int Lower() {
      int ret = OCCwrapCSharpPINVOKE.StepBasic_HArray1OfNamedUnit_Lower(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Upper() {
      int ret = OCCwrapCSharpPINVOKE.StepBasic_HArray1OfNamedUnit_Upper(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The element found at theIndex is wrapped with ownership true, so the returned object manages
    /// its own handle to the unit.
    /// </summary>
    public StepBasic_NamedUnit Value(int theIndex) {
      StepBasic_NamedUnit ret = new StepBasic_NamedUnit(OCCwrapCSharpPINVOKE.StepBasic_HArray1OfNamedUnit_Value(swigCPtr, theIndex), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StepBasic_NamedUnit ChangeValue(int theIndex) {
      StepBasic_NamedUnit ret = new StepBasic_NamedUnit(OCCwrapCSharpPINVOKE.StepBasic_HArray1OfNamedUnit_ChangeValue(swigCPtr, theIndex), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores theItem's native handle at theIndex through Standard_Transient.getCPtr.
    /// </summary>
    public void SetValue(int theIndex, StepBasic_NamedUnit theItem) {
      OCCwrapCSharpPINVOKE.StepBasic_HArray1OfNamedUnit_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Asks the native side to cast T to this array type and wraps whatever pointer comes back with
    /// ownership true.
    /// </summary>
    public static StepBasic_HArray1OfNamedUnit DownCast(Standard_Transient T) {
      StepBasic_HArray1OfNamedUnit ret = new StepBasic_HArray1OfNamedUnit(OCCwrapCSharpPINVOKE.StepBasic_HArray1OfNamedUnit_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native runtime type descriptor for this class as an owning Standard_Type
    /// wrapper.
    /// </summary>
    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepBasic_HArray1OfNamedUnit_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
