/*
 * Managed wrappers that forward calls to native interactive-object, line and list functions
 * through OCC.SWIG.OCCwrapCSharpPINVOKE. Instance methods pass the native handle swigCPtr. Apart
 * from the delete in Dispose, each forwarding method checks SWIGPendingException.Pending right
 * after its native call and rethrows the recorded exception, so a native error surfaces as a
 * managed exception at the calling line. Returned native pointers are wrapped in new managed
 * objects, and their cMemoryOwn flag decides whether disposal deletes the native object. AIS_Line
 * derives from AIS_InteractiveObject, and AIS_ListOfInteractive stores interactive objects,
 * returns them as AIS_InteractiveObject wrappers and enumerates them through
 * AIS_ListOfInteractive_Iterator.
 */
namespace OCC.AIS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps an existing native interactive object: the constructor hands the raw pointer and the
/// ownership flag to the base wrapper, so cMemoryOwn true makes this wrapper responsible for
/// deleting the native object and false leaves the object alive after disposal.
/// </summary>
public class AIS_InteractiveObject : OCC.SelectMgr.SelectMgr_SelectableObject {
  public AIS_InteractiveObject(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this class adds no release work of its own at that hook beyond what the
  /// base wrapper does.
  /// </summary>
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Declared new, so it hides rather than overrides the base static; the name returned depends on
  /// the class the call is written against, not on the runtime type of any instance.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result arrives as an int and is cast straight to AIS_KindOfInteractive; a C# enum
  /// cast does not validate, so a value with no named member passes through unchanged.
  /// </summary>
  public virtual AIS_KindOfInteractive Type() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_Type(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (AIS_KindOfInteractive)ret;
  }

  public virtual int Signature() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_Signature(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each Redisplay overload maps to its own native entry point: __SWIG_0 forwards AllModes, and
  /// __SWIG_1 below passes no flag at all.
  /// </summary>
  public void Redisplay(bool AllModes) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_Redisplay__SWIG_0(swigCPtr, AllModes);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Redisplay() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_Redisplay__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pair with InteractiveContext: when no context is attached, that method returns null.
  /// </summary>
  public bool HasInteractiveContext() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_HasInteractiveContext(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null. Otherwise the wrapper is built with cMemoryOwn false, so
  /// disposing it never deletes the native context.
  /// </summary>
  public AIS_InteractiveContext InteractiveContext() {
    IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_InteractiveContext(swigCPtr);
    AIS_InteractiveContext ret = (cPtr == global::System.IntPtr.Zero) ? null : new AIS_InteractiveContext(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native handle of aCtx crosses the boundary; this wrapper keeps no managed reference
  /// to the context it was given.
  /// </summary>
  public virtual void SetContext(AIS_InteractiveContext aCtx) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetContext(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aCtx));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwner() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_HasOwner(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Standard.Standard_Transient GetOwner() {
    // The result is always a new owning wrapper, never null, even when HasOwner would report
    // false; disposing it affects only that wrapper's own reference.
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_GetOwner(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native handle of theApplicativeEntity is stored on the native side; ClearOwner below
  /// undoes this.
  /// </summary>
  public void SetOwner(OCC.Standard.Standard_Transient theApplicativeEntity) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetOwner(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theApplicativeEntity));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearOwner() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_ClearOwner(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theAction is sent as its int value and the two Vec2i points by handle; the returned bool is
  /// passed through from the native implementation.
  /// </summary>
  public virtual bool ProcessDragging(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView, OCC.SelectMgr.SelectMgr_EntityOwner theOwner, OCC.Graphic3d.Graphic3d_Vec2i theDragFrom, OCC.Graphic3d.Graphic3d_Vec2i theDragTo, AIS_DragAction theAction) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_ProcessDragging(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView), OCC.Standard.Standard_Transient.getCPtr(theOwner), OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(theDragFrom), OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(theDragTo), (int)theAction);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AIS_InteractiveContext GetContext() {
    // Unlike InteractiveContext, this builds an owning wrapper without a zero-pointer check, so
    // the reference returned is never null and a missing context is not signalled by null here.
    AIS_InteractiveContext ret = new AIS_InteractiveContext(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_GetContext(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasPresentation() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_HasPresentation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_Structure Presentation() {
    // Wrapped as an owning Graphic3d_Structure and never null; call HasPresentation first when an
    // absent presentation matters.
    OCC.Graphic3d.Graphic3d_Structure ret = new OCC.Graphic3d.Graphic3d_Structure(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_Presentation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [System.Obsolete("Deprecated method, results might be undefined")]
  public void SetAspect(OCC.Prs3d.Prs3d_BasicAspect anAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The depth overload forwards theDepth to native entry __SWIG_0; the overload below uses
  /// __SWIG_1 and passes no depth.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static AIS_InteractiveObject DownCast(OCC.Standard.Standard_Transient T) {
    // Because the wrapper is created with new and no zero-pointer test, the result is never null,
    // even when T is not an interactive object; the returned wrapper owns its native reference.
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    // Returns a new owning Standard_Type wrapper on each call, so two results can describe the
    // same type while being distinct managed objects.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
namespace OCC.AIS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Line presentation wrapper; all its native state lives behind the handle inherited from
/// AIS_InteractiveObject, and the class adds only line-specific forwarding methods.
/// </summary>
public class AIS_Line : AIS_InteractiveObject {
  /// <summary>
  /// Adopts an existing native pointer; the public constructors below chain here with cMemoryOwn
  /// true.
  /// </summary>
  public AIS_Line(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: nothing beyond the base class's handling is released for a line.
  /// </summary>
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Line_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created while evaluating the argument to this(...), before any
  /// constructor body runs; the pending-exception check happens only after the chained constructor
  /// has wrapped that pointer.
  /// </summary>
  public AIS_Line(OCC.Geom.Geom_Line aLine) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_Line__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(aLine)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same creation order as the single-line constructor, here from two point handles; the new
  /// wrapper owns the native line object.
  /// </summary>
  public AIS_Line(OCC.Geom.Geom_Point aStartPoint, OCC.Geom.Geom_Point aEndPoint) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_Line__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(aStartPoint), OCC.Standard.Standard_Transient.getCPtr(aEndPoint)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Geom.Geom_Line Line() {
    // Returns a fresh owning Geom_Line wrapper on each call, never null, because no zero-pointer
    // check is made.
    OCC.Geom.Geom_Line ret = new OCC.Geom.Geom_Line(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Line_Line(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native handles of both point objects to the native call, so the call works on the
  /// objects the caller supplied rather than on copies made here.
  /// </summary>
  public void Points(OCC.Geom.Geom_Point thePStart, OCC.Geom.Geom_Point thePEnd) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Line_Points(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePStart), OCC.Standard.Standard_Transient.getCPtr(thePEnd));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the handle of theLine is forwarded; this wrapper keeps no managed reference to it.
  /// </summary>
  public void SetLine(OCC.Geom.Geom_Line theLine) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Line_SetLine(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theLine));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both handles go to one native call, so the start and end points are set together rather than
  /// one at a time.
  /// </summary>
  public void SetPoints(OCC.Geom.Geom_Point thePStart, OCC.Geom.Geom_Point thePEnd) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Line_SetPoints(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePStart), OCC.Standard.Standard_Transient.getCPtr(thePEnd));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static AIS_Line DownCast(OCC.Standard.Standard_Transient T) {
    // Like the base DownCast, this always returns a new owning wrapper and never null.
    AIS_Line ret = new AIS_Line(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Line_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Line_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
namespace OCC.AIS {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Owning wrapper around a native list of interactive objects; it manages its own handle and
/// disposal, and enumeration runs through AIS_ListOfInteractive_Iterator.
/// </summary>
public class AIS_ListOfInteractive : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<AIS_InteractiveObject>
 {
  /// <summary>
  /// HandleRef pairs the raw pointer with this wrapper, so the wrapper stays reachable during each
  /// native call that receives it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native list; Dispose clears it before deleting so the delete
  /// cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the object whose native memory backs this view cannot be
  /// collected while the view is still in use.
  /// </summary>
  protected object swigParent;

  public AIS_ListOfInteractive(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is kept only when cMemoryOwn is false; an owning wrapper has no need to keep
  /// anything else alive.
  /// </summary>
  public AIS_ListOfInteractive(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero HandleRef, so callers can pass null lists to native functions
  /// without dereferencing them.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_ListOfInteractive obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer falls back to Dispose when the caller never disposed the list explicitly.
  /// </summary>
  ~AIS_ListOfInteractive() {
    Dispose();
  }

  /// <summary>
  /// lock(this) serialises concurrent Dispose calls. A second call finds the handle already zero
  /// and skips the delete, so disposing twice is harmless.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the native delete means a repeated or re-entrant call cannot
          // delete the same native list again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AIS_ListOfInteractive(swigCPtr);
        }
        // Zeroing the handle also covers non-owning wrappers: they drop the pointer without
        // deleting the native object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every path, including already-disposed ones, so after Dispose the finalizer never
      // calls it again.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a separate iterator over this list, so nested or repeated foreach loops do
  /// not share a position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<AIS_InteractiveObject> GetEnumerator() {
    return new AIS_ListOfInteractive_Iterator(this);
  }

  /// <summary>
  /// The non-generic interface returns the same kind of iterator, so both forms of foreach walk the
  /// list identically.
  /// </summary>
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new AIS_ListOfInteractive_Iterator(this);
  }

  /// <summary>
  /// Builds a new managed List on every access by enumerating the native list, costing O(n); it is
  /// a snapshot, so changing the returned List never changes the native list.
  /// </summary>
  public System.Collections.Generic.List<AIS_InteractiveObject> elementsAsList {
    get {
      System.Collections.Generic.List<AIS_InteractiveObject> ret = new System.Collections.Generic.List<AIS_InteractiveObject>();
      foreach (AIS_InteractiveObject e in this)
        ret.Add(e);
      return ret;
    }
  }

  /// <summary>
  /// All three public constructors create a new native list and own it, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public AIS_ListOfInteractive() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ListOfInteractive__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The list is created with the given allocator handle instead of the default one.
  /// </summary>
  public AIS_ListOfInteractive(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ListOfInteractive__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separate native list from theOther; the new wrapper owns only its own native list,
  /// not theOther's.
  /// </summary>
  public AIS_ListOfInteractive(AIS_ListOfInteractive theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ListOfInteractive__SWIG_2(AIS_ListOfInteractive.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and keeps this list as its parent, so disposing
  /// it never deletes a native list and this list stays alive while the returned wrapper is
  /// reachable.
  /// </summary>
  public AIS_ListOfInteractive Assign(AIS_ListOfInteractive theOther) {
    AIS_ListOfInteractive ret = new AIS_ListOfInteractive(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Assign(swigCPtr, AIS_ListOfInteractive.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two native Clear entry points: __SWIG_0 receives an allocator handle and __SWIG_1 below
  /// receives none.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_InteractiveObject First() {
    // Elements come back as new owning AIS_InteractiveObject wrappers even when the stored object
    // is a derived type such as AIS_Line; use a DownCast to reach the derived wrapper.
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_First(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AIS_InteractiveObject Last() {
    // Same wrapping as First: a new owning base-type wrapper, never null.
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Last(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored item as a new owning base-type wrapper rather than the theItem reference
  /// that was passed in, so the two are distinct managed objects.
  /// </summary>
  public AIS_InteractiveObject Append(AIS_InteractiveObject theItem) {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The item is added through theIter's native handle; this overload returns nothing.
  /// </summary>
  public void Append(AIS_InteractiveObject theItem, AIS_ListOfInteractive_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Append__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), AIS_ListOfInteractive_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Although declared ref, only theOther's native handle is passed and the managed variable is
  /// never reassigned here; any effect on theOther comes from the native call alone.
  /// </summary>
  public void Append(ref AIS_ListOfInteractive theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Append__SWIG_2(swigCPtr, AIS_ListOfInteractive.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Append, the result is a fresh owning base-type wrapper around the stored item.
  /// </summary>
  public AIS_InteractiveObject Prepend(AIS_InteractiveObject theItem) {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Prepend(ref AIS_ListOfInteractive theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Prepend__SWIG_1(swigCPtr, AIS_ListOfInteractive.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_RemoveFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The position to remove comes from theIter's native handle, so the iterator must belong to this
  /// list.
  /// </summary>
  public void Remove(AIS_ListOfInteractive_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Remove(swigCPtr, AIS_ListOfInteractive_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts at the position held by theIter and returns the stored item wrapped as a new owning
  /// AIS_InteractiveObject.
  /// </summary>
  public AIS_InteractiveObject InsertBefore(AIS_InteractiveObject theItem, AIS_ListOfInteractive_Iterator theIter) {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_InsertBefore__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), AIS_ListOfInteractive_Iterator.getCPtr(theIter)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes theOther by ref but passes only its handle, just as the Append and Prepend list
  /// overloads do.
  /// </summary>
  public void InsertBefore(ref AIS_ListOfInteractive theOther, AIS_ListOfInteractive_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_InsertBefore__SWIG_1(swigCPtr, AIS_ListOfInteractive.getCPtr(theOther), AIS_ListOfInteractive_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors InsertBefore: the same iterator and wrapping rules, with the native after-position
  /// entry point.
  /// </summary>
  public AIS_InteractiveObject InsertAfter(AIS_InteractiveObject theItem, AIS_ListOfInteractive_Iterator theIter) {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_InsertAfter__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), AIS_ListOfInteractive_Iterator.getCPtr(theIter)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List form of InsertAfter: forwards both handles and returns nothing.
  /// </summary>
  public void InsertAfter(ref AIS_ListOfInteractive theOther, AIS_ListOfInteractive_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_InsertAfter__SWIG_1(swigCPtr, AIS_ListOfInteractive.getCPtr(theOther), AIS_ListOfInteractive_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reorders the native list in place; snapshots already taken through elementsAsList keep their
  /// old order.
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
