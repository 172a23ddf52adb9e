/*
 * Wraps a native wire-editing object whose edges are addressed by number, and exposes it to C# one
 * call at a time. Each method hands swigCPtr and the native handles of its arguments to its own
 * OCCwrapCSharpPINVOKE entry point. It then rethrows any exception the native side left pending,
 * so a failure is reported by the call that caused it and not by a later one. Content goes in
 * through a constructor, Init or Add, is edited with Set, Remove, Reverse or SetLast, is read back
 * with NbEdges, Edge and Index, and is turned into a wire by Wire or WireAPIMake.
 */
namespace OCC.ShapeExtend {
using System;

public class ShapeExtend_WireData : OCC.Standard.Standard_Transient {
  public ShapeExtend_WireData(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }


  /// <summary>
  /// Empty override: this class adds no release step beyond what the base class does.
  /// </summary>
  protected override void disposeUnused()
  {}

  void ensureTransientInheritance()
  {  checkTransientInheritance();  }                public ShapeExtend_WireData() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_WireData__SWIG_0(), true) {
    // Rethrows any error from native construction of the object made by the parameterless
    // constructor above. That constructor passes true, so this wrapper owns the native object.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three wire constructors differ only in how many arguments reach native code. Each shorter
  /// form calls a separate entry point, so any value for an omitted flag is chosen on the native
  /// side, not here. Every form wraps the new object with ownership true.
  /// </summary>
  public ShapeExtend_WireData(OCC.TopoDS.TopoDS_Wire wire, bool chained, bool theManifoldMode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_WireData__SWIG_1(OCC.TopoDS.TopoDS_Wire.getCPtr(wire), chained, theManifoldMode), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeExtend_WireData(OCC.TopoDS.TopoDS_Wire wire, bool chained) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_WireData__SWIG_2(OCC.TopoDS.TopoDS_Wire.getCPtr(wire), chained), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeExtend_WireData(OCC.TopoDS.TopoDS_Wire wire) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_WireData__SWIG_3(OCC.TopoDS.TopoDS_Wire.getCPtr(wire)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Loads this object from another one, whose handle is read through Standard_Transient.getCPtr
  /// because this class derives from it. Unlike the wire overloads this one returns nothing, so a
  /// failure shows only as a pending exception.
  /// </summary>
  public void Init(ShapeExtend_WireData other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result unchanged. The three overloads mirror the wire constructors: the
  /// shorter forms leave omitted flags to their own native entry points.
  /// </summary>
  public bool Init(OCC.TopoDS.TopoDS_Wire wire, bool chained, bool theManifoldMode) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Init__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(wire), chained, theManifoldMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Init(OCC.TopoDS.TopoDS_Wire wire, bool chained) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Init__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(wire), chained);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Init(OCC.TopoDS.TopoDS_Wire wire) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Init__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(wire));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The no-argument form below calls a separate native entry point instead of passing a value for
  /// enforce, so its default is decided natively.
  /// </summary>
  public void ComputeSeams(bool enforce) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_ComputeSeams__SWIG_0(swigCPtr, enforce);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ComputeSeams() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_ComputeSeams__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// num is passed to native code as it is. No C# range test runs first, so whether the number is
  /// valid is decided natively.
  /// </summary>
  public void SetLast(int num) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_SetLast(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDegeneratedLast() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_SetDegeneratedLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The eight Add overloads are chosen by the argument's static type at compile time, not by its
  /// runtime kind. For example, with TopoDS_Shape s holding an edge, Add(s) reaches Add__SWIG_7,
  /// not the edge overload Add__SWIG_1. Forms taking atnum pass it through unchanged; forms without
  /// it call separate entry points.
  /// </summary>
  public void Add(OCC.TopoDS.TopoDS_Edge edge, int atnum) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), atnum);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OCC.TopoDS.TopoDS_Edge edge) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OCC.TopoDS.TopoDS_Wire wire, int atnum) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(wire), atnum);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OCC.TopoDS.TopoDS_Wire wire) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(wire));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Another ShapeExtend_WireData is passed through Standard_Transient.getCPtr, the same conversion
  /// Init(other) uses.
  /// </summary>
  public void Add(ShapeExtend_WireData wire, int atnum) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(wire), atnum);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ShapeExtend_WireData wire) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_5(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(wire));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OCC.TopoDS.TopoDS_Shape shape, int atnum) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_6(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), atnum);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OCC.TopoDS.TopoDS_Shape shape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_7(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// mode is passed as a plain int with no check here. As with Add, the shape overload is reached
  /// only when the argument's static type is TopoDS_Shape.
  /// </summary>
  public void AddOriented(OCC.TopoDS.TopoDS_Edge edge, int mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_AddOriented__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddOriented(OCC.TopoDS.TopoDS_Wire wire, int mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_AddOriented__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(wire), mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddOriented(OCC.TopoDS.TopoDS_Shape shape, int mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_AddOriented__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The no-argument Remove below calls its own native entry point, so which edge it removes is
  /// decided natively.
  /// </summary>
  public void Remove(int num) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Remove__SWIG_0(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Remove__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(OCC.TopoDS.TopoDS_Edge edge, int num) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Set__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(OCC.TopoDS.TopoDS_Edge edge) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Set__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There are two forms: this one sends no argument, and the next one also sends a face handle to
  /// the native side.
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Reverse__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(OCC.TopoDS.TopoDS_Face face) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Reverse__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(face));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbEdges() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_NbEdges(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbNonManifoldEdges() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_NbNonManifoldEdges(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the native result in a new owning TopoDS_Edge, so two calls with the same num
  /// give two distinct C# objects.
  /// </summary>
  public OCC.TopoDS.TopoDS_Edge NonmanifoldEdge(int num) {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_NonmanifoldEdge(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning wrapper around the native sequence handle.
  /// </summary>
  public OCC.TopTools.TopTools_HSequenceOfShape NonmanifoldEdges() {
    OCC.TopTools.TopTools_HSequenceOfShape ret = new OCC.TopTools.TopTools_HSequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_NonmanifoldEdges(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ManifoldMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_ManifoldMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as NonmanifoldEdge: one new owning wrapper per call. num gets no
  /// range check on the C# side.
  /// </summary>
  public OCC.TopoDS.TopoDS_Edge Edge(int num) {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Edge(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the edge's native handle and returns the native int with no adjustment here.
  /// </summary>
  public int Index(OCC.TopoDS.TopoDS_Edge edge) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Index(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSeam(int num) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_IsSeam(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wire and WireAPIMake call different native entry points. Both return a newly created owning
  /// TopoDS_Wire wrapper.
  /// </summary>
  public OCC.TopoDS.TopoDS_Wire Wire() {
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Wire(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Wire WireAPIMake() {
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_WireAPIMake(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These three statics are declared new, so a call written against the base class name does not
  /// reach them. Call them through ShapeExtend_WireData itself.
  /// </summary>
  new public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the input through Standard_Transient.getCPtr and wraps whatever handle the native cast
  /// returns with ownership true.
  /// </summary>
  new public static ShapeExtend_WireData DownCast(OCC.Standard.Standard_Transient T) {
    ShapeExtend_WireData ret = new ShapeExtend_WireData(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
