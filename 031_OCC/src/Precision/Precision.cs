/*
 * Exposes the native Precision tolerances and infinity checks as static methods. Each method calls
 * one function in OCCwrapCSharpPINVOKE and rethrows any pending native error as a managed
 * exception before returning. None of the static methods read the instance pointer, so they need
 * no Precision object. The instance part follows the same owning-pointer pattern as the other
 * wrappers: a constructor creates a native object, and Dispose or the finalizer deletes it once.
 * Overloads with and without a T argument map to different native entry points.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Precision {

public class Precision : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed wrappers, so that their owner stays reachable.
  /// </summary>
  protected object swigParent;
  public Precision(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public Precision(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }
  /// <summary>
  /// A null wrapper maps to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(Precision obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~Precision() {
    Dispose();
  }
  /// <summary>
  /// The lock stops Dispose and the finalizer from both deleting the native object; clearing the
  /// ownership flag first turns a repeated call into a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Precision(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Values come straight from native code and are neither cached nor checked here, so every call
  /// crosses into native code again.
  /// </summary>
  public static double Angular() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_Angular();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double Confusion() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_Confusion();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SquareConfusion and SquarePConfusion are separate native calls, not squares computed here from
  /// Confusion or PConfusion.
  /// </summary>
  public static double SquareConfusion() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_SquareConfusion();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double Intersection() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_Intersection();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double Approximation() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_Approximation();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arguments go unchanged to the native two-argument form; the one-argument Parametric below
  /// calls a different native function.
  /// </summary>
  public static double Parametric(double P, double T) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_Parametric__SWIG_0(P, T);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// PConfusion, PIntersection and PApproximation each have a form that takes T and a parameterless
  /// form, and each form is bound to its own native function.
  /// </summary>
  public static double PConfusion(double T) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_PConfusion__SWIG_0(T);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double SquarePConfusion() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_SquarePConfusion();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double PIntersection(double T) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_PIntersection__SWIG_0(T);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double PApproximation(double T) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_PApproximation__SWIG_0(T);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double Parametric(double P) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_Parametric__SWIG_1(P);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double PConfusion() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_PConfusion__SWIG_1();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double PIntersection() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_PIntersection__SWIG_1();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double PApproximation() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_PApproximation__SWIG_1();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three infinity tests are decided in native code; no comparison against Infinite happens on
  /// the managed side.
  /// </summary>
  public static bool IsInfinite(double R) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_IsInfinite(R);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsPositiveInfinite(double R) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_IsPositiveInfinite(R);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsNegativeInfinite(double R) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_IsNegativeInfinite(R);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from native code on every call.
  /// </summary>
  public static double Infinite() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Precision_Infinite();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instances own their native object; creating one is not needed to call the static methods.
  /// </summary>
  public Precision() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Precision(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
