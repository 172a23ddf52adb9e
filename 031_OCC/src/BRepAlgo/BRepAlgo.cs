/*
 * Wraps a native BRepAlgo object and its static shape routines in a disposable managed class,
 * forwarding each call through OCC.SWIG.OCCwrapCSharpPINVOKE. Every method passes native pointers
 * obtained from getCPtr, then checks SWIGPendingException and rethrows whatever the native side
 * queued, so native failures reach callers as managed exceptions. Shape results come back as new
 * wrappers that own their native object. An instance owns its own pointer only when built by the
 * parameterless constructor or given cMemoryOwn true, and Dispose and the finalizer share one
 * lock-guarded release path.
 */
namespace OCC.BRepAlgo {
  using System;
  using System.Runtime.InteropServices;
  
  public class BRepAlgo : IDisposable {
    /// <summary>
    /// Native pointer held in a HandleRef so this wrapper stays reachable for the length of each
    /// P/Invoke call; reset to IntPtr.Zero once released.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when Dispose must delete the native object; a borrowed pointer (false) is only
    /// forgotten.
    /// </summary>
    protected bool swigCMemOwn;

    public BRepAlgo(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// For a borrowed pointer, keeps a reference to Parent so the object that owns the native
    /// memory stays reachable by the garbage collector as long as this wrapper is.
    /// </summary>
    public BRepAlgo(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
        if (!cMemoryOwn) {
            swigParent = Parent;
        }
    }
    protected object swigParent;
    /// <summary>
    /// A null wrapper yields a zero handle instead of a NullReferenceException, so null arguments
    /// reach native code as a null pointer.
    /// </summary>
    public static HandleRef getCPtr(BRepAlgo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Covers wrappers that were never disposed explicitly, using the same release logic.
    /// </summary>
    ~BRepAlgo() {
      Dispose();
    }

    public virtual void Dispose() {
      // Serializes Dispose on one instance, such as an explicit call racing the finalizer.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the delete so a repeated Dispose cannot delete the same native object
            // twice.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepAlgo(swigCPtr);
          }
          // Zeroing the handle makes every later Dispose a no-op; a borrowed pointer reaches this
          // step without being deleted.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs even when nothing was released, so a disposed wrapper is never finalized
        // afterwards.
        GC.SuppressFinalize(this);
      }
    }

    public static OCC.TopoDS.TopoDS_Wire ConcatenateWire(OCC.TopoDS.TopoDS_Wire Wire, OCC.GeomAbs.GeomAbs_Shape Option, double AngularTolerance) {
      // Option crosses as its integer value, and the result wrapper takes ownership (true) of the
      // new native wire; if an exception is pending, that wrapper is dropped and left to its
      // finalizer.
      OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_ConcatenateWire__SWIG_0(OCC.TopoDS.TopoDS_Wire.getCPtr(Wire), (int)Option, AngularTolerance), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses its own native entry point without AngularTolerance rather than supplying a value here.
    /// </summary>
    public static OCC.TopoDS.TopoDS_Wire ConcatenateWire(OCC.TopoDS.TopoDS_Wire Wire, OCC.GeomAbs.GeomAbs_Shape Option) {
      OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_ConcatenateWire__SWIG_1(OCC.TopoDS.TopoDS_Wire.getCPtr(Wire), (int)Option), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.TopoDS.TopoDS_Edge ConcatenateWireC0(OCC.TopoDS.TopoDS_Wire Wire) {
      // Returns one edge instead of a wire; the caller's wrapper owns the native edge.
      OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_ConcatenateWireC0(OCC.TopoDS.TopoDS_Wire.getCPtr(Wire)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.TopoDS.TopoDS_Wire ConvertWire(OCC.TopoDS.TopoDS_Wire theWire, double theAngleTolerance, OCC.TopoDS.TopoDS_Face theFace) {
      // A null theFace is passed as a zero pointer via getCPtr.
      OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_ConvertWire(OCC.TopoDS.TopoDS_Wire.getCPtr(theWire), theAngleTolerance, OCC.TopoDS.TopoDS_Face.getCPtr(theFace)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.TopoDS.TopoDS_Face ConvertFace(OCC.TopoDS.TopoDS_Face theFace, double theAngleTolerance) {
      OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_ConvertFace(OCC.TopoDS.TopoDS_Face.getCPtr(theFace), theAngleTolerance), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool IsValid(OCC.TopoDS.TopoDS_Shape S) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_IsValid__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each IsValid overload maps to a separate native entry point; the shorter ones drop trailing
    /// flags instead of filling them in on this side.
    /// </summary>
    public static bool IsValid(OCC.TopTools.TopTools_ListOfShape theArgs, OCC.TopoDS.TopoDS_Shape theResult, bool closedSolid, bool GeomCtrl) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_IsValid__SWIG_1(OCC.TopTools.TopTools_ListOfShape.getCPtr(theArgs), OCC.TopoDS.TopoDS_Shape.getCPtr(theResult), closedSolid, GeomCtrl);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool IsValid(OCC.TopTools.TopTools_ListOfShape theArgs, OCC.TopoDS.TopoDS_Shape theResult, bool closedSolid) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_IsValid__SWIG_2(OCC.TopTools.TopTools_ListOfShape.getCPtr(theArgs), OCC.TopoDS.TopoDS_Shape.getCPtr(theResult), closedSolid);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool IsValid(OCC.TopTools.TopTools_ListOfShape theArgs, OCC.TopoDS.TopoDS_Shape theResult) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_IsValid__SWIG_3(OCC.TopTools.TopTools_ListOfShape.getCPtr(theArgs), OCC.TopoDS.TopoDS_Shape.getCPtr(theResult));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool IsTopologicallyValid(OCC.TopoDS.TopoDS_Shape S) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_IsTopologicallyValid(OCC.TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Chains to the owning constructor with a freshly created native object, so the
    /// pending-exception check runs only after the pointer has been stored.
    /// </summary>
    public BRepAlgo() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgo(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
