/*
 * Wraps a native face bound, which pairs a loop with an orientation flag under a name. Init sets
 * all three, while SetBound and SetOrientation change one part each. Bound and Orientation read
 * the values back through P/Invoke. The loop comes back wrapped as the base StepShape_Loop type,
 * so a caller needing edge-loop members must downcast it. Each native call is followed by the
 * pending-exception check.
 */
using System;

namespace OCC.StepShape {
public class StepShape_FaceBound : StepShape_TopologicalRepresentationItem {
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether this wrapper owns it.
  /// </summary>
  public StepShape_FaceBound(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Allocates a new native bound and takes ownership, rethrowing any native error after
  /// construction.
  /// </summary>
  public StepShape_FaceBound() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_FaceBound(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name and the loop go over as native pointers, and aOrientation is passed by value as a
  /// plain bool.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepShape_Loop aBound, bool aOrientation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aBound), aOrientation);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces only the loop, leaving the name and orientation as they were.
  /// </summary>
  public void SetBound(StepShape_Loop aBound) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_SetBound(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aBound));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the result as a plain StepShape_Loop even when the stored loop is an edge loop, so use
  /// StepShape_EdgeLoop.DownCast to reach EdgeList and its related members.
  /// </summary>
  public StepShape_Loop Bound() {
    StepShape_Loop ret = new StepShape_Loop(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_Bound(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Updates only the orientation flag, and the stored loop is not changed.
  /// </summary>
  public void SetOrientation(bool aOrientation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_SetOrientation(swigCPtr, aOrientation);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is read from native code on every call, never cached on the C# side.
  /// </summary>
  public bool Orientation() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_Orientation(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_get_type_name();
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always yields a new C# object, so the result is never C# null, even if the native cast finds
  /// no face bound.
  /// </summary>
  public static new StepShape_FaceBound DownCast(OCC.Standard.Standard_Transient T) {
    StepShape_FaceBound ret = new StepShape_FaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_TypeOf(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
