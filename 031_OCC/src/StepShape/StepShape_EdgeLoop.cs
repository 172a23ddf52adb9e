/*
 * Wraps a native edge loop, which holds a name and an array of oriented edges, for use from C#.
 * Init sets the name and the list together, SetEdgeList replaces only the list, and EdgeList,
 * EdgeListValue and NbEdgeList read the data back over P/Invoke. Values that come back are wrapped
 * in new C# objects. Every method checks SWIG's pending-exception flag right after its native call
 * and rethrows, so a native error surfaces as a C# exception before any result is returned.
 */
using System;

namespace OCC.StepShape {
public class StepShape_EdgeLoop : StepShape_Loop {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn tells the base wrapper whether this object
  /// is responsible for that native memory.
  /// </summary>
  public StepShape_EdgeLoop(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The body is empty, so this class adds no release step of its own beyond what the base class
  /// does.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Creates a new native object and takes ownership of it (true). The pending-exception check runs
  /// after the base constructors, so a failed native construction throws from here.
  /// </summary>
  public StepShape_EdgeLoop() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_EdgeLoop(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arguments travel as raw native pointers obtained through Standard_Transient.getCPtr, so
  /// the C# objects must stay alive until the call returns.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepShape_HArray1OfOrientedEdge aEdgeList) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aEdgeList));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the list pointer is passed, so this call leaves the name set by Init unchanged.
  /// </summary>
  public void SetEdgeList(StepShape_HArray1OfOrientedEdge aEdgeList) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_SetEdgeList(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aEdgeList));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a fresh C# wrapper marked as owning (true) around the returned pointer, so
  /// two calls give two distinct C# objects.
  /// </summary>
  public StepShape_HArray1OfOrientedEdge EdgeList() {
    StepShape_HArray1OfOrientedEdge ret = new StepShape_HArray1OfOrientedEdge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_EdgeList(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// num is forwarded as is; if the native side flags an error for it, the error reaches the caller
  /// as the rethrown pending exception.
  /// </summary>
  public StepShape_OrientedEdge EdgeListValue(int num) {
    StepShape_OrientedEdge ret = new StepShape_OrientedEdge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_EdgeListValue(swigCPtr, num), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is read from native code on every call, so it reflects any SetEdgeList done since
  /// the last read.
  /// </summary>
  public int NbEdgeList() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_NbEdgeList(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because this static uses new, the result depends on the class named at the call site:
  /// StepShape_EdgeLoop.get_type_name() answers for this class, while
  /// StepShape_Loop.get_type_name() answers for the base.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_get_type_name();
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a new C# object, whatever the native cast yields, so a C# null test on the
  /// result cannot tell whether T was an edge loop.
  /// </summary>
  public static new StepShape_EdgeLoop DownCast(OCC.Standard.Standard_Transient T) {
    StepShape_EdgeLoop ret = new StepShape_EdgeLoop(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_TypeOf(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
