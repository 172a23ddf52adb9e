/*
 * Exposes a native surface-style parameter-line object to C#, holding a curve style and an array
 * of direction-count selections. Each public method passes this object's swigCPtr to a matching
 * OCCwrapCSharpPINVOKE function, along with the native pointer of any wrapper argument taken
 * through Standard_Transient.getCPtr. It then rethrows any exception the native side left pending
 * in SWIGPendingException. Init sets both parts in one call, while each Set method replaces one
 * part. The getters return new wrappers that are marked as owning their native pointer.
 */
namespace OCC {
namespace StepVisual {
using System;

using SWIG;

public class StepVisual_SurfaceStyleParameterLine : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer and passes cMemoryOwn straight to the base class, which
  /// keeps the ownership bookkeeping.
  /// </summary>
  public StepVisual_SurfaceStyleParameterLine(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Creates a new native object and owns it. The pending-exception check can only run after the
  /// chained constructor has stored the pointer.
  /// </summary>
  public StepVisual_SurfaceStyleParameterLine() : this(OCCwrapCSharpPINVOKE.new_StepVisual_SurfaceStyleParameterLine(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the curve style and the direction-count array with a single native call. Only the native
  /// pointers of the two wrappers cross the boundary.
  /// </summary>
  public void Init(OCC.StepVisual.StepVisual_CurveStyle aStyleOfParameterLines, OCC.StepVisual.StepVisual_HArray1OfDirectionCountSelect aDirectionCounts) {
    OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleParameterLine_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyleOfParameterLines), OCC.Standard.Standard_Transient.getCPtr(aDirectionCounts));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetStyleOfParameterLines(OCC.StepVisual.StepVisual_CurveStyle aStyleOfParameterLines) {
    OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleParameterLine_SetStyleOfParameterLines(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyleOfParameterLines));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new CurveStyle instance, so two calls give two
  /// distinct managed objects.
  /// </summary>
  public OCC.StepVisual.StepVisual_CurveStyle StyleOfParameterLines() {
    OCC.StepVisual.StepVisual_CurveStyle ret = new OCC.StepVisual.StepVisual_CurveStyle(OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleParameterLine_StyleOfParameterLines(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDirectionCounts(OCC.StepVisual.StepVisual_HArray1OfDirectionCountSelect aDirectionCounts) {
    OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleParameterLine_SetDirectionCounts(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDirectionCounts));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.StepVisual.StepVisual_HArray1OfDirectionCountSelect DirectionCounts() {
    OCC.StepVisual.StepVisual_HArray1OfDirectionCountSelect ret = new OCC.StepVisual.StepVisual_HArray1OfDirectionCountSelect(OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleParameterLine_DirectionCounts(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches one entry of the direction-count array at position num. The managed side does no range
  /// check, so the bounds rule for num lives on the native side.
  /// </summary>
  public OCC.StepVisual.StepVisual_DirectionCountSelect DirectionCountsValue(int num) {
    OCC.StepVisual.StepVisual_DirectionCountSelect ret = new OCC.StepVisual.StepVisual_DirectionCountSelect(OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleParameterLine_DirectionCountsValue(swigCPtr, num), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the element count directly from the native object. Pair it with DirectionCountsValue
  /// when walking the array.
  /// </summary>
  public int NbDirectionCounts() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleParameterLine_NbDirectionCounts(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The static new modifier hides the base class member of the same name, so the result depends on
  /// the class name used at the call site.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleParameterLine_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to downcast T's pointer and wraps the returned pointer in a new owning
  /// wrapper of this class.
  /// </summary>
  public static new OCC.StepVisual.StepVisual_SurfaceStyleParameterLine DownCast(OCC.Standard.Standard_Transient T) {
    OCC.StepVisual.StepVisual_SurfaceStyleParameterLine ret = new OCC.StepVisual.StepVisual_SurfaceStyleParameterLine(OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleParameterLine_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this class's native type descriptor, wrapped as an owning Standard_Type.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleParameterLine_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
