/*
 * Extends the processing context with the shape being processed. A context is built with or
 * without an initial TopoDS_Shape plus a resource file and sequence name; processing records its
 * output with SetResult and the RecordModification overloads, and the outcome is read back through
 * Result, Map and Messages. All state lives in the native object reached through swigCPtr, and
 * every method rethrows any pending native exception after its call. Enum arguments cross the
 * boundary as int and are cast back on return. Returned shapes and the message registrator are
 * wrapped as owners, while the map is wrapped without ownership and tied to this context.
 */
using System;
using OCC.BRepTools;
using OCC.GeomAbs;
using OCC.Message;
using OCC.ShapeBuild;
using OCC.ShapeExtend;
using OCC.Standard;
using OCC.SWIG;
using OCC.TopAbs;
using OCC.TopoDS;
using OCC.TopTools;

namespace OCC.ShapeProcess {
  public class ShapeProcess_ShapeContext : ShapeProcess_Context {
    public ShapeProcess_ShapeContext(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() { }

    private void ensureTransientInheritance() { checkTransientInheritance();
   }

    /// <summary>
    /// Builds a context with no shape yet; Init(TopoDS_Shape) supplies one later.
    /// </summary>
    public ShapeProcess_ShapeContext(string file, string seq) : this(OCCwrapCSharpPINVOKE.new_ShapeProcess_ShapeContext__SWIG_0(file, seq), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public ShapeProcess_ShapeContext(string file) : this(OCCwrapCSharpPINVOKE.new_ShapeProcess_ShapeContext__SWIG_1(file), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets shape, file and seq in one step; the shape goes across as its native pointer from
    /// TopoDS_Shape.getCPtr.
    /// </summary>
    public ShapeProcess_ShapeContext(TopoDS_Shape S, string file, string seq) : this(OCCwrapCSharpPINVOKE.new_ShapeProcess_ShapeContext__SWIG_2(TopoDS_Shape.getCPtr(S), file, seq), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public ShapeProcess_ShapeContext(TopoDS_Shape S, string file) : this(OCCwrapCSharpPINVOKE.new_ShapeProcess_ShapeContext__SWIG_3(TopoDS_Shape.getCPtr(S), file), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike the base Init overloads this returns nothing, so a failure shows only as a rethrown
    /// native exception.
    /// </summary>
    public void Init(TopoDS_Shape S) {
      OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_Init(swigCPtr, TopoDS_Shape.getCPtr(S));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call wraps the native shape in a new owning TopoDS_Shape, so two calls give two
    /// distinct C# objects.
    /// </summary>
    public TopoDS_Shape Shape() {
      TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_Shape(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same wrapping as Shape(): a new owning wrapper per call.
    /// </summary>
    public TopoDS_Shape Result() {
      TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_Result(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the other accessors, passes false for the flag the constructors here name cMemoryOwn,
    /// together with this context, so the map wrapper is tied to this object rather than owning the
    /// native map.
    /// </summary>
    public TopTools_DataMapOfShapeShape Map() {
      TopTools_DataMapOfShapeShape ret = new TopTools_DataMapOfShapeShape(OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_Map(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The registrator is wrapped with ownership true, a new wrapper per call.
    /// </summary>
    public ShapeExtend_MsgRegistrator Messages() {
      ShapeExtend_MsgRegistrator ret = new ShapeExtend_MsgRegistrator(OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_Messages(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The enum is sent as its int value and GetDetalisation casts the int back, so both sides must
    /// agree on TopAbs_ShapeEnum numbering; a native value outside the enum still casts in C#
    /// without error.
    /// </summary>
    public void SetDetalisation(TopAbs_ShapeEnum level) {
      OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_SetDetalisation(swigCPtr, (int)level);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TopAbs_ShapeEnum GetDetalisation() {
      int ret = OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_GetDetalisation(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (TopAbs_ShapeEnum)ret;
    }

    /// <summary>
    /// The shape goes across by its native pointer; Result reads the stored result back.
    /// </summary>
    public void SetResult(TopoDS_Shape S) {
      OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_SetResult(swigCPtr, TopoDS_Shape.getCPtr(S));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Six overloads cover three sources of change, a shape-to-shape map, a ShapeBuild_ReShape, or
    /// a shape with a BRepTools_Modifier, each with or without a message registrator and each bound
    /// to its own native entry point.
    /// </summary>
    public void RecordModification(TopTools_DataMapOfShapeShape repl, ShapeExtend_MsgRegistrator msg) {
      OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_RecordModification__SWIG_0(swigCPtr, TopTools_DataMapOfShapeShape.getCPtr(repl), Standard_Transient.getCPtr(msg));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RecordModification(TopTools_DataMapOfShapeShape repl) {
      OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_RecordModification__SWIG_1(swigCPtr, TopTools_DataMapOfShapeShape.getCPtr(repl));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// ShapeBuild_ReShape and the registrator are passed through Standard_Transient.getCPtr, while
    /// the map and modifier overloads use their own getCPtr.
    /// </summary>
    public void RecordModification(ShapeBuild_ReShape repl, ShapeExtend_MsgRegistrator msg) {
      OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_RecordModification__SWIG_2(swigCPtr, Standard_Transient.getCPtr(repl), Standard_Transient.getCPtr(msg));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RecordModification(ShapeBuild_ReShape repl) {
      OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_RecordModification__SWIG_3(swigCPtr, Standard_Transient.getCPtr(repl));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only the two modifier overloads also pass a shape, sh, alongside the modifier.
    /// </summary>
    public void RecordModification(TopoDS_Shape sh, BRepTools_Modifier repl, ShapeExtend_MsgRegistrator msg) {
      OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_RecordModification__SWIG_4(swigCPtr, TopoDS_Shape.getCPtr(sh), BRepTools_Modifier.getCPtr(repl), Standard_Transient.getCPtr(msg));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RecordModification(TopoDS_Shape sh, BRepTools_Modifier repl) {
      OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_RecordModification__SWIG_5(swigCPtr, TopoDS_Shape.getCPtr(sh), BRepTools_Modifier.getCPtr(repl));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// gravity is sent as int; the two-argument overload below uses a separate native entry point
    /// and sends no gravity.
    /// </summary>
    public void AddMessage(TopoDS_Shape S, Message_Msg msg, Message_Gravity gravity) {
      OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_AddMessage__SWIG_0(swigCPtr, TopoDS_Shape.getCPtr(S), Message_Msg.getCPtr(msg), (int)gravity);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddMessage(TopoDS_Shape S, Message_Msg msg) {
      OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_AddMessage__SWIG_1(swigCPtr, TopoDS_Shape.getCPtr(S), Message_Msg.getCPtr(msg));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The GeomAbs_Shape enum itself is marshalled by reference, so the native side can write into
    /// the caller's variable; rely on the returned flag.
    /// </summary>
    public bool GetContinuity(string param, ref GeomAbs_Shape val) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_GetContinuity(swigCPtr, param, ref val);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// def travels as int and the native result is cast back to GeomAbs_Shape, with no range check
    /// in C#.
    /// </summary>
    public GeomAbs_Shape ContinuityVal(string param, GeomAbs_Shape def) {
      int ret = OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_ContinuityVal(swigCPtr, param, (int)def);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (GeomAbs_Shape)ret;
    }

    /// <summary>
    /// Produces its output natively; nothing is returned to C#.
    /// </summary>
    public void PrintStatistics() {
      OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_PrintStatistics(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The flag is held natively and read back by IsNonManifold.
    /// </summary>
    public void SetNonManifold(bool theNonManifold) {
      OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_SetNonManifold(swigCPtr, theNonManifold);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsNonManifold() {
      bool ret = OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_IsNonManifold(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No type check is made in C#; the returned pointer is wrapped as an owning
    /// ShapeProcess_ShapeContext.
    /// </summary>
    public static ShapeProcess_ShapeContext DownCast(Standard_Transient T) {
      ShapeProcess_ShapeContext ret = new ShapeProcess_ShapeContext(OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
