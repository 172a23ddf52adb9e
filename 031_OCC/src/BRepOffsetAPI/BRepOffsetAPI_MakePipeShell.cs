/*
 * Exposes a native OpenCASCADE pipe-shell sweep builder to managed code through one native
 * pointer. Each constructor keeps that pointer in swigCPtr and hands an upcast form of it to the
 * sweep base class. Every method passes swigCPtr to one native entry point, then rethrows any
 * exception the native side queued during that call. Modes, profiles, laws, tolerances, Build and
 * the result queries all act on the same native object, so settings made before Build are the ones
 * Build works from. Dispose, or the finalizer if Dispose never ran, deletes that object at most
 * once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BRepOffsetAPI {

using System;
using System.Runtime.InteropServices;

public class BRepOffsetAPI_MakePipeShell : BRepPrimAPI.BRepPrimAPI_MakeSweep {
  /// <summary>
  /// Pointer to the native builder as its own type, used by every call in this class. The HandleRef
  /// keeps this wrapper reachable while a native call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The base
  /// gets the pointer converted to the base type, whose address can differ, so this class keeps the
  /// unconverted pointer for its own calls.
  /// </summary>
  public BRepOffsetAPI_MakePipeShell(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepOffsetAPI_MakePipeShell(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepOffsetAPI_MakePipeShell obj) {
    // A null wrapper maps to a zero pointer, so callers can pass null through to native code
    // without a null check of their own.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~BRepOffsetAPI_MakePipeShell() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance stops two Dispose calls from both seeing a nonzero handle and
    // deleting the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false only clears its handle and never deletes the
        // native object.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose cannot
          // free the same object again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepOffsetAPI_MakePipeShell(swigCPtr);
        }
        // After this, calls on the disposed wrapper pass a zero pointer to native code rather than
        // a freed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs even when this class deleted nothing, so the base always releases its own state as
      // well.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native builder from the spine wire and marks it as owned (true). The
  /// pending-exception check runs only after both constructors finish, so the wrapper already
  /// exists if the native side reports an error.
  /// </summary>
  public BRepOffsetAPI_MakePipeShell(TopoDS.TopoDS_Wire Spine) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakePipeShell(OCC.TopoDS.TopoDS_Wire.getCPtr(Spine)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMode(bool IsFrenet) {
    // The flag is passed straight to native code, with no managed checking.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetMode__SWIG_0(swigCPtr, IsFrenet);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMode() {
    // Takes no argument, so the native side supplies the mode value.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetMode__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDiscreteMode() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetDiscreteMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMode(OCC.gp.gp_Ax2 Axe) {
    // Only the pointer to Axe is passed, so the native side reads Axe's current value during this
    // call.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetMode__SWIG_2(swigCPtr, OCC.gp.gp_Ax2.getCPtr(Axe));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMode(OCC.gp.gp_Dir BiNormal) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetMode__SWIG_3(swigCPtr, OCC.gp.gp_Dir.getCPtr(BiNormal));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool SetMode(TopoDS.TopoDS_Shape SpineSupport) {
    // This is the only SetMode overload that returns a value. The result is read before the
    // exception check, so it is discarded if the native call failed.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetMode__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(SpineSupport));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMode(TopoDS.TopoDS_Wire AuxiliarySpine, bool CurvilinearEquivalence, BRepFill.BRepFill_TypeOfContact KeepContact) {
    // KeepContact is sent as its integer value, so the managed enum numbers must line up with the
    // native ones.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetMode__SWIG_5(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(AuxiliarySpine), CurvilinearEquivalence, (int)KeepContact);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMode(TopoDS.TopoDS_Wire AuxiliarySpine, bool CurvilinearEquivalence) {
    // Leaves out the contact argument, so the native side uses its own value for it.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetMode__SWIG_6(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(AuxiliarySpine), CurvilinearEquivalence);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TopoDS.TopoDS_Shape Profile, bool WithContact, bool WithCorrection) {
    // Each Add overload calls its own native entry point. An overload with fewer flags lets the
    // native side fill in the ones it leaves out.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_Add__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), WithContact, WithCorrection);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TopoDS.TopoDS_Shape Profile, bool WithContact) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_Add__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), WithContact);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TopoDS.TopoDS_Shape Profile) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_Add__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Profile));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TopoDS.TopoDS_Shape Profile, TopoDS.TopoDS_Vertex Location, bool WithContact, bool WithCorrection) {
    // These overloads also send a vertex pointer along with the profile.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_Add__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), OCC.TopoDS.TopoDS_Vertex.getCPtr(Location), WithContact, WithCorrection);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TopoDS.TopoDS_Shape Profile, TopoDS.TopoDS_Vertex Location, bool WithContact) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_Add__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), OCC.TopoDS.TopoDS_Vertex.getCPtr(Location), WithContact);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TopoDS.TopoDS_Shape Profile, TopoDS.TopoDS_Vertex Location) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_Add__SWIG_5(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), OCC.TopoDS.TopoDS_Vertex.getCPtr(Location));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLaw(TopoDS.TopoDS_Shape Profile, Law.Law_Function L, bool WithContact, bool WithCorrection) {
    // L is passed through Standard_Transient.getCPtr, which is the accessor that hands the law's
    // pointer to native code.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), OCC.Standard.Standard_Transient.getCPtr(L), WithContact, WithCorrection);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLaw(TopoDS.TopoDS_Shape Profile, Law.Law_Function L, bool WithContact) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), OCC.Standard.Standard_Transient.getCPtr(L), WithContact);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLaw(TopoDS.TopoDS_Shape Profile, Law.Law_Function L) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), OCC.Standard.Standard_Transient.getCPtr(L));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLaw(TopoDS.TopoDS_Shape Profile, Law.Law_Function L, TopoDS.TopoDS_Vertex Location, bool WithContact, bool WithCorrection) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), OCC.Standard.Standard_Transient.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(Location), WithContact, WithCorrection);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLaw(TopoDS.TopoDS_Shape Profile, Law.Law_Function L, TopoDS.TopoDS_Vertex Location, bool WithContact) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), OCC.Standard.Standard_Transient.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(Location), WithContact);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLaw(TopoDS.TopoDS_Shape Profile, Law.Law_Function L, TopoDS.TopoDS_Vertex Location) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_5(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), OCC.Standard.Standard_Transient.getCPtr(L), OCC.TopoDS.TopoDS_Vertex.getCPtr(Location));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Delete(TopoDS.TopoDS_Shape Profile) {
    // Takes a profile shape and is separate from Dispose. It does not touch swigCPtr or the
    // ownership flag.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_Delete(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Profile));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsReady() {
    // The flag comes straight from the native builder, and the managed side keeps no copy of it.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_IsReady(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepBuilderAPI.BRepBuilderAPI_PipeError GetStatus() {
    // The native integer is cast to the enum without a range check. An unknown value becomes an
    // unnamed enum member instead of raising an error.
    BRepBuilderAPI.BRepBuilderAPI_PipeError ret = (BRepBuilderAPI.BRepBuilderAPI_PipeError)OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_GetStatus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTolerance(double Tol3d, double BoundTol, double TolAngular) {
    // The four SetTolerance overloads each pass one argument fewer, and the native side supplies
    // the ones left out.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetTolerance__SWIG_0(swigCPtr, Tol3d, BoundTol, TolAngular);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTolerance(double Tol3d, double BoundTol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetTolerance__SWIG_1(swigCPtr, Tol3d, BoundTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTolerance(double Tol3d) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetTolerance__SWIG_2(swigCPtr, Tol3d);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTolerance() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetTolerance__SWIG_3(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMaxDegree(int NewMaxDegree) {
    // The value is sent unchecked, so any range limits are enforced by native code, if at all.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetMaxDegree(swigCPtr, NewMaxDegree);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMaxSegments(int NewMaxSegments) {
    // Sent unchecked, like SetMaxDegree.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetMaxSegments(swigCPtr, NewMaxSegments);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetForceApproxC1(bool ForceApproxC1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetForceApproxC1(swigCPtr, ForceApproxC1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTransitionMode(BRepBuilderAPI.BRepBuilderAPI_TransitionMode Mode) {
    // Mode is cast to int, so the managed and native enum numbers must match.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetTransitionMode__SWIG_0(swigCPtr, (int)Mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTransitionMode() {
    // Takes no argument, so the native side chooses the transition mode.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_SetTransitionMode__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Simulate(int NumberOfSection, ref TopTools.TopTools_ListOfShape Result) {
    // Only Result's pointer is passed, so native code fills the existing list. The ref variable
    // itself is never reassigned, so passing a fresh list is enough.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_Simulate(swigCPtr, NumberOfSection, OCC.TopTools.TopTools_ListOfShape.getCPtr(Result));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build(Message.Message_ProgressRange theRange) {
    // Overrides the base Build, so calling Build through a base-class reference still reaches this
    // native entry point.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_Build__SWIG_0(swigCPtr, Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build() {
    // This overload takes no progress range and calls a separate native entry point.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_Build__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool MakeSolid() {
    // Works on the native builder's current state, so its result depends on what Build has already
    // produced.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_MakeSolid(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ErrorOnSurface() {
    // The value is read from the native builder after the call and returned only if no exception
    // is pending.
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_ErrorOnSurface(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Profiles(ref TopTools.TopTools_ListOfShape theProfiles) {
    // Like Simulate, this fills the caller's existing list through its pointer and leaves the ref
    // variable unchanged.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_Profiles(swigCPtr, OCC.TopTools.TopTools_ListOfShape.getCPtr(theProfiles));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Wire Spine() {
    // The returned wire wrapper is created with ownership set to true, so it owns the native wire
    // it receives, separately from this builder.
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakePipeShell_Spine(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
