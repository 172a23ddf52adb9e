/*
 * Wraps a native loop described by a polygon, held as an array of Cartesian points, plus a name
 * passed to Init. Init sets the name and the point array in one native call; SetPolygon replaces
 * only the array, and Polygon, PolygonValue and NbPolygon read it back as a whole, one point at a
 * time, or as a count. Each member forwards the wrapped pointer to one SWIG entry point and
 * rethrows any exception native code left pending.
 */
namespace OCC.StepShape {
  using System;

  public class StepShape_PolyLoop : StepShape_Loop {
    public StepShape_PolyLoop(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    /// <summary>
    /// Nothing extra to release at this level; native cleanup is left to the base wrappers.
    /// </summary>
    protected override void disposeUnused() {

    }

    private void ensureTransientInheritance() {
      this.checkTransientInheritance();
    }

    public StepShape_PolyLoop() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_PolyLoop(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    /// <summary>
    /// Both arguments are transient handles, so each is converted with Standard_Transient.getCPtr
    /// before the native call.
    /// </summary>
    public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.StepGeom.StepGeom_HArray1OfCartesianPoint aPolygon) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PolyLoop_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aPolygon));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public void SetPolygon(OCC.StepGeom.StepGeom_HArray1OfCartesianPoint aPolygon) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PolyLoop_SetPolygon(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aPolygon));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public OCC.StepGeom.StepGeom_HArray1OfCartesianPoint Polygon() {
      OCC.StepGeom.StepGeom_HArray1OfCartesianPoint ret = new OCC.StepGeom.StepGeom_HArray1OfCartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PolyLoop_Polygon(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// num is passed unchanged to native code, and the managed side does no range check against
    /// NbPolygon.
    /// </summary>
    public OCC.StepGeom.StepGeom_CartesianPoint PolygonValue(int num) {
      OCC.StepGeom.StepGeom_CartesianPoint ret = new OCC.StepGeom.StepGeom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PolyLoop_PolygonValue(swigCPtr, num), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// Queries native code on every call instead of caching, so no managed copy of the count can
    /// fall out of step.
    /// </summary>
    public int NbPolygon() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PolyLoop_NbPolygon(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    public new static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PolyLoop_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// Wraps whatever pointer the native cast returns in a new owning wrapper, so the result is
    /// never a null reference.
    /// </summary>
    public new static StepShape_PolyLoop DownCast(OCC.Standard.Standard_Transient T) {
      StepShape_PolyLoop ret = new StepShape_PolyLoop(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PolyLoop_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    public new static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PolyLoop_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

  }
}
