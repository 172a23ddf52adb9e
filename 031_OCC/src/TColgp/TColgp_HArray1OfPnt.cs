/*
 * Wraps a native, reference-counted one-dimensional array of gp_Pnt points for C#. Each public
 * member forwards to a matching OCCwrapCSharpPINVOKE entry point and then rethrows any SWIG
 * pending exception that the native side recorded. The constructors create native arrays that this
 * wrapper owns. Array1, ChangeArray1 and ChangeValue return wrappers marked as not owning their
 * memory, so they depend on this array staying alive. Elements are addressed from Lower to Upper,
 * and DownCast and TypeOf hide the Standard_Transient versions so they give this array's own type.
 */
using System;

namespace OCC.TColgp {
  public class TColgp_HArray1OfPnt : global::OCC.Standard.Standard_Transient {
    /// <summary>
    /// Adopts an existing native pointer, which the base class keeps for every call below.
    /// cMemoryOwn decides whether disposing this wrapper also releases the native object.
    /// </summary>
    public TColgp_HArray1OfPnt(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Empty override, so disposal adds nothing beyond what Standard_Transient already does.
    /// </summary>
    protected override void disposeUnused() {
    }

    /// <summary>
    /// Delegates to the inherited Standard_Transient hierarchy check; nothing else happens here.
    /// </summary>
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }


    /// <summary>
    /// Allocates a native array over the inclusive range theLower..theUpper with each slot set from
    /// theValue; for example, 1 and 3 give elements 1, 2 and 3. The wrapper owns it (true), and the
    /// pending-exception check runs only after the chained constructor has already stored the
    /// pointer.
    /// </summary>
    public TColgp_HArray1OfPnt(int theLower, int theUpper, global::OCC.gp.gp_Pnt theValue) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray1OfPnt__SWIG_0(theLower, theUpper, global::OCC.gp.gp_Pnt.getCPtr(theValue)), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same inclusive bounds as the constructor above, but no fill value is passed to the native
    /// side.
    /// </summary>
    public TColgp_HArray1OfPnt(int theLower, int theUpper) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray1OfPnt__SWIG_1(theLower, theUpper), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds the native array from theOther's native pointer, and the result is owned by this
    /// wrapper.
    /// </summary>
    public TColgp_HArray1OfPnt(global::OCC.TColgp.TColgp_Array1OfPnt theOther) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray1OfPnt__SWIG_2(global::OCC.TColgp.TColgp_Array1OfPnt.getCPtr(theOther)), true) {
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a view of the underlying array with ownership false and this passed along. Disposing
    /// the view never frees this array's storage, and the view is only usable while this array is.
    /// </summary>
    public global::OCC.TColgp.TColgp_Array1OfPnt Array1() {
      global::OCC.TColgp.TColgp_Array1OfPnt ret = new global::OCC.TColgp.TColgp_Array1OfPnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_Array1(swigCPtr), false, this);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Gives the same kind of non-owning view as Array1, but through the ChangeArray1 native entry
    /// point, for callers that change elements in place.
    /// </summary>
    public global::OCC.TColgp.TColgp_Array1OfPnt ChangeArray1() {
      global::OCC.TColgp.TColgp_Array1OfPnt ret = new global::OCC.TColgp.TColgp_Array1OfPnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_ChangeArray1(swigCPtr), false, this);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the element count from the native Size call; bounds 1..3 give 3, that is Upper -
    /// Lower + 1.
    /// </summary>
    public int Size() {
      int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_Size(swigCPtr);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Length is a separate native query that reports the same count as Size.
    /// </summary>
    public int Length() {
      int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_Length(swigCPtr);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lowest valid index; together with Upper it brackets every index that Value, ChangeValue and
    /// SetValue accept.
    /// </summary>
    public int Lower() {
      int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_Lower(swigCPtr);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Upper() {
      int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_Upper(swigCPtr);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike ChangeValue, the returned wrapper is marked as owning its native point (true), so
    /// disposing it frees that object.
    /// </summary>
    public global::OCC.gp.gp_Pnt Value(int theIndex) {
      global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_Value(swigCPtr, theIndex), true);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the element's native address without ownership (false, with this passed along) and
    /// then wraps that in CRef, so changes made through the result land in the stored element.
    /// </summary>
    public global::OCC.gp.gp_Pnt.CRef ChangeValue(int theIndex) {
      global::OCC.gp.gp_Pnt tmpRef = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_ChangeValue(swigCPtr, theIndex), false, this);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      global::OCC.gp.gp_Pnt.CRef ret = new global::OCC.gp.gp_Pnt.CRef(tmpRef);
      return ret;
    }

    /// <summary>
    /// Hands theItem's native pointer to the native setter, which writes that point into slot
    /// theIndex.
    /// </summary>
    public void SetValue(int theIndex, global::OCC.gp.gp_Pnt theItem) {
      global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_SetValue(swigCPtr, theIndex, global::OCC.gp.gp_Pnt.getCPtr(theItem));
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Hides the base DownCast: the native call converts T's handle to this array type, and the
    /// result is wrapped as owned.
    /// </summary>
    public static new TColgp_HArray1OfPnt DownCast(global::OCC.Standard.Standard_Transient T) {
      TColgp_HArray1OfPnt ret = new TColgp_HArray1OfPnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hides the base TypeOf and returns the native type descriptor for this array class, wrapped
    /// as owned.
    /// </summary>
    public new static global::OCC.Standard.Standard_Type TypeOf() {
      global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_TypeOf(), true);
      if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
