/*
 * Wraps a native surface model bounded by an array of shells, plus a name given at Init. Init sets
 * both in one native call; SetSbsmBoundary replaces the shell array, SbsmBoundary returns it
 * whole, SbsmBoundaryValue returns one element and NbSbsmBoundary gives the count. Elements come
 * back as StepShape_Shell select-type wrappers, which delete their native memory in their own
 * Dispose. Every native call is followed by the SWIG pending-exception check, which rethrows the
 * error in managed code.
 */
namespace OCC.StepShape {
  using System;

  public class StepShape_ShellBasedSurfaceModel : OCC.StepGeom.StepGeom_GeometricRepresentationItem {
    public StepShape_ShellBasedSurfaceModel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {

    }

    private void ensureTransientInheritance() {
      this.checkTransientInheritance();
    }

    public StepShape_ShellBasedSurfaceModel() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_ShellBasedSurfaceModel(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    /// <summary>
    /// aName and aSbsmBoundary are both transient handles and are converted with
    /// Standard_Transient.getCPtr.
    /// </summary>
    public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepShape_HArray1OfShell aSbsmBoundary) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aSbsmBoundary));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public void SetSbsmBoundary(StepShape_HArray1OfShell aSbsmBoundary) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_SetSbsmBoundary(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aSbsmBoundary));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    /// <summary>
    /// Builds a new owning wrapper for the array on each call.
    /// </summary>
    public StepShape_HArray1OfShell SbsmBoundary() {
      StepShape_HArray1OfShell ret = new StepShape_HArray1OfShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_SbsmBoundary(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// Each call returns a new StepShape_Shell with cMemoryOwn true, whose Dispose deletes the
    /// native value it was handed; num goes to native code without any managed range check.
    /// </summary>
    public StepShape_Shell SbsmBoundaryValue(int num) {
      StepShape_Shell ret = new StepShape_Shell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_SbsmBoundaryValue(swigCPtr, num), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// Queried from native code each time; nothing is cached here.
    /// </summary>
    public int NbSbsmBoundary() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_NbSbsmBoundary(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    public new static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// Wraps whatever pointer the native cast returns in a new owning wrapper, so the result is
    /// never a null reference.
    /// </summary>
    public new static StepShape_ShellBasedSurfaceModel DownCast(OCC.Standard.Standard_Transient T) {
      StepShape_ShellBasedSurfaceModel ret = new StepShape_ShellBasedSurfaceModel(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    public new static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

  }
}
