/*
 * Wraps a native NM tool object behind a managed handle, so callers can bind
 * StepRepr_RepresentationItem objects or AsciiString names to shapes, query those bindings,
 * register edges, test shells and keep two flags: active and IDEAS case. Every method passes
 * swigCPtr to a function of OCC.SWIG.OCCwrapCSharpPINVOKE. It then rethrows any exception the
 * native side left pending, so native errors reach the caller as managed exceptions. Dispose frees
 * the native object only when this wrapper owns it, and afterwards the handle is zero.
 */
namespace OCC.StepToTopoDS {

  using System;
  using System.Runtime.InteropServices;

  public class StepToTopoDS_NMTool : IDisposable {
    /// <summary>
    /// Handle to the native object; HandleRef keeps this wrapper reachable for the length of each
    /// native call that receives it.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native object; when false, another owner frees that memory
    /// and this wrapper only borrows it.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Holds the owner of a borrowed native object, so the garbage collector keeps that owner alive
    /// at least as long as this wrapper.
    /// </summary>
    protected Object swigParent;

    public StepToTopoDS_NMTool(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public StepToTopoDS_NMTool(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // The parent is stored only for a non-owning wrapper; an owning wrapper has nothing to keep
      // alive.
      if (!cMemoryOwn) swigParent = Parent;
    }

    public static HandleRef getCPtr(StepToTopoDS_NMTool obj) {
      // A null wrapper becomes a zero handle, which native code receives in place of a missing
      // argument.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~StepToTopoDS_NMTool() {
      // If Dispose was never called, the finalizer frees an owned native object here.
      Dispose();
    }

    public virtual void Dispose() {
      // The lock serialises an explicit Dispose against the finalizer thread.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete call, so a second Dispose can never delete the
            // same native object twice.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_NMTool(swigCPtr);
          }
          // With the handle zeroed, later calls to Dispose skip all native work.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Creates an empty native tool that this wrapper owns; a failure during native construction is
    /// thrown just below.
    /// </summary>
    public StepToTopoDS_NMTool() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_NMTool__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both maps are passed only by handle, and this wrapper keeps no managed reference to them.
    /// </summary>
    public StepToTopoDS_NMTool(StepToTopoDS_DataMapOfRI MapOfRI, StepToTopoDS_DataMapOfRINames MapOfRINames) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_NMTool__SWIG_1(StepToTopoDS_DataMapOfRI.getCPtr(MapOfRI), StepToTopoDS_DataMapOfRINames.getCPtr(MapOfRINames)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(StepToTopoDS_DataMapOfRI MapOfRI, StepToTopoDS_DataMapOfRINames MapOfRINames) {
      // Passes the same pair of maps as the two-map constructor, but reuses the existing native
      // tool rather than building a new one.
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_NMTool_Init(swigCPtr, StepToTopoDS_DataMapOfRI.getCPtr(MapOfRI), StepToTopoDS_DataMapOfRINames.getCPtr(MapOfRINames));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetActive(bool isActive) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_NMTool_SetActive(swigCPtr, isActive);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the flag last given to SetActive, as reported by the native side.
    /// </summary>
    public bool IsActive() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_NMTool_IsActive(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void CleanUp() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_NMTool_CleanUp(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// IsBound, Bind and Find each come in two overloads, keyed either by the item, passed as its
    /// Standard_Transient handle, or by an AsciiString name.
    /// </summary>
    public bool IsBound(OCC.StepRepr.StepRepr_RepresentationItem RI) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_NMTool_IsBound__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(RI));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsBound(OCC.TCollection.TCollection_AsciiString RIName) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_NMTool_IsBound__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(RIName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Bind(OCC.StepRepr.StepRepr_RepresentationItem RI, OCC.TopoDS.TopoDS_Shape S) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_NMTool_Bind__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(RI), OCC.TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Bind(OCC.TCollection.TCollection_AsciiString RIName, OCC.TopoDS.TopoDS_Shape S) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_NMTool_Bind__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(RIName), OCC.TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.TopoDS.TopoDS_Shape Find(OCC.StepRepr.StepRepr_RepresentationItem RI) {
      // The result wrapper is created as the owner of the returned native shape, so its Dispose
      // deletes that object; it has no parent link to this tool.
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_NMTool_Find__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(RI)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Shape Find(OCC.TCollection.TCollection_AsciiString RIName) {
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_NMTool_Find__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(RIName)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void RegisterNMEdge(OCC.TopoDS.TopoDS_Shape Edge) {
      // The edge is passed as a plain TopoDS_Shape handle; this wrapper keeps no reference to it.
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_NMTool_RegisterNMEdge(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Edge));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsSuspectedAsClosing(OCC.TopoDS.TopoDS_Shape BaseShell, OCC.TopoDS.TopoDS_Shape SuspectedShell) {
      // The native side makes the decision from both shell handles; this wrapper only forwards
      // them and returns the bool.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_NMTool_IsSuspectedAsClosing(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(BaseShell), OCC.TopoDS.TopoDS_Shape.getCPtr(SuspectedShell));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsPureNMShell(OCC.TopoDS.TopoDS_Shape Shell) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_NMTool_IsPureNMShell(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Shell));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IsIDEASCase returns the flag set here.
    /// </summary>
    public void SetIDEASCase(bool IDEASCase) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_NMTool_SetIDEASCase(swigCPtr, IDEASCase);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsIDEASCase() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_NMTool_IsIDEASCase(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
