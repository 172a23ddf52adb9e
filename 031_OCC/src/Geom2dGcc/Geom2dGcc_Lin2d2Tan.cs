/*
 * Wraps a native solver for 2D lines that are tangent either to two qualified curves or to one
 * qualified curve while passing through a point. Four constructors choose between these cases and
 * decide whether start parameters are given. Each constructor creates a native object that this
 * wrapper owns. All other methods only read results: IsDone and NbSolutions first, then an Index
 * passed to ThisSolution, WhichQualifier, Tangency1 and Tangency2. Disposal deletes the native
 * object only while swigCMemOwn is set, then zeroes the pointer and suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Geom2dGcc {
public class Geom2dGcc_Lin2d2Tan : IDisposable {
  /// <summary>
  /// Kept in a HandleRef so this wrapper stays reachable during every native call that receives the
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared just before the native delete, so a repeated Dispose or the later finalizer cannot
  /// delete the object twice.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public Geom2dGcc_Lin2d2Tan(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Geom2dGcc_Lin2d2Tan(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
      // A reference to Parent is kept only when this wrapper does not own the memory, which keeps
      // the owner reachable for as long as this wrapper is.
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
  }

  public static HandleRef getCPtr(Geom2dGcc_Lin2d2Tan obj) {
    // A null wrapper becomes a zero handle rather than causing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Geom2dGcc_Lin2d2Tan() {
    Dispose();
  }

  public virtual void Dispose() {
    // Explicit Dispose and the finalizer both end up here, and the lock serializes them.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Geom2dGcc_Lin2d2Tan(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the pointer was already zero, so repeated Dispose calls are harmless.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each qualified curve is passed through its own getCPtr, and Tolang is forwarded unchanged.
  /// </summary>
  public Geom2dGcc_Lin2d2Tan(Geom2dGcc_QualifiedCurve Qualified1, Geom2dGcc_QualifiedCurve Qualified2, double Tolang) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dGcc_Lin2d2Tan__SWIG_0(Geom2dGcc_QualifiedCurve.getCPtr(Qualified1), Geom2dGcc_QualifiedCurve.getCPtr(Qualified2), Tolang), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the curve-and-point case: the point goes in as its native pointer.
  /// </summary>
  public Geom2dGcc_Lin2d2Tan(Geom2dGcc_QualifiedCurve Qualified1, OCC.gp.gp_Pnt2d ThePoint, double Tolang) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dGcc_Lin2d2Tan__SWIG_1(Geom2dGcc_QualifiedCurve.getCPtr(Qualified1), OCC.gp.gp_Pnt2d.getCPtr(ThePoint), Tolang), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the same as the two-curve constructor with two extra parameters, Param1 and Param2,
  /// forwarded after Tolang.
  /// </summary>
  public Geom2dGcc_Lin2d2Tan(Geom2dGcc_QualifiedCurve Qualified1, Geom2dGcc_QualifiedCurve Qualified2, double Tolang, double Param1, double Param2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dGcc_Lin2d2Tan__SWIG_2(Geom2dGcc_QualifiedCurve.getCPtr(Qualified1), Geom2dGcc_QualifiedCurve.getCPtr(Qualified2), Tolang, Param1, Param2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the curve-and-point case, which takes a single extra parameter, Param1.
  /// </summary>
  public Geom2dGcc_Lin2d2Tan(Geom2dGcc_QualifiedCurve Qualified1, OCC.gp.gp_Pnt2d ThePoint, double Tolang, double Param1) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dGcc_Lin2d2Tan__SWIG_3(Geom2dGcc_QualifiedCurve.getCPtr(Qualified1), OCC.gp.gp_Pnt2d.getCPtr(ThePoint), Tolang, Param1), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Lin2d2Tan_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbSolutions() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Lin2d2Tan_NbSolutions(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Lin2d ThisSolution(int Index) {
    // Each call builds a separate owning gp_Lin2d wrapper, so calling it twice with the same Index
    // gives two independent managed objects.
    OCC.gp.gp_Lin2d ret = new OCC.gp.gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Lin2d2Tan_ThisSolution(swigCPtr, Index), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void WhichQualifier(int Index, ref OCC.GccEnt.GccEnt_Position Qualif1, ref OCC.GccEnt.GccEnt_Position Qualif2) {
    // The enums are marshalled by reference, so the native call's writes show up in the caller's
    // Qualif1 and Qualif2.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Lin2d2Tan_WhichQualifier(swigCPtr, Index, ref Qualif1, ref Qualif2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Tangency1(int Index, ref double ParSol, ref double ParArg, ref OCC.gp.gp_Pnt2d PntSol) {
    // ParSol and ParArg come back through ref. PntSol is not reassigned; its native pointer is
    // passed, so the existing point object receives the result.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Lin2d2Tan_Tangency1(swigCPtr, Index, ref ParSol, ref ParArg, OCC.gp.gp_Pnt2d.getCPtr(PntSol));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Tangency2(int Index, ref double ParSol, ref double ParArg, ref OCC.gp.gp_Pnt2d PntSol) {
    // Follows the same output convention as Tangency1.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_Lin2d2Tan_Tangency2(swigCPtr, Index, ref ParSol, ref ParArg, OCC.gp.gp_Pnt2d.getCPtr(PntSol));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
