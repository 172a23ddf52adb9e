/*
 * Exposes a native surface-style usage object to C#, pairing a surface side with a side style. The
 * side is an enum that crosses the boundary as an int cast, while the style crosses as its native
 * pointer. Each public method calls its OCCwrapCSharpPINVOKE function on swigCPtr and then
 * rethrows any exception left pending in SWIGPendingException. Init sets both values at once, and
 * the Set methods change one each.
 */
namespace OCC {
namespace StepVisual {
using System;

using SWIG;

public class StepVisual_SurfaceStyleUsage : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Takes over an existing native pointer. Ownership follows cMemoryOwn as handled by the base
  /// class.
  /// </summary>
  public StepVisual_SurfaceStyleUsage(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Creates a new native object owned by this wrapper and checks for a pending native exception
  /// afterwards.
  /// </summary>
  public StepVisual_SurfaceStyleUsage() : this(OCCwrapCSharpPINVOKE.new_StepVisual_SurfaceStyleUsage(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aSide is sent as its underlying int, and aStyle as its native pointer.
  /// </summary>
  public void Init(OCC.StepVisual.StepVisual_SurfaceSide aSide, OCC.StepVisual.StepVisual_SurfaceSideStyle aStyle) {
    OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleUsage_Init(swigCPtr, (int)aSide, OCC.Standard.Standard_Transient.getCPtr(aStyle));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is cast to int without validation, so a value outside the named members is still
  /// passed on as a plain number.
  /// </summary>
  public void SetSide(OCC.StepVisual.StepVisual_SurfaceSide aSide) {
    OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleUsage_SetSide(swigCPtr, (int)aSide);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native int back to the enum. C# does not check that cast, so an int with no named
  /// member comes back as an unnamed enum value rather than failing.
  /// </summary>
  public OCC.StepVisual.StepVisual_SurfaceSide Side() {
    OCC.StepVisual.StepVisual_SurfaceSide ret = (OCC.StepVisual.StepVisual_SurfaceSide)OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleUsage_Side(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStyle(OCC.StepVisual.StepVisual_SurfaceSideStyle aStyle) {
    OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleUsage_SetStyle(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyle));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned style pointer in a new owning SurfaceSideStyle on every call.
  /// </summary>
  public OCC.StepVisual.StepVisual_SurfaceSideStyle Style() {
    OCC.StepVisual.StepVisual_SurfaceSideStyle ret = new OCC.StepVisual.StepVisual_SurfaceSideStyle(OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleUsage_Style(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleUsage_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to downcast T and wraps the resulting pointer as a new owning instance of
  /// this class.
  /// </summary>
  public static new OCC.StepVisual.StepVisual_SurfaceStyleUsage DownCast(OCC.Standard.Standard_Transient T) {
    OCC.StepVisual.StepVisual_SurfaceStyleUsage ret = new OCC.StepVisual.StepVisual_SurfaceStyleUsage(OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleUsage_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the native type descriptor for this class as an owning Standard_Type.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleUsage_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
