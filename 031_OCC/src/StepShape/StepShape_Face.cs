/*
 * Wraps a native face that holds a name and an array of face bounds. Init sets both at once,
 * SetBounds replaces only the array, and Bounds, BoundsValue and NbBounds read the data back
 * through P/Invoke. Each returned pointer is wrapped in a new owning C# object. The bound
 * accessors are virtual, so a subclass can override them, and a call through a StepShape_Face
 * reference then dispatches to the override. Each call rethrows any pending native exception
 * before it returns.
 */
using System;

namespace OCC.StepShape {
public class StepShape_Face : StepShape_TopologicalRepresentationItem {
  /// <summary>
  /// Takes over an existing native pointer, and the flag decides whether this wrapper owns the
  /// native memory.
  /// </summary>
  public StepShape_Face(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Allocates a new native face and owns it. Any native failure is rethrown once construction has
  /// finished.
  /// </summary>
  public StepShape_Face() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Face(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name and the bounds array are handed over as native pointers. A subclass with more data
  /// supplies its own Init.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepShape_HArray1OfFaceBound aBounds) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aBounds));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetBounds(StepShape_HArray1OfFaceBound aBounds) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_SetBounds(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aBounds));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper around the array pointer on each call, never a cached C# object.
  /// </summary>
  public virtual StepShape_HArray1OfFaceBound Bounds() {
    StepShape_HArray1OfFaceBound ret = new StepShape_HArray1OfFaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_Bounds(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with NbBounds to walk the bounds one at a time without fetching the whole array wrapper.
  /// </summary>
  public virtual StepShape_FaceBound BoundsValue(int num) {
    StepShape_FaceBound ret = new StepShape_FaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_BoundsValue(swigCPtr, num), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is queried from native code each time, so it follows the latest SetBounds or Init.
  /// </summary>
  public virtual int NbBounds() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_NbBounds(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_get_type_name();
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always wrapped in a new C# object, even when the native cast yields none, so a
  /// null test on the C# reference cannot detect a failed cast.
  /// </summary>
  public static new StepShape_Face DownCast(OCC.Standard.Standard_Transient T) {
    StepShape_Face ret = new StepShape_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_TypeOf(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
