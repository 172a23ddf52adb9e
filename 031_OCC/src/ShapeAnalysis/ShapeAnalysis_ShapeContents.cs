/*
 * Holds a native analysis object that is given a shape through Perform and then reports counts of
 * topological elements and geometric features. Each member passes the native handle in swigCPtr to
 * its own entry point in OCCwrapCSharpPINVOKE, then rethrows any exception the native side left
 * pending. The counters, flags and shape sequences take no arguments. So they report whatever
 * state earlier calls such as Perform, Clear and ClearFlags left in the native object. The
 * ownership flag decides whether Dispose deletes that object.
 */
namespace OCC.ShapeAnalysis {

using System;
using System.Runtime.InteropServices;

using OCC.TopTools;
using OCC.TopoDS;

/// <summary>
/// The parameterless constructor always makes an owning instance; the pointer-taking constructors
/// own the native object only when cMemoryOwn is true.
/// </summary>
public class ShapeAnalysis_ShapeContents : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer as is; nothing is checked, so a zero pointer gives a wrapper
  /// whose calls all pass a zero handle.
  /// </summary>
  public ShapeAnalysis_ShapeContents(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A non-owning wrapper keeps Parent referenced so the object it came from stays reachable; an
  /// owning one keeps no parent.
  /// </summary>
  public ShapeAnalysis_ShapeContents(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
  /// .NET throwing here.
  /// </summary>
  public static HandleRef getCPtr(ShapeAnalysis_ShapeContents obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets an undisposed owning wrapper still free its native object when collected; Dispose then
  /// suppresses any further finalization.
  /// </summary>
  ~ShapeAnalysis_ShapeContents() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes Dispose with the finalizer. The native delete runs only once, because the
  /// ownership flag is cleared before the call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_ShapeContents(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as disposed; later calls on it pass a zero handle
        // to native code.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

	/// <summary>
	/// Creates a new native analysis object owned by this wrapper; a failure reported natively
	/// surfaces here as an exception.
	/// </summary>
	public ShapeAnalysis_ShapeContents() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_ShapeContents(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the handle; which counters and lists are reset is decided on the native side, not
  /// in this wrapper.
  /// </summary>
  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A separate native entry point from Clear; the wrapper adds nothing beyond the
  /// pending-exception check.
  /// </summary>
  public void ClearFlags() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_ClearFlags(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The input to the analysis: the shape's handle is passed together with this object's handle.
  /// Results are read back afterwards through the Nb, Modify and Sec members, so call this before
  /// reading them.
  /// </summary>
  public void Perform(TopoDS_Shape shape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_Perform(swigCPtr, TopoDS_Shape.getCPtr(shape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Despite its name, this member takes no value and only reads a bool from the native object.
  /// Whether the Sec lists get filled is up to the native side.
  /// </summary>
  public bool ModifyBigSplineMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_ModifyBigSplineMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only like the other Modify members; nothing in this wrapper can set the flag.
  /// </summary>
  public bool ModifyIndirectMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_ModifyIndirectMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls its own native entry point, separate from ModifyOffestSurfaceMode further down; nothing
  /// shown ties their results together.
  /// </summary>
  public bool ModifyOffsetSurfaceMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_ModifyOffsetSurfaceMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Another read-only native flag; the wrapper caches nothing, so each call goes to the native
  /// object.
  /// </summary>
  public bool ModifyTrimmed3dMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_ModifyTrimmed3dMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native flag unchanged; no value is stored on the .NET side.
  /// </summary>
  public bool ModifyOffsetCurveMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_ModifyOffsetCurveMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last of this group of flag readers; like the others, it reflects native state at the moment of
  /// the call.
  /// </summary>
  public bool ModifyTrimmed2dMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_ModifyTrimmed2dMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every Nb counter, this returns the int straight from the native object, with no range
  /// check or caching. Reading it before Perform gives whatever the native object starts with.
  /// </summary>
  public int NbSolids() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbSolids(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each counter is its own native call, so reading many counters costs one native transition
  /// apiece.
  /// </summary>
  public int NbShells() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbShells(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbFaces() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbFaces(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbWires() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbWires(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbEdges() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbEdges(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbVertices() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbVertices(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counts come from the most recent analysis held natively; a new Perform or a Clear can change
  /// them between reads.
  /// </summary>
  public int NbSolidsWithVoids() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbSolidsWithVoids(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One of the feature counters, alongside the C0, offset, indirect and trimmed counts that
  /// follow; each maps to its own native entry point.
  /// </summary>
  public int NbBigSplines() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbBigSplines(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbC0Surfaces() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbC0Surfaces(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbC0Curves() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbC0Curves(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbOffsetSurf() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbOffsetSurf(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned unchanged from native code; the wrapper does not check it against NbFaces or any
  /// other counter.
  /// </summary>
  public int NbIndirectSurf() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbIndirectSurf(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbOffsetCurves() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbOffsetCurves(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbTrimmedCurve2d() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbTrimmedCurve2d(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbTrimmedCurve3d() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbTrimmedCurve3d(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as the other counters: one native call using only the handle.
  /// </summary>
  public int NbBSplibeSurf() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbBSplibeSurf(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbBezierSurf() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbBezierSurf(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbTrimSurf() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbTrimSurf(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wire and face counters here and below are separate native queries, so they can be read in
  /// any order after Perform.
  /// </summary>
  public int NbWireWitnSeam() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbWireWitnSeam(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbWireWithSevSeams() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbWireWithSevSeams(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbFaceWithSevWires() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbFaceWithSevWires(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An int read straight from native code with nothing added in .NET.
  /// </summary>
  public int NbNoPCurve() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbNoPCurve(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The free-element counters run through NbFreeEdges; each is a separate native call.
  /// </summary>
  public int NbFreeFaces() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbFreeFaces(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbFreeWires() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbFreeWires(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbFreeEdges() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbFreeEdges(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The NbShared counters below use native entry points separate from the plain counters above, so
  /// both sets can be read independently after one Perform.
  /// </summary>
  public int NbSharedSolids() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbSharedSolids(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbSharedShells() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbSharedShells(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbSharedFaces() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbSharedFaces(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbSharedWires() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbSharedWires(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read the same way as the other shared counters; no value is combined or derived in .NET.
  /// </summary>
  public int NbSharedFreeWires() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbSharedFreeWires(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbSharedFreeEdges() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbSharedFreeEdges(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbSharedEdges() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbSharedEdges(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last counter; like the rest, it reflects native state at the time of the call.
  /// </summary>
  public int NbSharedVertices() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_NbSharedVertices(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native sequence as owned, so disposing the result releases that native
  /// object. Each call builds a new wrapper, so repeated calls need a Dispose apiece.
  /// </summary>
  public TopTools_HSequenceOfShape BigSplineSec() {
    TopTools_HSequenceOfShape ret = new TopTools_HSequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_BigSplineSec(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership rule as BigSplineSec: the caller owns each returned wrapper.
  /// </summary>
  public TopTools_HSequenceOfShape IndirectSec() {
    TopTools_HSequenceOfShape ret = new TopTools_HSequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_IndirectSec(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper; which shapes it holds is decided natively by the last analysis.
  /// </summary>
  public TopTools_HSequenceOfShape OffsetSurfaceSec() {
    TopTools_HSequenceOfShape ret = new TopTools_HSequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_OffsetSurfaceSec(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call yields a separate owning wrapper, so keep one result instead of calling again inside
  /// loops.
  /// </summary>
  public TopTools_HSequenceOfShape Trimmed3dSec() {
    TopTools_HSequenceOfShape ret = new TopTools_HSequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_Trimmed3dSec(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned result; dispose it once it is no longer needed.
  /// </summary>
  public TopTools_HSequenceOfShape OffsetCurveSec() {
    TopTools_HSequenceOfShape ret = new TopTools_HSequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_OffsetCurveSec(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last of the sequence getters, with the same rules: a new owned wrapper per call, filled
  /// natively.
  /// </summary>
  public TopTools_HSequenceOfShape Trimmed2dSec() {
    TopTools_HSequenceOfShape ret = new TopTools_HSequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_Trimmed2dSec(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a native entry point of its own, distinct from ModifyOffsetSurfaceMode above; like that
  /// one, it only returns a bool and changes nothing in .NET.
  /// </summary>
  public bool ModifyOffestSurfaceMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeContents_ModifyOffestSurfaceMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
