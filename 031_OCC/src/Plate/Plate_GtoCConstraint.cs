/*
 * Wraps a native Plate_GtoCConstraint behind a managed handle, so C# code can build one from a 2D
 * point and Plate_D1, Plate_D2 and Plate_D3 pairs and then read back its pinpoint constraints.
 * Every constructor and method forwards to an entry point in OCCwrapCSharpPINVOKE and then
 * rethrows any exception the native call left pending. The swigCMemOwn flag decides whether
 * Dispose or the finalizer deletes the native object. CRef lets a caller choose between sharing
 * the same wrapper and taking an owned copy.
 */
namespace OCC.Plate {

using System;
using System.Runtime.InteropServices;

public class Plate_GtoCConstraint : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; Dispose resets it to a zero handle, so any later
  /// disposal does nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before the delete so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner of a borrowed native object, which keeps that owner reachable for as long as
  /// this wrapper is.
  /// </summary>
  protected object swigParent;


  public Plate_GtoCConstraint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Borrowing constructor: the parent is stored only when cMemoryOwn is false, because an owning
  /// wrapper does not need anything else kept alive.
  /// </summary>
  public Plate_GtoCConstraint(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);

    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }


  /// <summary>
  /// Null maps to a zero handle, so a null argument reaches the native call as a null pointer
  /// instead of failing here.
  /// </summary>
  public static HandleRef getCPtr(Plate_GtoCConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer for wrappers that were never disposed explicitly; it runs the same cleanup as
  /// Dispose.
  /// </summary>
  ~Plate_GtoCConstraint() {
    Dispose();
  }


  /// <summary>
  /// The lock keeps a concurrent Dispose and finalizer from both deleting the native object.
  /// Example: an owning wrapper disposed twice deletes on the first call and clears the flag and
  /// the handle, so the second call skips both branches.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Plate_GtoCConstraint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once cleanup has run, suppressing finalization stops the finalizer from calling Dispose
      // again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Copy constructor: the native side builds the object from arg0, and the new wrapper owns the
  /// result.
  /// </summary>
  public Plate_GtoCConstraint(Plate_GtoCConstraint arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_GtoCConstraint__SWIG_0(Plate_GtoCConstraint.getCPtr(arg0)), true) {
    // Any exception recorded by the native call is rethrown here, after wrapping, so a failed
    // construction surfaces as a managed exception.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads differ only in how many Plate_D1, Plate_D2 and Plate_D3 pairs they pass and
  /// whether nP is added. Each overload calls its own native entry point.
  /// </summary>
  public Plate_GtoCConstraint(OCC.gp.gp_XY point2d, Plate_D1 D1S, Plate_D1 D1T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_GtoCConstraint__SWIG_1(OCC.gp.gp_XY.getCPtr(point2d), Plate_D1.getCPtr(D1S), Plate_D1.getCPtr(D1T)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_GtoCConstraint(OCC.gp.gp_XY point2d, Plate_D1 D1S, Plate_D1 D1T, OCC.gp.gp_XYZ nP) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_GtoCConstraint__SWIG_2(OCC.gp.gp_XY.getCPtr(point2d), Plate_D1.getCPtr(D1S), Plate_D1.getCPtr(D1T), OCC.gp.gp_XYZ.getCPtr(nP)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_GtoCConstraint(OCC.gp.gp_XY point2d, Plate_D1 D1S, Plate_D1 D1T, Plate_D2 D2S, Plate_D2 D2T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_GtoCConstraint__SWIG_3(OCC.gp.gp_XY.getCPtr(point2d), Plate_D1.getCPtr(D1S), Plate_D1.getCPtr(D1T), Plate_D2.getCPtr(D2S), Plate_D2.getCPtr(D2T)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_GtoCConstraint(OCC.gp.gp_XY point2d, Plate_D1 D1S, Plate_D1 D1T, Plate_D2 D2S, Plate_D2 D2T, OCC.gp.gp_XYZ nP) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_GtoCConstraint__SWIG_4(OCC.gp.gp_XY.getCPtr(point2d), Plate_D1.getCPtr(D1S), Plate_D1.getCPtr(D1T), Plate_D2.getCPtr(D2S), Plate_D2.getCPtr(D2T), OCC.gp.gp_XYZ.getCPtr(nP)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_GtoCConstraint(OCC.gp.gp_XY point2d, Plate_D1 D1S, Plate_D1 D1T, Plate_D2 D2S, Plate_D2 D2T, Plate_D3 D3S, Plate_D3 D3T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_GtoCConstraint__SWIG_5(OCC.gp.gp_XY.getCPtr(point2d), Plate_D1.getCPtr(D1S), Plate_D1.getCPtr(D1T), Plate_D2.getCPtr(D2S), Plate_D2.getCPtr(D2T), Plate_D3.getCPtr(D3S), Plate_D3.getCPtr(D3T)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_GtoCConstraint(OCC.gp.gp_XY point2d, Plate_D1 D1S, Plate_D1 D1T, Plate_D2 D2S, Plate_D2 D2T, Plate_D3 D3S, Plate_D3 D3T, OCC.gp.gp_XYZ nP) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_GtoCConstraint__SWIG_6(OCC.gp.gp_XY.getCPtr(point2d), Plate_D1.getCPtr(D1S), Plate_D1.getCPtr(D1T), Plate_D2.getCPtr(D2S), Plate_D2.getCPtr(D2T), Plate_D3.getCPtr(D3S), Plate_D3.getCPtr(D3T), OCC.gp.gp_XYZ.getCPtr(nP)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int nb_PPC() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_GtoCConstraint_nb_PPC(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns its pointer, so its lifetime does not depend on this constraint and
  /// disposing it deletes that pointer.
  /// </summary>
  public Plate_PinpointConstraint GetPPC(int Index) {
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_GtoCConstraint_GetPPC(swigCPtr, Index), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Plate_D1 D1SurfInit() {
    Plate_D1 ret = new Plate_D1(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_GtoCConstraint_D1SurfInit(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native copy with ownership, so the caller is responsible for disposing it;
  /// CRef.AsCopy relies on this.
  /// </summary>
  public Plate_GtoCConstraint MakeCopy() {
    Plate_GtoCConstraint ret = new Plate_GtoCConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_GtoCConstraint_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lets a method hand back either the same wrapper (AsReference) or an owned copy (AsCopy);
  /// AsCopy throws NullReferenceException if Ptr is null.
  /// </summary>
  public struct CRef
  {
     public Plate_GtoCConstraint Ptr;
     public CRef(Plate_GtoCConstraint ptr){ Ptr = ptr;}
     public Plate_GtoCConstraint AsReference() { return Ptr; }
     public Plate_GtoCConstraint AsCopy() { return Ptr.MakeCopy(); }
  };

}

}
