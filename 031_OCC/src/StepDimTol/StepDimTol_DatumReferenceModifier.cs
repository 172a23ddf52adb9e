/*
 * Wraps a native STEP select value that holds either a modifier with a value or a simple modifier
 * member, and releases that native memory itself instead of leaving it to the base. It keeps its
 * own handle next to the upcast pointer given to the base select type, frees the native object at
 * most once in Dispose, and offers a typed accessor for each alternative plus MakeCopy. CRef lets
 * callers choose between sharing this wrapper and taking a copy.
 */
namespace OCC.StepDimTol {

/// <summary>
/// Representation of select type DatumReferenceModifier
/// </summary>
public class StepDimTol_DatumReferenceModifier : OCC.StepData.StepData_SelectType {
  /// <summary>
  /// Pointer typed as this exact class; the base received the SWIGUpcast form, and the native calls
  /// below use this field instead.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public StepDimTol_DatumReferenceModifier(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceModifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepDimTol_DatumReferenceModifier(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceModifier_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so null crosses into native calls as a zero pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepDimTol_DatumReferenceModifier obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepDimTol_DatumReferenceModifier() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The handle is zeroed afterwards, so a later Dispose, such as the one from the finalizer,
        // skips the delete; an unowned pointer is only forgotten, never deleted.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_DatumReferenceModifier(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // With the native object released the finalizer has nothing left to do, so it is cancelled
      // before the base releases its own part.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

/// <summary>
/// Empty constructor
/// </summary>
public StepDimTol_DatumReferenceModifier() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_DatumReferenceModifier(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns a DatumReferenceModifier as a
/// DatumReferenceModifierWithValue (Null if another type)
/// </summary>
public StepDimTol_DatumReferenceModifierWithValue DatumReferenceModifierWithValue() {
    // The returned wrapper is marked as owning whatever pointer the native accessor hands back.
    StepDimTol_DatumReferenceModifierWithValue ret = new StepDimTol_DatumReferenceModifierWithValue(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceModifier_DatumReferenceModifierWithValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns a DatumReferenceModifier as a
/// SimpleDatumReferenceModifierMember (Null if another type)
/// </summary>
public StepDimTol_SimpleDatumReferenceModifierMember SimpleDatumReferenceModifierMember() {
    StepDimTol_SimpleDatumReferenceModifierMember ret = new StepDimTol_SimpleDatumReferenceModifierMember(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceModifier_SimpleDatumReferenceModifierMember(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// anhance copiability
/// </summary>
public StepDimTol_DatumReferenceModifier MakeCopy() {
    StepDimTol_DatumReferenceModifier ret = new StepDimTol_DatumReferenceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceModifier_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Methods and classes for argument passing enhancement
  /// </summary>

  public struct CRef
  {
    public StepDimTol_DatumReferenceModifier Ptr;

    public CRef(StepDimTol_DatumReferenceModifier ptr)
    {
      Ptr = ptr;
    }

    // initialization from const reference return
    // by Copy (for classes) or Reference (otherwise)
    public StepDimTol_DatumReferenceModifier AsReference()
    {
      return Ptr;
    }

    /// <summary>
    /// Ptr must not be null here because MakeCopy is called on it; the result is a new owning
    /// wrapper, whereas AsReference hands back the same shared wrapper.
    /// </summary>
    public StepDimTol_DatumReferenceModifier AsCopy()
    {
      return Ptr.MakeCopy();
    }
  }
}

}
