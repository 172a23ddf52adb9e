/*
 * Wraps a native STEP select value that holds either a datum system or a single datum reference,
 * and releases its own native object instead of leaving that to the base select type. Two
 * accessors expose each alternative as its own wrapper, MakeCopy duplicates the value, and CRef
 * lets a caller pick a shared or a copied result.
 */
namespace OCC.StepDimTol {

/// <summary>
/// Representation of select type DatumSystemOrReference
/// </summary>
public class StepDimTol_DatumSystemOrReference : OCC.StepData.StepData_SelectType {
  /// <summary>
  /// The native calls below use this field, not the upcast pointer that was passed to the base.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public StepDimTol_DatumSystemOrReference(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumSystemOrReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, with Parent passed through to the base constructor.
  /// </summary>
  public StepDimTol_DatumSystemOrReference(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumSystemOrReference_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepDimTol_DatumSystemOrReference obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepDimTol_DatumSystemOrReference() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two concurrent calls from both deleting; because ownership is cleared and the
  /// handle zeroed, a repeat call does nothing except call into the base again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_DatumSystemOrReference(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

/// <summary>
/// Empty constructor
/// </summary>
public StepDimTol_DatumSystemOrReference() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_DatumSystemOrReference(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns a DatumSystemOrReference as a DatumSystem (Null if another type)
/// </summary>
public StepDimTol_DatumSystem DatumSystem() {
    // Like DatumReference below, the native result is wrapped as an owning object of the expected
    // type.
    StepDimTol_DatumSystem ret = new StepDimTol_DatumSystem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumSystemOrReference_DatumSystem(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns>
/// a DatumSystemOrReference as a DatumReference (Null if another type)
/// </returns>
public StepDimTol_DatumReference DatumReference() {
    StepDimTol_DatumReference ret = new StepDimTol_DatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumSystemOrReference_DatumReference(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// anhance copiability
/// </summary>
public StepDimTol_DatumSystemOrReference MakeCopy() {
    // The wrapper of the copy is marked as owner, so its own Dispose deletes the native object it
    // holds.
    StepDimTol_DatumSystemOrReference ret = new StepDimTol_DatumSystemOrReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumSystemOrReference_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Methods and classes for argument passing enhancement
  /// </summary>

  public struct CRef
  {
    public StepDimTol_DatumSystemOrReference Ptr;

    public CRef(StepDimTol_DatumSystemOrReference ptr)
    {
      Ptr = ptr;
    }

    // initialization from const reference return
    // by Copy (for classes) or Reference (otherwise)
    public StepDimTol_DatumSystemOrReference AsReference()
    {
      return Ptr;
    }

    /// <summary>
    /// Throws NullReferenceException if Ptr was left null, as it is in a default CRef.
    /// </summary>
    public StepDimTol_DatumSystemOrReference AsCopy()
    {
      return Ptr.MakeCopy();
    }
  }
}

}
