/*
 * Wraps a native select value that holds either a single datum or a list of datum reference
 * elements. The wrapper keeps its own pointer in swigCPtr and gives the base class a pointer
 * converted to the base type, so each level works with the address its native calls expect.
 * Dispose first releases this level and then calls base.Dispose. CRef lets a caller choose between
 * sharing the wrapper and getting a native copy through MakeCopy.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.StepDimTol {
public class StepDimTol_DatumOrCommonDatum : OCC.StepData.StepData_SelectType {
  /// <summary>
  /// Pointer at this derived type. It hides the base class's own handle, which holds the upcast
  /// pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted to the base type before it reaches the base constructor. Without that
  /// step, the base would send an address of the wrong type to its native calls.
  /// </summary>
  public StepDimTol_DatumOrCommonDatum(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepDimTol_DatumOrCommonDatum_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the previous constructor, with Parent forwarded so the base can keep it alive for a
  /// non-owning view.
  /// </summary>
  public StepDimTol_DatumOrCommonDatum(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepDimTol_DatumOrCommonDatum_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepDimTol_DatumOrCommonDatum obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepDimTol_DatumOrCommonDatum() {
    Dispose();
  }

  /// <summary>
  /// This method uses the inherited swigCMemOwn and clears it before deleting the native object.
  /// base.Dispose therefore runs with the flag already false for the same object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepDimTol_DatumOrCommonDatum(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native select value owned by this wrapper.
  /// </summary>
  public StepDimTol_DatumOrCommonDatum() : this(OCCwrapCSharpPINVOKE.new_StepDimTol_DatumOrCommonDatum(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning wrapper for the datum the select value holds.
  /// </summary>
  public StepDimTol_Datum Datum() {
    StepDimTol_Datum ret = new StepDimTol_Datum(OCCwrapCSharpPINVOKE.StepDimTol_DatumOrCommonDatum_Datum(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning wrapper around the list held by the select value.
  /// </summary>
  public StepDimTol_HArray1OfDatumReferenceElement CommonDatumList() {
    StepDimTol_HArray1OfDatumReferenceElement ret = new StepDimTol_HArray1OfDatumReferenceElement(OCCwrapCSharpPINVOKE.StepDimTol_DatumOrCommonDatum_CommonDatumList(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around a separate native copy, so changes to the copy do not
  /// reach this object.
  /// </summary>
  public StepDimTol_DatumOrCommonDatum MakeCopy() {
    StepDimTol_DatumOrCommonDatum ret = new StepDimTol_DatumOrCommonDatum(OCCwrapCSharpPINVOKE.StepDimTol_DatumOrCommonDatum_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Carries a wrapper and lets the caller choose between sharing it through AsReference and
  /// getting an independent copy through AsCopy.
  /// </summary>
  public struct CRef
  {
    public StepDimTol_DatumOrCommonDatum Ptr;

      public CRef(StepDimTol_DatumOrCommonDatum ptr)
      {
          Ptr = ptr;
      }

      public StepDimTol_DatumOrCommonDatum AsReference()
      {
          return Ptr;
      }

      /// <summary>
      /// Calls MakeCopy on Ptr, so a default CRef whose Ptr is null throws NullReferenceException
      /// here.
      /// </summary>
      public StepDimTol_DatumOrCommonDatum AsCopy()
      {
          return Ptr.MakeCopy();
      }

  }

}
}
