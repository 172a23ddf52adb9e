/*
 * Wraps a native STEP path entity whose state is a name and an array of oriented edges, reached
 * through SWIG P/Invoke calls. Each member passes the wrapped pointer to one native entry point,
 * then checks SWIGPendingException and rethrows any error left by native code as a managed
 * exception. Init sets the name and the edge array together; SetEdgeList replaces only the array,
 * and EdgeList, EdgeListValue and NbEdgeList read it back. The static members get_type_name,
 * TypeOf and DownCast work on the native run-time type, not on an instance.
 */
namespace OCC.StepShape {
  using System;

  public class StepShape_Path : StepShape_TopologicalRepresentationItem {
    public StepShape_Path(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    /// <summary>
    /// Empty override, so this class releases nothing beyond what the base wrapper releases.
    /// </summary>
    protected override void disposeUnused() {

    }

    private void ensureTransientInheritance() {
      this.checkTransientInheritance();
    }

    /// <summary>
    /// Creates a fresh native object and marks the wrapper as its owner with cMemoryOwn true; the
    /// pending-exception check runs only after the base constructor has stored the pointer.
    /// </summary>
    public StepShape_Path() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Path(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepShape_HArray1OfOrientedEdge aEdgeList) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Path_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aEdgeList));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    virtual public void SetEdgeList(StepShape_HArray1OfOrientedEdge aEdgeList) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Path_SetEdgeList(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aEdgeList));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    virtual public StepShape_HArray1OfOrientedEdge EdgeList() {
      // Each call builds a new owning wrapper around the returned handle, so two calls give two
      // distinct managed objects.
      StepShape_HArray1OfOrientedEdge ret = new StepShape_HArray1OfOrientedEdge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Path_EdgeList(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    virtual public StepShape_OrientedEdge EdgeListValue(int num) {
      StepShape_OrientedEdge ret = new StepShape_OrientedEdge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Path_EdgeListValue(swigCPtr, num), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    virtual public int NbEdgeList() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Path_NbEdgeList(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Path_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    public new static StepShape_Path DownCast(OCC.Standard.Standard_Transient T) {
      // T goes through Standard_Transient.getCPtr, and a new wrapper is built around whatever
      // pointer the native cast returns, so the result is never a null reference.
      StepShape_Path ret = new StepShape_Path(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Path_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Path_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

  }
}
