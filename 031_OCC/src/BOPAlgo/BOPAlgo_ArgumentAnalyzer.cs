namespace OCC.BOPAlgo {
 
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Provides methods for checking arguments of Boolean Operations.
/// Contains following methods:
/// - SetShape1(…) –   to set the first argument for analysis
/// - GetShape1(…) –   to get the first argument
/// - SetShape2(…) –   to set the second argument for analysis
/// - GetShape2(…) –   to get the second argument
/// - OperationType() to get the type of operation performed on the arguments
/// - StopOnFirstFaulty(),
/// - ArgumentTypeMode(),
/// - SelfInterMode(),
/// - SmallEdgeMode(),
/// - RebuildFaceMode(),
/// - TangentMode(),
/// - MergeVertexMode(),
/// - MergeEdgeMode(),
/// - ContinuityMode(),
/// - CurveOnSurfaceMode()
/// The methods to get the flags for identifying types of checks performed by the analyzer.
/// - Perform methods to launch the analyzer.
/// - HasFaulty() returns True if arguments have faults
/// - GetCheckResult() to get the result of the analysis of faults
/// in the provided arguments.
/// </summary>
public class BOPAlgo_ArgumentAnalyzer : BOPAlgo_Algo {
  /// <summary>
  /// Holds the native pointer as this derived type. The base class keeps its own upcast pointer.
  /// Both refer to the same native object, so only one of them should ever free it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object. The base receives the upcast pointer so inherited calls reach
  /// the right subobject. When cMemoryOwn is true, this wrapper deletes the native object on
  /// Dispose; when false, someone else must free it.
  /// </summary>
  public BOPAlgo_ArgumentAnalyzer(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as above, and also passes Parent to the base. Wrappers that borrow memory from another
  /// object use this to keep that owner alive while the borrowed view is still reachable.
  /// </summary>
  public BOPAlgo_ArgumentAnalyzer(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null gives a zero handle rather than an exception, so native calls receive a null
  /// pointer. Returning the stored HandleRef keeps this wrapper reachable for the length of the
  /// native call.
  /// </summary>
  public static HandleRef getCPtr(BOPAlgo_ArgumentAnalyzer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs only when Dispose was never called, because Dispose suppresses
  /// finalization. It may run on the finalizer thread, so Dispose takes a lock.
  /// </summary>
  ~BOPAlgo_ArgumentAnalyzer() {
    Dispose();
  }

  /// <summary>
  /// The empty constructor.
  /// </summary>
  public BOPAlgo_ArgumentAnalyzer() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPAlgo_ArgumentAnalyzer(), true) {
    // Native exceptions are caught on the native side and stored as pending. They must be rethrown
    // here, or a failed construction would go unnoticed and leave a wrapper holding a bad pointer.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the first argument for analysis.
  /// </summary>
  public void SetShape1(OCC.TopoDS.TopoDS_Shape TheShape) {
    // A null shape is passed as a zero pointer. Whether the analyzer accepts that is decided by
    // native code.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_SetShape1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(TheShape));
    // Every native call is followed by this check, so any error raised inside the kernel surfaces
    // as a managed exception before the caller continues.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the second argument for analysis.
  /// </summary>
  public void SetShape2(OCC.TopoDS.TopoDS_Shape TheShape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_SetShape2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(TheShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the first argument for analysis.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape GetShape1() {
    // The wrapper is created with ownership true, so the returned shape is a separate native
    // object that its wrapper frees. Changing it does not change the analyzer's stored argument.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_GetShape1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the second argument for analysis.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape GetShape2() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_GetShape2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the type of operation performed on the arguments.
  /// </summary>
  public BOPAlgo_Operation OperationType() {
    // The enum value is returned as is, without the int cast used elsewhere, so the marshalling
    // declaration must return BOPAlgo_Operation directly.
    BOPAlgo_Operation ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_OperationType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the flag <b>myStopOnFirst</b>
  /// </summary>
  public bool StopOnFirstFaulty() {
    // This and the following mode getters only read flags. Nothing shown here sets them.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_StopOnFirstFaulty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the flag <b>TestTypeMode</b>
  /// </summary>
  public bool ArgumentTypeMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_ArgumentTypeMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the flag <b>TestSelfIntMode</b>
  /// </summary>
  public bool SelfInterMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_SelfInterMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the flag <b>TestSmallMode</b>
  /// </summary>
  public bool SmallEdgeMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_SmallEdgeMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the flag <b>TestRebuildMode</b>
  /// </summary>
  public bool RebuildFaceMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_RebuildFaceMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the flag <b>TestTangentMode</b>
  /// </summary>
  public bool TangentMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_TangentMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the flag <b>TestMergeVertexMode</b>
  /// </summary>
  public bool MergeVertexMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_MergeVertexMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the flag <b>TestMergeEdgeMode</b>
  /// </summary>
  public bool MergeEdgeMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_MergeEdgeMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the flag <b>TestContinuityMode</b>
  /// </summary>
  public bool ContinuityMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_ContinuityMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the flag <b>TestCuOnSurfMode</b>
  /// </summary>
  public bool CurveOnSurfaceMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_CurveOnSurfaceMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Performs the analysis of the shapes provided in this analyzer.
  /// </summary>
  public override void Perform(OCC.Message.Message_ProgressRange theRange) {
    // Analysis runs only on the arguments already set through SetShape1 and SetShape2. Call this
    // before HasFaulty or GetCheckResult, since those read what the last run stored.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_Perform__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Performs the analysis of the shapes provided in this analyzer.
  /// </summary>
  public override void Perform() {
    // Same analysis with no progress range passed in.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_Perform__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns true if there were faults detected in the arguments.
  /// </summary>
  public bool HasFaulty() {
    // Reflects only the most recent Perform. Before any run, the value is whatever the native
    // object was initialised with.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_HasFaulty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the list of faulty shapes found during the analysis.
  /// </summary>
  public BOPAlgo_ListOfCheckResult GetCheckResult() {
    // The list is a view into the analyzer's own storage, not a copy. Ownership is false, and the
    // analyzer is passed as parent so it stays alive while the list is in use. Any later Perform
    // or Dispose on the analyzer can change or invalidate this list.
    BOPAlgo_ListOfCheckResult ret = new BOPAlgo_ListOfCheckResult(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_ArgumentAnalyzer_GetCheckResult(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Destructor
  /// </summary>
  public override void Dispose() {
    // The lock makes an explicit Dispose and the finalizer mutually exclusive. Without it, the
    // native delete could run twice.
    lock(this) {
      // A zero handle means the object was already disposed or never wrapped a pointer, so a
      // second Dispose does nothing here.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so that a re-entrant or repeated call never
          // frees the same native object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPAlgo_ArgumentAnalyzer(swigCPtr);
        }
        // The handle is reset even for non-owning wrappers, so any later call fails on a null
        // pointer instead of touching freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base releases its own state last, after this level has dropped its pointer. This order
      // matches destruction from the most derived type down.
      base.Dispose();
    }
  }
}
}
