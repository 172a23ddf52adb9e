/*
 * Exposes a native shape-tool attribute to C# code by forwarding calls across the
 * OCCwrapCSharpPINVOKE boundary. Each public method turns its managed arguments into native
 * pointers with getCPtr, makes one matching native call, and then checks
 * SWIGPendingException.Pending, throwing the exception Retrieve returns before any result reaches
 * the caller. Instance methods also pass swigCPtr, the pointer of this wrapper's own native
 * object, so their outcome depends on that object, while static methods work from their arguments
 * alone. Returned native objects other than strings and the streams from Dump are wrapped in new
 * managed objects built with cMemoryOwn true. Results for ref labels, shapes and sequences are
 * written by the native call into the objects passed in; the ref variables themselves are never
 * reassigned here.
 */
using System;
using OCC.Standard;
using OCC.SWIG;
using OCC.TColStd;
using OCC.TDataStd;
using OCC.TDF;
using OCC.TopLoc;
using OCC.TopoDS;
using OCC.TopTools;

namespace OCC.XCAFDoc {
public class XCAFDoc_ShapeTool : TDataStd_GenericEmpty {
  /// <summary>
  /// Wraps an existing native pointer without making a native call or checking for a pending
  /// exception, and hands cMemoryOwn to the base unchanged; Set, DownCast and the parameterless
  /// constructor all end up here.
  /// </summary>
  public XCAFDoc_ShapeTool(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The body is empty, so this type adds no work of its own to the base class's disposeUnused
  /// step.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Static: no tool instance is involved, and the returned identifier is wrapped with cMemoryOwn
  /// true, so the caller gets a new managed object on every call.
  /// </summary>
  public static Standard_GUID GetID() {
    Standard_GUID ret = new Standard_GUID(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetID(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no existing tool is needed to obtain one; the pointer the native call returns for
  /// label L is wrapped in a new XCAFDoc_ShapeTool with cMemoryOwn true.
  /// </summary>
  public static XCAFDoc_ShapeTool Set(TDF_Label L) {
    XCAFDoc_ShapeTool ret = new XCAFDoc_ShapeTool(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_Set(TDF_Label.getCPtr(L)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor runs before this body, so by the time the pending-exception check can
  /// throw, the wrapper already holds the new native pointer with cMemoryOwn true.
  /// </summary>
  public XCAFDoc_ShapeTool() : this(OCCwrapCSharpPINVOKE.new_XCAFDoc_ShapeTool(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the static label checks that follow, this one passes swigCPtr, so its answer can depend
  /// on this tool's native object and not only on L.
  /// </summary>
  public bool IsTopLevel(TDF_Label L) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_IsTopLevel(swigCPtr, TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This check and the other static Is* checks below pass only the label pointer, so they can be
  /// called without any tool instance; each returns the native bool unchanged.
  /// </summary>
  public static bool IsFree(TDF_Label L) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_IsFree(TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsShape(TDF_Label L) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_IsShape(TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsSimpleShape(TDF_Label L) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_IsSimpleShape(TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsReference(TDF_Label L) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_IsReference(TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsAssembly(TDF_Label L) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_IsAssembly(TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsComponent(TDF_Label L) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_IsComponent(TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsCompound(TDF_Label L) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_IsCompound(TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static overload that looks at the label alone; the two-argument IsSubShape below is a
  /// different native entry point that also needs this tool and a shape.
  /// </summary>
  public static bool IsSubShape(TDF_Label L) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_IsSubShape__SWIG_0(TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs this tool because it passes swigCPtr along with the label and the shape, unlike the
  /// label-only static overload above.
  /// </summary>
  public bool IsSubShape(TDF_Label shapeL, TopoDS_Shape sub) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_IsSubShape__SWIG_1(swigCPtr, TDF_Label.getCPtr(shapeL), TopoDS_Shape.getCPtr(sub));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// L is passed only as a pointer and never reassigned, so the caller must pass a label object for
  /// the native call to write into; the bool is returned as the native side gives it.
  /// </summary>
  public bool SearchUsingMap(TopoDS_Shape S, ref TDF_Label L, bool findWithoutLoc, bool findSubshape) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_SearchUsingMap(swigCPtr, TopoDS_Shape.getCPtr(S), TDF_Label.getCPtr(L), findWithoutLoc, findSubshape);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The fullest Search overload; every flag is forwarded as given, and any found label comes back
  /// through the object L already wraps.
  /// </summary>
  public bool Search(TopoDS_Shape S, ref TDF_Label L, bool findInstance, bool findComponent, bool findSubshape) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_Search__SWIG_0(swigCPtr, TopoDS_Shape.getCPtr(S), TDF_Label.getCPtr(L), findInstance, findComponent, findSubshape);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls its own native entry point rather than forwarding to the five-argument overload, so the
  /// value used for the omitted findSubshape flag is decided on the native side.
  /// </summary>
  public bool Search(TopoDS_Shape S, ref TDF_Label L, bool findInstance, bool findComponent) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_Search__SWIG_1(swigCPtr, TopoDS_Shape.getCPtr(S), TDF_Label.getCPtr(L), findInstance, findComponent);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other short overloads, this uses a separate native entry point, so the omitted flags
  /// are not filled in by C# code.
  /// </summary>
  public bool Search(TopoDS_Shape S, ref TDF_Label L, bool findInstance) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_Search__SWIG_2(swigCPtr, TopoDS_Shape.getCPtr(S), TDF_Label.getCPtr(L), findInstance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shortest Search form passes no flags at all; the result label still arrives through the
  /// object L wraps, not through reassignment.
  /// </summary>
  public bool Search(TopoDS_Shape S, ref TDF_Label L) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_Search__SWIG_3(swigCPtr, TopoDS_Shape.getCPtr(S), TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports success as a bool and writes the label into L's native object, in contrast to the
  /// overloads below that return a new label wrapper.
  /// </summary>
  public bool FindShape(TopoDS_Shape S, ref TDF_Label L, bool findInstance) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_FindShape__SWIG_0(swigCPtr, TopoDS_Shape.getCPtr(S), TDF_Label.getCPtr(L), findInstance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload without findInstance, which here is handled by a separate native
  /// entry point.
  /// </summary>
  public bool FindShape(TopoDS_Shape S, ref TDF_Label L) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_FindShape__SWIG_1(swigCPtr, TopoDS_Shape.getCPtr(S), TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new label wrapper with cMemoryOwn true instead of a bool, so there is no separate
  /// success flag; the caller must inspect the returned label itself.
  /// </summary>
  public TDF_Label FindShape(TopoDS_Shape S, bool findInstance) {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_FindShape__SWIG_2(swigCPtr, TopoDS_Shape.getCPtr(S), findInstance), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag-free form of the label-returning FindShape, backed by its own native entry point.
  /// </summary>
  public TDF_Label FindShape(TopoDS_Shape S) {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_FindShape__SWIG_3(swigCPtr, TopoDS_Shape.getCPtr(S)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; the shape is written into the object S already wraps, and the bool tells the caller
  /// whether that write is meaningful.
  /// </summary>
  public static bool GetShape(TDF_Label L, ref TopoDS_Shape S) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetShape__SWIG_0(TDF_Label.getCPtr(L), TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a freshly wrapped shape with cMemoryOwn true instead of filling a caller's shape, and
  /// gives no separate success flag.
  /// </summary>
  public static TopoDS_Shape GetShape(TDF_Label L) {
    TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetShape__SWIG_1(TDF_Label.getCPtr(L)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: works only from the given label sequence, passed as a pointer, and returns a new owned
  /// shape wrapper.
  /// </summary>
  public static TopoDS_Shape GetOneShape(TDF_LabelSequence theLabels) {
    TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetOneShape__SWIG_0(TDF_LabelSequence.getCPtr(theLabels)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The instance form takes no label list and passes only swigCPtr, so its result comes from this
  /// tool's native object.
  /// </summary>
  public TopoDS_Shape GetOneShape() {
    TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetOneShape__SWIG_1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments besides this tool, so the label it returns, wrapped with cMemoryOwn true,
  /// is determined entirely by this tool's native object.
  /// </summary>
  public TDF_Label NewShape() {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_NewShape(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the only sign of a native failure is the pending exception thrown after
  /// the call.
  /// </summary>
  public void SetShape(TDF_Label L, TopoDS_Shape S) {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_SetShape(swigCPtr, TDF_Label.getCPtr(L), TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both flags are forwarded as given; the returned label is a new wrapper with cMemoryOwn true.
  /// </summary>
  public TDF_Label AddShape(TopoDS_Shape S, bool makeAssembly, bool makePrepare) {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_AddShape__SWIG_0(swigCPtr, TopoDS_Shape.getCPtr(S), makeAssembly, makePrepare), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits makePrepare and uses its own native entry point, so any default for it lives on the
  /// native side.
  /// </summary>
  public TDF_Label AddShape(TopoDS_Shape S, bool makeAssembly) {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_AddShape__SWIG_1(swigCPtr, TopoDS_Shape.getCPtr(S), makeAssembly), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The single-argument form; as with the other overloads, no C# code supplies the missing flags.
  /// </summary>
  public TDF_Label AddShape(TopoDS_Shape S) {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_AddShape__SWIG_2(swigCPtr, TopoDS_Shape.getCPtr(S)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result is the native answer; L is passed by pointer and is not modified by this
  /// method in C#.
  /// </summary>
  public bool RemoveShape(TDF_Label L, bool removeCompletely) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_RemoveShape__SWIG_0(swigCPtr, TDF_Label.getCPtr(L), removeCompletely);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate native entry point without removeCompletely, so the behaviour for that flag is chosen
  /// natively.
  /// </summary>
  public bool RemoveShape(TDF_Label L) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_RemoveShape__SWIG_1(swigCPtr, TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments and returns nothing, so its only visible effect is on this tool's native
  /// object or a thrown pending exception.
  /// </summary>
  public void Init() {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_Init(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No instance pointer is passed, so whatever this setting changes cannot belong to any single
  /// tool object; AutoNaming is the matching static call.
  /// </summary>
  public static void SetAutoNaming(bool V) {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_SetAutoNaming(V);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and argument-free, so it reads a value held natively rather than in this class.
  /// </summary>
  public static bool AutoNaming() {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_AutoNaming();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; work is done on this tool's native object for the given label, and failures
  /// surface only as a pending exception.
  /// </summary>
  public void ComputeShapes(TDF_Label L) {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_ComputeShapes(swigCPtr, TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no label, so it operates on whatever this tool's native object holds.
  /// </summary>
  public void ComputeSimpleShapes() {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_ComputeSimpleShapes(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sequence is filled through the native object Labels already wraps; the ref is never
  /// reassigned, so a sequence object must be passed in.
  /// </summary>
  public void GetShapes(ref TDF_LabelSequence Labels) {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetShapes(swigCPtr, TDF_LabelSequence.getCPtr(Labels));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like GetShapes, the result goes into the existing sequence object rather than a new one.
  /// </summary>
  public void GetFreeShapes(ref TDF_LabelSequence FreeLabels) {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetFreeShapes(swigCPtr, TDF_LabelSequence.getCPtr(FreeLabels));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an int from the native call as well as filling Labels through its pointer, so the
  /// count and the sequence arrive by two different paths.
  /// </summary>
  public static int GetUsers(TDF_Label L, ref TDF_LabelSequence Labels, bool getsubchilds) {
    int ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetUsers__SWIG_0(TDF_Label.getCPtr(L), TDF_LabelSequence.getCPtr(Labels), getsubchilds);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits getsubchilds, which is then handled by the separate native entry point.
  /// </summary>
  public static int GetUsers(TDF_Label L, ref TDF_LabelSequence Labels) {
    int ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetUsers__SWIG_1(TDF_Label.getCPtr(L), TDF_LabelSequence.getCPtr(Labels));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; returns a new location wrapper with cMemoryOwn true built from the label alone.
  /// </summary>
  public static TopLoc_Location GetLocation(TDF_Label L) {
    TopLoc_Location ret = new TopLoc_Location(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetLocation(TDF_Label.getCPtr(L)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The referred label is written into the object Label wraps; the bool reports the native result.
  /// </summary>
  public static bool GetReferredShape(TDF_Label L, ref TDF_Label Label) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetReferredShape(TDF_Label.getCPtr(L), TDF_Label.getCPtr(Label));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is the native int passed through unchanged, with getsubchilds forwarded as given.
  /// </summary>
  public static int NbComponents(TDF_Label L, bool getsubchilds) {
    int ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_NbComponents__SWIG_0(TDF_Label.getCPtr(L), getsubchilds);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The short form uses its own native entry point rather than passing a C# default for
  /// getsubchilds.
  /// </summary>
  public static int NbComponents(TDF_Label L) {
    int ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_NbComponents__SWIG_1(TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Labels is filled through its existing native object, while the bool return gives the native
  /// outcome.
  /// </summary>
  public static bool GetComponents(TDF_Label L, ref TDF_LabelSequence Labels, bool getsubchilds) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetComponents__SWIG_0(TDF_Label.getCPtr(L), TDF_LabelSequence.getCPtr(Labels), getsubchilds);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool GetComponents(TDF_Label L, ref TDF_LabelSequence Labels) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetComponents__SWIG_1(TDF_Label.getCPtr(L), TDF_LabelSequence.getCPtr(Labels));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the component as a label plus a location, in contrast to the shape-based overloads
  /// below; the resulting label is a new wrapper with cMemoryOwn true.
  /// </summary>
  public TDF_Label AddComponent(TDF_Label assembly, TDF_Label comp, TopLoc_Location Loc) {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_AddComponent__SWIG_0(swigCPtr, TDF_Label.getCPtr(assembly), TDF_Label.getCPtr(comp), TopLoc_Location.getCPtr(Loc)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the component as a shape and forwards expand unchanged.
  /// </summary>
  public TDF_Label AddComponent(TDF_Label assembly, TopoDS_Shape comp, bool expand) {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_AddComponent__SWIG_1(swigCPtr, TDF_Label.getCPtr(assembly), TopoDS_Shape.getCPtr(comp), expand), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape-based form without expand, served by its own native entry point.
  /// </summary>
  public TDF_Label AddComponent(TDF_Label assembly, TopoDS_Shape comp) {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_AddComponent__SWIG_2(swigCPtr, TDF_Label.getCPtr(assembly), TopoDS_Shape.getCPtr(comp)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; the only failure signal visible here is the pending-exception check.
  /// </summary>
  public void RemoveComponent(TDF_Label comp) {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_RemoveComponent(swigCPtr, TDF_Label.getCPtr(comp));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Argument-free, so its effect is limited to this tool's native object.
  /// </summary>
  public void UpdateAssemblies() {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_UpdateAssemblies(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// On success the found label is written into the object L wraps; shapeL and sub are only read by
  /// pointer.
  /// </summary>
  public bool FindSubShape(TDF_Label shapeL, TopoDS_Shape sub, ref TDF_Label L) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_FindSubShape(swigCPtr, TDF_Label.getCPtr(shapeL), TopoDS_Shape.getCPtr(sub), TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the new label directly with cMemoryOwn true and no success flag, unlike the next
  /// overload.
  /// </summary>
  public TDF_Label AddSubShape(TDF_Label shapeL, TopoDS_Shape sub) {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_AddSubShape__SWIG_0(swigCPtr, TDF_Label.getCPtr(shapeL), TopoDS_Shape.getCPtr(sub)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports success as a bool and writes the label into addedSubShapeL's existing native object.
  /// </summary>
  public bool AddSubShape(TDF_Label shapeL, TopoDS_Shape sub, ref TDF_Label addedSubShapeL) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_AddSubShape__SWIG_1(swigCPtr, TDF_Label.getCPtr(shapeL), TopoDS_Shape.getCPtr(sub), TDF_Label.getCPtr(addedSubShapeL));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new label wrapper built from the native result, with no separate success indicator.
  /// </summary>
  public TDF_Label FindMainShapeUsingMap(TopoDS_Shape sub) {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_FindMainShapeUsingMap(swigCPtr, TopoDS_Shape.getCPtr(sub)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same return pattern as FindMainShapeUsingMap but through a different native entry point.
  /// </summary>
  public TDF_Label FindMainShape(TopoDS_Shape sub) {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_FindMainShape(swigCPtr, TopoDS_Shape.getCPtr(sub)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: sub-shape labels are written into the existing Labels object, and the bool carries the
  /// native result.
  /// </summary>
  public static bool GetSubShapes(TDF_Label L, ref TDF_LabelSequence Labels) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetSubShapes(TDF_Label.getCPtr(L), TDF_LabelSequence.getCPtr(Labels));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new label wrapper with cMemoryOwn true each time, even though it takes no arguments.
  /// </summary>
  public TDF_Label BaseLabel() {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_BaseLabel(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other wrappers here, the returned stream is wrapped with cMemoryOwn false.
  /// </summary>
  public SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream theDumpLog, bool deep) {
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_Dump__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theDumpLog), deep), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base Dump; its returned stream is also wrapped with cMemoryOwn false.
  /// </summary>
  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream theDumpLog) {
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_Dump__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theDumpLog)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; level is passed through as an int without any range check in C#.
  /// </summary>
  public static void DumpShape(SWIGTYPE_p_Standard_OStream theDumpLog, TDF_Label L, int level, bool deep) {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_DumpShape__SWIG_0(SWIGTYPE_p_Standard_OStream.getCPtr(theDumpLog), TDF_Label.getCPtr(L), level, deep);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits deep, and like the other short forms relies on its own native entry point.
  /// </summary>
  public static void DumpShape(SWIGTYPE_p_Standard_OStream theDumpLog, TDF_Label L, int level) {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_DumpShape__SWIG_1(SWIGTYPE_p_Standard_OStream.getCPtr(theDumpLog), TDF_Label.getCPtr(L), level);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the stream and the label; level and deep are not supplied by C# code.
  /// </summary>
  public static void DumpShape(SWIGTYPE_p_Standard_OStream theDumpLog, TDF_Label L) {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_DumpShape__SWIG_2(SWIGTYPE_p_Standard_OStream.getCPtr(theDumpLog), TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool IsExternRef(TDF_Label L) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_IsExternRef(TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and returns a new label wrapper with cMemoryOwn true; the string sequence is passed
  /// only by pointer.
  /// </summary>
  public TDF_Label SetExternRefs(TColStd_SequenceOfHAsciiString SHAS) {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_SetExternRefs__SWIG_0(swigCPtr, TColStd_SequenceOfHAsciiString.getCPtr(SHAS)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Targets an existing label instead of returning one; nothing is returned beyond a possible
  /// pending exception.
  /// </summary>
  public void SetExternRefs(TDF_Label L, TColStd_SequenceOfHAsciiString SHAS) {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_SetExternRefs__SWIG_1(swigCPtr, TDF_Label.getCPtr(L), TColStd_SequenceOfHAsciiString.getCPtr(SHAS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static; the strings are written into the object SHAS already wraps, and the ref is never
  /// reassigned.
  /// </summary>
  public static void GetExternRefs(TDF_Label L, ref TColStd_SequenceOfHAsciiString SHAS) {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetExternRefs(TDF_Label.getCPtr(L), TColStd_SequenceOfHAsciiString.getCPtr(SHAS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MainSHUOAttr's pointer is taken through Standard_Transient.getCPtr, the base-type accessor,
  /// and it is not a ref parameter, so any output must come through that native object.
  /// </summary>
  public bool SetSHUO(TDF_LabelSequence Labels, XCAFDoc_GraphNode MainSHUOAttr) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_SetSHUO(swigCPtr, TDF_LabelSequence.getCPtr(Labels), Standard_Transient.getCPtr(MainSHUOAttr));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The attribute is passed by value rather than ref, so anything found is written into the
  /// existing native object aSHUOAttr wraps.
  /// </summary>
  public static bool GetSHUO(TDF_Label SHUOLabel, XCAFDoc_GraphNode aSHUOAttr) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetSHUO(TDF_Label.getCPtr(SHUOLabel), Standard_Transient.getCPtr(aSHUOAttr));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; related labels go into the existing Labels sequence, and the bool is the native
  /// result.
  /// </summary>
  public static bool GetSHUOUpperUsage(TDF_Label NextUsageL, ref TDF_LabelSequence Labels) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetSHUOUpperUsage(TDF_Label.getCPtr(NextUsageL), TDF_LabelSequence.getCPtr(Labels));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors GetSHUOUpperUsage in its argument and return handling, starting from the other label.
  /// </summary>
  public static bool GetSHUONextUsage(TDF_Label UpperUsageL, ref TDF_LabelSequence Labels) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetSHUONextUsage(TDF_Label.getCPtr(UpperUsageL), TDF_LabelSequence.getCPtr(Labels));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instance method because it passes swigCPtr, unlike the static SHUO getters around it.
  /// </summary>
  public bool RemoveSHUO(TDF_Label SHUOLabel) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_RemoveSHUO(swigCPtr, TDF_Label.getCPtr(SHUOLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the existing Labels sequence from a shape and returns the native bool.
  /// </summary>
  public bool FindComponent(TopoDS_Shape theShape, ref TDF_LabelSequence Labels) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_FindComponent(swigCPtr, TopoDS_Shape.getCPtr(theShape), TDF_LabelSequence.getCPtr(Labels));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new shape wrapper with cMemoryOwn true from the attribute pointer taken through
  /// Standard_Transient.getCPtr.
  /// </summary>
  public TopoDS_Shape GetSHUOInstance(XCAFDoc_GraphNode theSHUO) {
    TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetSHUOInstance(swigCPtr, Standard_Transient.getCPtr(theSHUO)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new XCAFDoc_GraphNode wrapper with cMemoryOwn true and gives no separate success
  /// flag.
  /// </summary>
  public XCAFDoc_GraphNode SetInstanceSHUO(TopoDS_Shape theShape) {
    XCAFDoc_GraphNode ret = new XCAFDoc_GraphNode(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_SetInstanceSHUO(swigCPtr, TopoDS_Shape.getCPtr(theShape)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shapes are written into the existing theSHUOShapeSeq object, while the bool carries the
  /// native result.
  /// </summary>
  public bool GetAllSHUOInstances(XCAFDoc_GraphNode theSHUO, ref TopTools_SequenceOfShape theSHUOShapeSeq) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetAllSHUOInstances(swigCPtr, Standard_Transient.getCPtr(theSHUO), TopTools_SequenceOfShape.getCPtr(theSHUOShapeSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; the attribute is not a ref parameter, so any match is written into the object
  /// theSHUOAttr already wraps.
  /// </summary>
  public static bool FindSHUO(TDF_LabelSequence Labels, XCAFDoc_GraphNode theSHUOAttr) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_FindSHUO(TDF_LabelSequence.getCPtr(Labels), Standard_Transient.getCPtr(theSHUOAttr));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theRefLabel receives its result through its existing native object; the location is only read
  /// by pointer.
  /// </summary>
  public bool SetLocation(TDF_Label theShapeLabel, TopLoc_Location theLoc, ref TDF_Label theRefLabel) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_SetLocation(swigCPtr, TDF_Label.getCPtr(theShapeLabel), TopLoc_Location.getCPtr(theLoc), TDF_Label.getCPtr(theRefLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool for the given label through this tool's native object.
  /// </summary>
  public bool Expand(TDF_Label Shape) {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_Expand(swigCPtr, TDF_Label.getCPtr(Shape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new TDataStd_NamedData wrapper with cMemoryOwn true; theToCreate is forwarded
  /// unchanged.
  /// </summary>
  public TDataStd_NamedData GetNamedProperties(TDF_Label theLabel, bool theToCreate) {
    TDataStd_NamedData ret = new TDataStd_NamedData(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetNamedProperties__SWIG_0(swigCPtr, TDF_Label.getCPtr(theLabel), theToCreate), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Label-based form without theToCreate, backed by its own native entry point.
  /// </summary>
  public TDataStd_NamedData GetNamedProperties(TDF_Label theLabel) {
    TDataStd_NamedData ret = new TDataStd_NamedData(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetNamedProperties__SWIG_1(swigCPtr, TDF_Label.getCPtr(theLabel)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the label form but keyed by a shape pointer instead of a label.
  /// </summary>
  public TDataStd_NamedData GetNamedProperties(TopoDS_Shape theShape, bool theToCreate) {
    TDataStd_NamedData ret = new TDataStd_NamedData(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetNamedProperties__SWIG_2(swigCPtr, TopoDS_Shape.getCPtr(theShape), theToCreate), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape-based form without theToCreate, again choosing the omitted value natively.
  /// </summary>
  public TDataStd_NamedData GetNamedProperties(TopoDS_Shape theShape) {
    TDataStd_NamedData ret = new TDataStd_NamedData(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_GetNamedProperties__SWIG_3(swigCPtr, TopoDS_Shape.getCPtr(theShape)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base DumpJson; theDepth is passed through as an int without any check in C#.
  /// </summary>
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base form without depth and calls a separate native entry point.
  /// </summary>
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native string result is returned directly, with no wrapper object and no ownership flag.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whatever pointer the native cast returns is wrapped with cMemoryOwn true; this method checks
  /// nothing beyond the pending exception.
  /// </summary>
  public static XCAFDoc_ShapeTool DownCast(Standard_Transient T) {
    XCAFDoc_ShapeTool ret = new XCAFDoc_ShapeTool(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; returns a new Standard_Type wrapper with cMemoryOwn true on every call.
  /// </summary>
  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.XCAFDoc_ShapeTool_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
