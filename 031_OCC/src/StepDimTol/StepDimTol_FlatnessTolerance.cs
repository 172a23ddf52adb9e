/*
 * Exposes a native STEP flatness tolerance to .NET as a geometric tolerance subtype with no fields
 * or accessors of its own. Only construction, the static DownCast, and the type-name and
 * descriptor queries are defined here. Each of them forwards to the native library and rethrows
 * any pending native exception.
 */
namespace OCC.StepDimTol {

/// <summary>
/// Added from StepDimTol_Schema
/// </summary>
public class StepDimTol_FlatnessTolerance : StepDimTol_GeometricTolerance {
  /// <summary>
  /// Wraps an existing native pointer; the ownership flag passes unchanged to the base.
  /// </summary>
  public StepDimTol_FlatnessTolerance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() { }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

/// <summary>
/// Empty constructor
/// </summary>
public StepDimTol_FlatnessTolerance() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_FlatnessTolerance(), true) {
    // Runs after the native constructor has returned; if a native error is pending it is thrown
    // here, and the new wrapper never reaches the caller.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <returns>
/// the string "StepDimTol_FlatnessTolerance"
/// </returns>
public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_FlatnessTolerance_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns>
/// `this` as the correct type.
/// </returns>
public static StepDimTol_FlatnessTolerance DownCast(OCC.Standard.Standard_Transient T) {
    StepDimTol_FlatnessTolerance ret = new StepDimTol_FlatnessTolerance(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_FlatnessTolerance_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns>
/// the type descriptor of this class
/// </returns>
public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_FlatnessTolerance_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
