/*
 * Exposes a native, reference-counted array of 2D gp_Pnt2d points to C#. Each member calls its
 * OCCwrapCSharpPINVOKE counterpart and then throws any SWIG pending exception stored by that
 * native call, so native failures surface as managed exceptions. The constructors own the native
 * array they create. The views from Array1 and ChangeArray1, and the element reference from
 * ChangeValue, are marked as not owning their memory and so rely on this object outliving them.
 * Value, ChangeValue and SetValue take indices between Lower and Upper inclusive, while DownCast
 * and TypeOf replace the base versions to give this type.
 */
using System;

namespace OCC.TColgp {
  public class TColgp_HArray1OfPnt2d : global::OCC.Standard.Standard_Transient {
    /// <summary>
    /// Takes over an existing native pointer that the base class stores for every later call.
    /// cMemoryOwn says whether disposing this wrapper also frees the native object.
    /// </summary>
    public TColgp_HArray1OfPnt2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Does nothing, so disposal is left entirely to Standard_Transient.
    /// </summary>
    protected override void disposeUnused() {
    }

    /// <summary>
    /// Only forwards to the inherited Standard_Transient hierarchy check.
    /// </summary>
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }


    /// <summary>
    /// Creates a native array over theLower..theUpper inclusive with every slot set to theValue;
    /// for example, 0 and 4 yield five points at indices 0 to 4. The pending-exception check runs
    /// after the chained constructor has already stored the owned pointer.
    /// </summary>
    public TColgp_HArray1OfPnt2d(int theLower, int theUpper, global::OCC.gp.gp_Pnt2d theValue) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray1OfPnt2d__SWIG_0(theLower, theUpper, global::OCC.gp.gp_Pnt2d.getCPtr(theValue)), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Uses the same inclusive bounds as above, but no fill point is sent to the native side.
    /// </summary>
    public TColgp_HArray1OfPnt2d(int theLower, int theUpper) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray1OfPnt2d__SWIG_1(theLower, theUpper), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds the native array from theOther's native pointer, and this wrapper owns the result.
    /// </summary>
    public TColgp_HArray1OfPnt2d(global::OCC.TColgp.TColgp_Array1OfPnt2d theOther) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray1OfPnt2d__SWIG_2(global::OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(theOther)), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a view of the underlying array wrapped with ownership false and this passed along.
    /// Disposing the view leaves this array's storage alone, and the view is only usable while this
    /// array is.
    /// </summary>
    public global::OCC.TColgp.TColgp_Array1OfPnt2d Array1() {
      global::OCC.TColgp.TColgp_Array1OfPnt2d ret = new global::OCC.TColgp.TColgp_Array1OfPnt2d(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt2d_Array1(swigCPtr), false, this);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Produces the same non-owning view as Array1, reached through the ChangeArray1 native entry
    /// point, for editing elements in place.
    /// </summary>
    public global::OCC.TColgp.TColgp_Array1OfPnt2d ChangeArray1() {
      global::OCC.TColgp.TColgp_Array1OfPnt2d ret = new global::OCC.TColgp.TColgp_Array1OfPnt2d(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt2d_ChangeArray1(swigCPtr), false, this);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native element count; bounds 0..4 give 5, that is Upper - Lower + 1.
    /// </summary>
    public int Size() {
      int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt2d_Size(swigCPtr);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Length is its own native call and reports the same count as Size.
    /// </summary>
    public int Length() {
      int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt2d_Length(swigCPtr);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lowest accepted index; with Upper it fixes the range for Value, ChangeValue and SetValue.
    /// </summary>
    public int Lower() {
      int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt2d_Lower(swigCPtr);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Upper() {
      int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt2d_Upper(swigCPtr);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned wrapper is marked as owning its native point (true), so disposing it frees that
    /// object, unlike the reference from ChangeValue.
    /// </summary>
    public global::OCC.gp.gp_Pnt2d Value(int theIndex) {
      global::OCC.gp.gp_Pnt2d ret = new global::OCC.gp.gp_Pnt2d(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt2d_Value(swigCPtr, theIndex), true);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the element's native address without ownership (false, with this passed along) and
    /// then in CRef, so writes through the result change the stored element.
    /// </summary>
    public global::OCC.gp.gp_Pnt2d.CRef ChangeValue(int theIndex) {
      global::OCC.gp.gp_Pnt2d tmpRef = new global::OCC.gp.gp_Pnt2d(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt2d_ChangeValue(swigCPtr, theIndex), false, this);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      global::OCC.gp.gp_Pnt2d.CRef ret = new global::OCC.gp.gp_Pnt2d.CRef(tmpRef);
      return ret;
    }

    /// <summary>
    /// Passes theItem's native pointer to the native setter, which writes that point into slot
    /// theIndex.
    /// </summary>
    public void SetValue(int theIndex, global::OCC.gp.gp_Pnt2d theItem) {
      global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt2d_SetValue(swigCPtr, theIndex, global::OCC.gp.gp_Pnt2d.getCPtr(theItem));
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Replaces the base DownCast: the native call converts T's handle to this array type, and the
    /// result is wrapped as owned.
    /// </summary>
    public static new TColgp_HArray1OfPnt2d DownCast(global::OCC.Standard.Standard_Transient T) {
      TColgp_HArray1OfPnt2d ret = new TColgp_HArray1OfPnt2d(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt2d_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Replaces the base TypeOf with the native type descriptor of this array class, wrapped as
    /// owned.
    /// </summary>
    public new static global::OCC.Standard.Standard_Type TypeOf() {
      global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt2d_TypeOf(), true);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
