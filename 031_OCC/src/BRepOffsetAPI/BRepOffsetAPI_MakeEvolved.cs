/*
 * Wraps a native evolved-shape builder that takes a spine shape, a profile wire and up to seven
 * settings. The eight constructors that take a spine and profile form a ladder. Each shorter one
 * drops the last parameter of the next longer one and calls its own native entry point, which
 * receives no value for what was dropped. Evolved and GeneratedShapes return not-owned views
 * linked to this builder, while Top and Bottom return shapes the new wrapper owns. Every call
 * rethrows any exception the native side left pending, and only an owning instance deletes the
 * native builder on Dispose.
 */
namespace OCC.BRepOffsetAPI {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class BRepOffsetAPI_MakeEvolved : BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Pointer for this class's own type, zeroed on Dispose; the base class keeps an upcast pointer
  /// to the same native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native builder.
  /// </summary>
  public BRepOffsetAPI_MakeEvolved(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeEvolved_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepOffsetAPI_MakeEvolved(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeEvolved_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepOffsetAPI_MakeEvolved obj) {
    // A null wrapper maps to a zero handle, so native code gets a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepOffsetAPI_MakeEvolved() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps concurrent Dispose calls from deleting twice, and the zero check makes a
    // second call a no-op natively.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before deletion means even a re-entered call cannot delete again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepOffsetAPI_MakeEvolved(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed whether or not the object was owned, before the base wrapper is
      // released.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRepOffsetAPI_MakeEvolved() : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeEvolved__SWIG_0(), true) {
    // Creates a native builder with no spine or profile; a native failure surfaces here as a
    // rethrown exception.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Full form: theJoinType is cast to int, theTol passes as a raw double, and the five booleans go
  /// through in this order. Swapping two of them still compiles but sends different settings.
  /// </summary>
  public BRepOffsetAPI_MakeEvolved(TopoDS.TopoDS_Shape theSpine, TopoDS.TopoDS_Wire theProfile, GeomAbs.GeomAbs_JoinType theJoinType, bool theIsAxeProf, bool theIsSolid, bool theIsProfOnSpine, double theTol, bool theIsVolume, bool theRunInParallel) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeEvolved__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(theSpine), TopoDS.TopoDS_Wire.getCPtr(theProfile), (int)theJoinType, theIsAxeProf, theIsSolid, theIsProfOnSpine, theTol, theIsVolume, theRunInParallel), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops theRunInParallel; its entry point receives the remaining eight arguments.
  /// </summary>
  public BRepOffsetAPI_MakeEvolved(TopoDS.TopoDS_Shape theSpine, TopoDS.TopoDS_Wire theProfile, GeomAbs.GeomAbs_JoinType theJoinType, bool theIsAxeProf, bool theIsSolid, bool theIsProfOnSpine, double theTol, bool theIsVolume) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeEvolved__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(theSpine), TopoDS.TopoDS_Wire.getCPtr(theProfile), (int)theJoinType, theIsAxeProf, theIsSolid, theIsProfOnSpine, theTol, theIsVolume), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also drops theIsVolume.
  /// </summary>
  public BRepOffsetAPI_MakeEvolved(TopoDS.TopoDS_Shape theSpine, TopoDS.TopoDS_Wire theProfile, GeomAbs.GeomAbs_JoinType theJoinType, bool theIsAxeProf, bool theIsSolid, bool theIsProfOnSpine, double theTol) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeEvolved__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(theSpine), TopoDS.TopoDS_Wire.getCPtr(theProfile), (int)theJoinType, theIsAxeProf, theIsSolid, theIsProfOnSpine, theTol), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeEvolved(TopoDS.TopoDS_Shape theSpine, TopoDS.TopoDS_Wire theProfile, GeomAbs.GeomAbs_JoinType theJoinType, bool theIsAxeProf, bool theIsSolid, bool theIsProfOnSpine) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeEvolved__SWIG_4(TopoDS.TopoDS_Shape.getCPtr(theSpine), TopoDS.TopoDS_Wire.getCPtr(theProfile), (int)theJoinType, theIsAxeProf, theIsSolid, theIsProfOnSpine), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stops after theIsSolid, so neither theIsProfOnSpine nor theTol reaches native code.
  /// </summary>
  public BRepOffsetAPI_MakeEvolved(TopoDS.TopoDS_Shape theSpine, TopoDS.TopoDS_Wire theProfile, GeomAbs.GeomAbs_JoinType theJoinType, bool theIsAxeProf, bool theIsSolid) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeEvolved__SWIG_5(TopoDS.TopoDS_Shape.getCPtr(theSpine), TopoDS.TopoDS_Wire.getCPtr(theProfile), (int)theJoinType, theIsAxeProf, theIsSolid), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeEvolved(TopoDS.TopoDS_Shape theSpine, TopoDS.TopoDS_Wire theProfile, GeomAbs.GeomAbs_JoinType theJoinType, bool theIsAxeProf) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeEvolved__SWIG_6(TopoDS.TopoDS_Shape.getCPtr(theSpine), TopoDS.TopoDS_Wire.getCPtr(theProfile), (int)theJoinType, theIsAxeProf), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the spine, the profile and the join type, which must match the native enum
  /// numbering.
  /// </summary>
  public BRepOffsetAPI_MakeEvolved(TopoDS.TopoDS_Shape theSpine, TopoDS.TopoDS_Wire theProfile, GeomAbs.GeomAbs_JoinType theJoinType) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeEvolved__SWIG_7(TopoDS.TopoDS_Shape.getCPtr(theSpine), TopoDS.TopoDS_Wire.getCPtr(theProfile), (int)theJoinType), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest form: only the spine and the profile reach native code.
  /// </summary>
  public BRepOffsetAPI_MakeEvolved(TopoDS.TopoDS_Shape theSpine, TopoDS.TopoDS_Wire theProfile) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeEvolved__SWIG_8(TopoDS.TopoDS_Shape.getCPtr(theSpine), TopoDS.TopoDS_Wire.getCPtr(theProfile)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepFill.BRepFill_Evolved Evolved() {
    // The BRepFill_Evolved wrapper is not owned and gets this builder as parent, so it refers to
    // native data inside this builder.
    BRepFill.BRepFill_Evolved ret = new BRepFill.BRepFill_Evolved(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeEvolved_Evolved(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Build(Message.Message_ProgressRange theRange) {
    // Overrides the base Build so a call through a BRepBuilderAPI_MakeShape reference reaches this
    // builder; the range is passed as a native pointer.
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeEvolved_Build__SWIG_0(swigCPtr, Message.Message_ProgressRange.getCPtr(theRange));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build() {
    // Passes no progress range to the native side.
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeEvolved_Build__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopTools.TopTools_ListOfShape GeneratedShapes(TopoDS.TopoDS_Shape SpineShape, TopoDS.TopoDS_Shape ProfShape) {
    // A null shape reaches native code as a zero handle via getCPtr; the list is not owned and is
    // parent-linked like Evolved.
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeEvolved_GeneratedShapes(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(SpineShape), TopoDS.TopoDS_Shape.getCPtr(ProfShape)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Top() {
    // Top is wrapped as owned, so its own Dispose handles the returned native shape.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeEvolved_Top(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Bottom() {
    // Same ownership as Top: the caller's wrapper owns the returned shape.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeEvolved_Bottom(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
