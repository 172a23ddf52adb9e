/*
 * Wraps a native sewing object behind a managed class, passing each call through the P/Invoke
 * layer with the native pointer `swigCPtr`. The usual sequence is to configure the object through
 * a constructor or `Init`, feed it shapes with `Load` and `Add`, run `Perform`, and then read
 * results such as `SewedShape`, the edge and face counts, and the `Modified` queries. Every method
 * checks `SWIGPendingException.Pending` right after its native call and rethrows, so a native
 * error becomes a managed exception on the same call. Returned shapes are fresh wrappers, and most
 * of them own their native memory.
 */
namespace OCC.BRepBuilderAPI {
/// <summary>
/// Derives from `Standard_Transient`, so ownership, disposal and the static type helpers follow the
/// base transient wrapper, and the statics at the end hide the base versions with `new`.
/// </summary>
public class BRepBuilderAPI_Sewing : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer. `cMemoryOwn` decides whether this wrapper frees the native
  /// object when it is disposed. The overload constructors and `DownCast` below pass `true` here.
  /// </summary>
  public BRepBuilderAPI_Sewing(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// The override is empty, so the base class's hook for unused native memory does nothing for this
  /// type.
  /// </summary>
  protected override void disposeUnused() {
  }
  /// <summary>
  /// Delegates to the base class check on the transient inheritance chain and adds nothing of its
  /// own.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

    /// <summary>
    /// Each of the six constructors calls a different native entry point with fewer trailing
    /// options, and each passes ownership `true`. Because `this(...)` runs before the body, the
    /// native object already exists and is owned when the pending-exception check runs. If that
    /// check throws, the caller never receives the wrapper.
    /// </summary>
    public BRepBuilderAPI_Sewing(double tolerance, bool option1, bool option2, bool option3, bool option4) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Sewing__SWIG_0(tolerance, option1, option2, option3, option4), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same as the five-option form without `option4`, which is left to the native side's choice.
    /// </summary>
    public BRepBuilderAPI_Sewing(double tolerance, bool option1, bool option2, bool option3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Sewing__SWIG_1(tolerance, option1, option2, option3), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes only `tolerance`, `option1` and `option2` on to the native constructor.
    /// </summary>
    public BRepBuilderAPI_Sewing(double tolerance, bool option1, bool option2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Sewing__SWIG_2(tolerance, option1, option2), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes `tolerance` and `option1` only.
    /// </summary>
    public BRepBuilderAPI_Sewing(double tolerance, bool option1) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Sewing__SWIG_3(tolerance, option1), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only the tolerance is given, and every option is left to the native default.
    /// </summary>
    public BRepBuilderAPI_Sewing(double tolerance) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Sewing__SWIG_4(tolerance), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// No arguments reach the native constructor, so the tolerance and all options are native
    /// defaults.
    /// </summary>
    public BRepBuilderAPI_Sewing() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Sewing__SWIG_5(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reconfigures the existing native object with the same parameter sets the constructors take,
    /// so one wrapper can be reused for another run instead of building a new one. The overloads
    /// map one to one onto the constructor overloads.
    /// </summary>
    public void Init(double tolerance, bool option1, bool option2, bool option3, bool option4) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_Init__SWIG_0(swigCPtr, tolerance, option1, option2, option3, option4);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like the five-option `Init` without `option4`.
    /// </summary>
    public void Init(double tolerance, bool option1, bool option2, bool option3) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_Init__SWIG_1(swigCPtr, tolerance, option1, option2, option3);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets `tolerance`, `option1` and `option2` only.
    /// </summary>
    public void Init(double tolerance, bool option1, bool option2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_Init__SWIG_2(swigCPtr, tolerance, option1, option2);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets `tolerance` and `option1` only.
    /// </summary>
    public void Init(double tolerance, bool option1) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_Init__SWIG_3(swigCPtr, tolerance, option1);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Resets with a new tolerance and native defaults for every option.
    /// </summary>
    public void Init(double tolerance) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_Init__SWIG_4(swigCPtr, tolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Resets using native defaults only.
    /// </summary>
    public void Init() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_Init__SWIG_5(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the shape's native pointer, not a copy made on the managed side, so the caller's
    /// `TopoDS_Shape` wrapper must still be live when this call runs.
    /// </summary>
    public void Load(OCC.TopoDS.TopoDS_Shape shape) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_Load(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Adds one more shape to the native input set. Call it before `Perform` so that the shape
    /// takes part in the run.
    /// </summary>
    public void Add(OCC.TopoDS.TopoDS_Shape shape) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_Add(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Runs the native operation and reports progress through `theProgress`. The result queries
    /// below read the state this call leaves behind.
    /// </summary>
    public void Perform(OCC.Message.Message_ProgressRange theProgress) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_Perform__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Runs the same operation as the progress overload, but without a progress range.
    /// </summary>
    public void Perform() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_Perform__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the native result with ownership `true`, so each call returns a separate managed
    /// wrapper that the caller is responsible for disposing.
    /// </summary>
    public OCC.TopoDS.TopoDS_Shape SewedShape() {
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_SewedShape(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts the argument with `Standard_Transient.getCPtr` because `BRepTools_ReShape` is
    /// handled through the transient base pointer.
    /// </summary>
    public void SetContext(OCC.BRepTools.BRepTools_ReShape theContext) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_SetContext(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theContext));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new owning wrapper around the native context. It is not the managed object given
    /// to `SetContext`, so reference equality between the two does not hold.
    /// </summary>
    public OCC.BRepTools.BRepTools_ReShape GetContext() {
      OCC.BRepTools.BRepTools_ReShape ret = new OCC.BRepTools.BRepTools_ReShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_GetContext(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Use this count to bound the index passed to `FreeEdge`. For example, a count of 3 means the
    /// valid indices are 1, 2 and 3, because the native collections count from 1.
    /// </summary>
    public int NbFreeEdges() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_NbFreeEdges(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Looks up one free edge by its 1-based index and wraps it with ownership `true`.
    /// </summary>
    public OCC.TopoDS.TopoDS_Edge FreeEdge(int index) {
      OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_FreeEdge(swigCPtr, index), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pairs with `MultipleEdge` in the same way that `NbFreeEdges` pairs with `FreeEdge`.
    /// </summary>
    public int NbMultipleEdges() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_NbMultipleEdges(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the multiple edge at the 1-based `index` as a new owning wrapper.
    /// </summary>
    public OCC.TopoDS.TopoDS_Edge MultipleEdge(int index) {
      OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_MultipleEdge(swigCPtr, index), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Gives the upper bound of the index range used by both `ContigousEdge` and
    /// `ContigousEdgeCouple`.
    /// </summary>
    public int NbContigousEdges() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_NbContigousEdges(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the contiguous edge at the 1-based `index`.
    /// </summary>
    public OCC.TopoDS.TopoDS_Edge ContigousEdge(int index) {
      OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_ContigousEdge(swigCPtr, index), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike every other getter here, the list is wrapped with ownership `false` and is handed
    /// this sewing object. Disposing the list does not free its native memory, which stays tied to
    /// this object.
    /// </summary>
    public OCC.TopTools.TopTools_ListOfShape ContigousEdgeCouple(int index) {
      OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_ContigousEdgeCouple(swigCPtr, index), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes an edge from a contiguous-edge couple and reports whether the native state records a
    /// boundary edge for it. Check this before calling `SectionToBoundary`.
    /// </summary>
    public bool IsSectionBound(OCC.TopoDS.TopoDS_Edge section) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_IsSectionBound(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(section));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Maps a section edge back to the edge it came from and returns that edge as a new owning
    /// wrapper.
    /// </summary>
    public OCC.TopoDS.TopoDS_Edge SectionToBoundary(OCC.TopoDS.TopoDS_Edge section) {
      OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_SectionToBoundary(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(section)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Bounds the 1-based index accepted by `DegeneratedShape`.
    /// </summary>
    public int NbDegeneratedShapes() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_NbDegeneratedShapes(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the degenerated shape at `index`. The return type is the general `TopoDS_Shape`, not
    /// an edge.
    /// </summary>
    public OCC.TopoDS.TopoDS_Shape DegeneratedShape(int index) {
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_DegeneratedShape(swigCPtr, index), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Tests a specific shape instead of indexing into the stored list, so it answers directly for
    /// a shape the caller already holds.
    /// </summary>
    public bool IsDegenerated(OCC.TopoDS.TopoDS_Shape shape) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_IsDegenerated(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Check this before calling `Modified` to learn whether a replacement exists for the input
    /// shape.
    /// </summary>
    public bool IsModified(OCC.TopoDS.TopoDS_Shape shape) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_IsModified(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the shape that replaces `shape` in the result as a new owning wrapper.
    /// </summary>
    public OCC.TopoDS.TopoDS_Shape Modified(OCC.TopoDS.TopoDS_Shape shape) {
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_Modified(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Works like `IsModified`, but for subshapes of the input, such as edges or faces, rather than
    /// whole input shapes.
    /// </summary>
    public bool IsModifiedSubShape(OCC.TopoDS.TopoDS_Shape shape) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_IsModifiedSubShape(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the replacement for a subshape. Pair it with `IsModifiedSubShape`.
    /// </summary>
    public OCC.TopoDS.TopoDS_Shape ModifiedSubShape(OCC.TopoDS.TopoDS_Shape shape) {
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_ModifiedSubShape(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Prints the native state from the native side. Nothing is returned to managed code.
    /// </summary>
    public void Dump() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_Dump(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Bounds the 1-based index accepted by `DeletedFace`.
    /// </summary>
    public int NbDeletedFaces() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_NbDeletedFaces(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the deleted face at `index`, wrapped as a `TopoDS_Face` with ownership `true`.
    /// </summary>
    public OCC.TopoDS.TopoDS_Face DeletedFace(int index) {
      OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_DeletedFace(swigCPtr, index), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Finds a face attached to `theEdg`. The `index` argument picks which face when more than one
    /// face shares the edge.
    /// </summary>
    public OCC.TopoDS.TopoDS_Face WhichFace(OCC.TopoDS.TopoDS_Edge theEdg, int index) {
      OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_WhichFace__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(theEdg), index), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Omits `index` and lets the native side choose the face for the edge.
    /// </summary>
    public OCC.TopoDS.TopoDS_Face WhichFace(OCC.TopoDS.TopoDS_Edge theEdg) {
      OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_WhichFace__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(theEdg)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This getter and setter pair, like the other mode pairs below, reads or writes one flag on
    /// the native object. Set these flags before `Perform` so they affect the run.
    /// </summary>
    public bool SameParameterMode() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_SameParameterMode(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetSameParameterMode(bool SameParameterMode) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_SetSameParameterMode(swigCPtr, SameParameterMode);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the working tolerance set through a constructor, `Init` or `SetTolerance`.
    /// </summary>
    public double Tolerance() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_Tolerance(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Changes only the working tolerance. The options passed to the constructor or `Init` keep
    /// their values.
    /// </summary>
    public void SetTolerance(double theToler) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_SetTolerance(swigCPtr, theToler);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Lower tolerance bound. It is kept apart from the working tolerance and from `MaxTolerance`.
    /// </summary>
    public double MinTolerance() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_MinTolerance(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the lower bound. Nothing on the managed side checks it against `MaxTolerance`.
    /// </summary>
    public void SetMinTolerance(double theMinToler) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_SetMinTolerance(swigCPtr, theMinToler);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Upper tolerance bound, paired with `SetMaxTolerance`.
    /// </summary>
    public double MaxTolerance() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_MaxTolerance(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the upper bound and passes the value to the native side unchanged.
    /// </summary>
    public void SetMaxTolerance(double theMaxToler) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_SetMaxTolerance(swigCPtr, theMaxToler);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the face mode flag. `SetFaceMode` writes it.
    /// </summary>
    public bool FaceMode() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_FaceMode(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetFaceMode(bool theFaceMode) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_SetFaceMode(swigCPtr, theFaceMode);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the floating-edges flag. `SetFloatingEdgesMode` writes it.
    /// </summary>
    public bool FloatingEdgesMode() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_FloatingEdgesMode(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetFloatingEdgesMode(bool theFloatingEdgesMode) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_SetFloatingEdgesMode(swigCPtr, theFloatingEdgesMode);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the local-tolerances flag.
    /// </summary>
    public bool LocalTolerancesMode() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_LocalTolerancesMode(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetLocalTolerancesMode(bool theLocalTolerancesMode) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_SetLocalTolerancesMode(swigCPtr, theLocalTolerancesMode);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets the non-manifold flag. Here the setter comes before its getter, but the call order does
    /// not matter.
    /// </summary>
    public void SetNonManifoldMode(bool theNonManifoldMode) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_SetNonManifoldMode(swigCPtr, theNonManifoldMode);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool NonManifoldMode() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_NonManifoldMode(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Returns the native type name as a managed string. `new` hides the base class version.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general transient into this type through the native downcast. The result is wrapped
  /// with ownership `true` whatever the native call returns.
  /// </summary>
  public static new BRepBuilderAPI_Sewing DownCast(OCC.Standard.Standard_Transient T) {
    BRepBuilderAPI_Sewing ret = new BRepBuilderAPI_Sewing(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor for this class as a new owning `Standard_Type` wrapper.
  /// </summary>
  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Sewing_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
