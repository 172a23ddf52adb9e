/*
 * Wraps a native IntRes2d_Domain object behind a handle and forwards each call to it through
 * P/Invoke. The domain holds up to two bounds, each a point, a parameter and a tolerance, plus an
 * optional pair of equivalent parameters read back with EquivalentParameters. Every call runs the
 * native function first and then checks the pending-exception flag, so a native error is thrown
 * here before any result is returned. Whether Dispose deletes the native object depends on the
 * ownership flag set at construction. The nested CRef struct picks between sharing a wrapper and
 * taking an owned copy of it.
 */
namespace OCC.IntRes2d {

using System;
using System.Runtime.InteropServices;

public class IntRes2d_Domain : IDisposable {
  /// <summary>
  /// Native pointer of the wrapped domain; it becomes a zero handle after Dispose, and later calls
  /// then pass that zero handle to the native functions.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the object this one was taken from, so the GC cannot collect that object while this
  /// non-owning wrapper still points into it.
  /// </summary>
  protected object swigParent;

  public IntRes2d_Domain(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for non-owning wrappers, because an owning wrapper's native object does
  /// not depend on another object staying alive.
  /// </summary>
  public IntRes2d_Domain(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches native code as a null pointer
  /// rather than throwing here.
  /// </summary>
  public static HandleRef getCPtr(IntRes2d_Domain obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs when the object is collected without an explicit Dispose, so an owned native domain is
  /// still deleted.
  /// </summary>
  ~IntRes2d_Domain() {
    Dispose();
  }

  /// <summary>
  /// Locking on the instance keeps a Dispose call and the finalizer from deleting the same pointer
  /// twice; a second call finds the zero handle and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntRes2d_Domain(swigCPtr);
      }
      // The handle is zeroed for owning and non-owning wrappers alike, so a non-owning wrapper
      // just forgets the pointer without freeing it.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds a native domain through the chained constructor, which marks it as owned, and then
  /// throws any exception the native constructor left pending.
  /// </summary>
  public IntRes2d_Domain() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_Domain__SWIG_0(), true) {
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntRes2d_Domain(OCC.gp.gp_Pnt2d Pnt1, double Par1, double Tol1, OCC.gp.gp_Pnt2d Pnt2, double Par2, double Tol2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_Domain__SWIG_1(OCC.gp.gp_Pnt2d.getCPtr(Pnt1), Par1, Tol1, OCC.gp.gp_Pnt2d.getCPtr(Pnt2), Par2, Tol2), true) {
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a domain with a single bound; First tells the native side whether the point, parameter
  /// and tolerance form the first bound or the last one.
  /// </summary>
  public IntRes2d_Domain(OCC.gp.gp_Pnt2d Pnt, double Par, double Tol, bool First) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_Domain__SWIG_2(OCC.gp.gp_Pnt2d.getCPtr(Pnt), Par, Tol, First), true) {
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(OCC.gp.gp_Pnt2d Pnt1, double Par1, double Tol1, OCC.gp.gp_Pnt2d Pnt2, double Par2, double Tol2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Domain_SetValues__SWIG_0(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(Pnt1), Par1, Tol1, OCC.gp.gp_Pnt2d.getCPtr(Pnt2), Par2, Tol2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Domain_SetValues__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(OCC.gp.gp_Pnt2d Pnt, double Par, double Tol, bool First) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Domain_SetValues__SWIG_2(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(Pnt), Par, Tol, First);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the zero and period pair to the native domain; EquivalentParameters later returns the
  /// pair as zero and zero plus period.
  /// </summary>
  public void SetEquivalentParameters(double zero, double period) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Domain_SetEquivalentParameters(swigCPtr, zero, period);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasFirstPoint() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Domain_HasFirstPoint(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double FirstParameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Domain_FirstParameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point wrapper owns its native object, so disposing it frees only that point and
  /// leaves this domain untouched.
  /// </summary>
  public OCC.gp.gp_Pnt2d FirstPoint() {
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Domain_FirstPoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double FirstTolerance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Domain_FirstTolerance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasLastPoint() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Domain_HasLastPoint(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double LastParameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Domain_LastParameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt2d LastPoint() {
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Domain_LastPoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double LastTolerance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Domain_LastTolerance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsClosed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Domain_IsClosed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both doubles are passed by reference and overwritten by the native call, so their values on
  /// entry are discarded.
  /// </summary>
  public void EquivalentParameters(ref double zero, ref double zeroplusperiod) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Domain_EquivalentParameters(swigCPtr, ref zero, ref zeroplusperiod);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy gets its own native object and owns it, so it stays valid after this wrapper is
  /// disposed.
  /// </summary>
  public IntRes2d_Domain MakeCopy() {
    IntRes2d_Domain ret = new IntRes2d_Domain(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Domain_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Carries a wrapper so a caller can choose to share it (AsReference) or to take an independent
  /// owned copy (AsCopy).
  /// </summary>
  public struct CRef {
    public IntRes2d_Domain Ptr;
    public CRef(IntRes2d_Domain ptr) { Ptr = ptr; }
    public IntRes2d_Domain AsReference() {
      return Ptr;
    }
    /// <summary>
    /// Ptr is dereferenced, so a CRef built with null throws a NullReferenceException here, while
    /// AsReference just returns null.
    /// </summary>
    public IntRes2d_Domain AsCopy() {
      return Ptr.MakeCopy();
    }
  };
}

}
