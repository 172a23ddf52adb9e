/*
 * Wraps a native B-spline approximation object for multilines behind a disposable .NET class, and
 * forwards every operation through P/Invoke entry points in OCC.SWIG.OCCwrapCSharpPINVOKE with the
 * handle kept in swigCPtr. A caller builds an instance with one of the constructor overloads, and
 * each of them calls its own native factory and takes ownership of the pointer it returns. The
 * object can then be reconfigured with Init or the Set methods, run with Perform or Interpol, and
 * queried with IsAllApproximated, IsToleranceReached, Error, Value, ChangeValue and Parameters.
 * Every native call is followed by a check of SWIGPendingException, so an error raised inside the
 * call is thrown as a managed exception right after it. The result wrappers from Value,
 * ChangeValue and Parameters do not own their memory and hold this object as their parent.
 */
namespace OCC.AppDef {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// This class implements a multiline. Each line can have a small
///  number of multipoles. The curve is a simple (not rational) spline,
///  global resolution for each line is made with fixed multiplicities.
///  The multipoles must be double.
/// </summary>
public class AppDef_BSplineCompute : IDisposable {
  /// <summary>
  /// Handle to the native object, passed as the first argument of every instance call. HandleRef
  /// keeps this managed wrapper reachable for the length of each P/Invoke call, so the finalizer
  /// cannot run while native code is still using the pointer. Dispose replaces it with a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Every public constructor
  /// sets it to true. Wrappers made over memory that belongs to another object get false.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the owning object reachable while this wrapper points into memory that the owner
  /// manages. If the owner were collected first, its finalizer could free that memory under this
  /// wrapper. It is set only for non-owning wrappers.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer without creating anything. cMemoryOwn decides whether Dispose
  /// later deletes it. Every public constructor chains here with true, so a freshly built
  /// approximator is always owned by its wrapper.
  /// </summary>
  public AppDef_BSplineCompute(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Non-owning variant that also records a parent. Parent is stored only when cMemoryOwn is false,
  /// because an owning wrapper controls the lifetime itself and needs no anchor. For example, Value
  /// creates its result through this shape with false and this.
  /// </summary>
  public AppDef_BSplineCompute(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn; 
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a null argument reaches native code as a null
  /// pointer and not as a NullReferenceException. Otherwise it returns the stored handle, which is
  /// already zero after Dispose.
  /// </summary>
  public static HandleRef getCPtr(AppDef_BSplineCompute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

    /// <summary>
    /// Runs Dispose when the object is collected without having been disposed, so an owning wrapper
    /// still releases its native object.
    /// </summary>
    ~AppDef_BSplineCompute() {
        Dispose();
    }

    /// <summary>
    /// Disposes under a lock on this instance, so that a concurrent call from user code and from
    /// the finalizer cannot both reach the delete. The native delete happens only if the handle is
    /// non-zero and the wrapper owns it. Either way the handle is reset, so a second call finds
    /// IntPtr.Zero and does nothing. SuppressFinalize stops the finalizer from running Dispose
    /// again after an explicit call.
    /// </summary>
    public virtual void Dispose() {
        lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                    // The flag is cleared before the delete call, so even if the delete throws, no
                    // later Dispose tries to delete the same pointer again.
                    swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AppDef_BSplineCompute(swigCPtr);
                }
                // The handle is cleared even for non-owned pointers, so the wrapper stops
                // referring to memory whose lifetime belongs to a parent.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
        }
    }

  /// <summary>
  /// This is the longest form that takes the multiline: degree range, 3d and 2d tolerances,
  /// iteration count, cutting flag, parametrization type and Squares. The enum crosses the boundary
  /// as its int value. The native factory result is wrapped as owned, and a pending native error is
  /// thrown from this constructor.
  /// </summary>
  public AppDef_BSplineCompute(AppDef_MultiLine Line, int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations, bool cutting, OCC.Approx.Approx_ParametrizationType parametrization, bool Squares) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_0(AppDef_MultiLine.getCPtr(Line), degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations, cutting, (int)parametrization, Squares), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads from here down to the Line-only form each drop the last remaining parameter of
  /// the previous one and call their own numbered factory. Values that are left out are therefore
  /// chosen by the native side, not in this class.
  /// </summary>
  public AppDef_BSplineCompute(AppDef_MultiLine Line, int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations, bool cutting, OCC.Approx.Approx_ParametrizationType parametrization) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_1(AppDef_MultiLine.getCPtr(Line), degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations, cutting, (int)parametrization), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(AppDef_MultiLine Line, int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations, bool cutting) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_2(AppDef_MultiLine.getCPtr(Line), degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations, cutting), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This form omits cutting, parametrization and Squares and keeps the iteration count.
  /// </summary>
  public AppDef_BSplineCompute(AppDef_MultiLine Line, int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_3(AppDef_MultiLine.getCPtr(Line), degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(AppDef_MultiLine Line, int degreemin, int degreemax, double Tolerance3d, double Tolerance2d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_4(AppDef_MultiLine.getCPtr(Line), degreemin, degreemax, Tolerance3d, Tolerance2d), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(AppDef_MultiLine Line, int degreemin, int degreemax, double Tolerance3d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_5(AppDef_MultiLine.getCPtr(Line), degreemin, degreemax, Tolerance3d), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the degree range is given here. Tolerances, iterations and the other options are left to
  /// the native factory.
  /// </summary>
  public AppDef_BSplineCompute(AppDef_MultiLine Line, int degreemin, int degreemax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_6(AppDef_MultiLine.getCPtr(Line), degreemin, degreemax), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(AppDef_MultiLine Line, int degreemin) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_7(AppDef_MultiLine.getCPtr(Line), degreemin), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the multiline. Every setting comes from the native factory, and it can be changed
  /// afterwards through Init or the Set methods.
  /// </summary>
  public AppDef_BSplineCompute(AppDef_MultiLine Line) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_8(AppDef_MultiLine.getCPtr(Line)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This group takes an explicit parameter vector in place of a parametrization type, and no
  /// parametrization argument appears in any of its overloads. Parameters is passed as a handle
  /// through math_Vector.getCPtr, so a null vector crosses as a zero pointer.
  /// </summary>
  public AppDef_BSplineCompute(AppDef_MultiLine Line, OCC.math.math_Vector Parameters, int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations, bool cutting, bool Squares) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_9(AppDef_MultiLine.getCPtr(Line), OCC.math.math_Vector.getCPtr(Parameters), degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations, cutting, Squares), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(AppDef_MultiLine Line, OCC.math.math_Vector Parameters, int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations, bool cutting) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_10(AppDef_MultiLine.getCPtr(Line), OCC.math.math_Vector.getCPtr(Parameters), degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations, cutting), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(AppDef_MultiLine Line, OCC.math.math_Vector Parameters, int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_11(AppDef_MultiLine.getCPtr(Line), OCC.math.math_Vector.getCPtr(Parameters), degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This form passes the parameter vector, the degree range and both tolerances. Iterations,
  /// cutting and Squares are left to the native side.
  /// </summary>
  public AppDef_BSplineCompute(AppDef_MultiLine Line, OCC.math.math_Vector Parameters, int degreemin, int degreemax, double Tolerance3d, double Tolerance2d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_12(AppDef_MultiLine.getCPtr(Line), OCC.math.math_Vector.getCPtr(Parameters), degreemin, degreemax, Tolerance3d, Tolerance2d), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(AppDef_MultiLine Line, OCC.math.math_Vector Parameters, int degreemin, int degreemax, double Tolerance3d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_13(AppDef_MultiLine.getCPtr(Line), OCC.math.math_Vector.getCPtr(Parameters), degreemin, degreemax, Tolerance3d), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(AppDef_MultiLine Line, OCC.math.math_Vector Parameters, int degreemin, int degreemax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_14(AppDef_MultiLine.getCPtr(Line), OCC.math.math_Vector.getCPtr(Parameters), degreemin, degreemax), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(AppDef_MultiLine Line, OCC.math.math_Vector Parameters, int degreemin) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_15(AppDef_MultiLine.getCPtr(Line), OCC.math.math_Vector.getCPtr(Parameters), degreemin), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the shortest form that carries both the multiline and the parameter vector.
  /// </summary>
  public AppDef_BSplineCompute(AppDef_MultiLine Line, OCC.math.math_Vector Parameters) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_16(AppDef_MultiLine.getCPtr(Line), OCC.math.math_Vector.getCPtr(Parameters)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This group receives parameters but no multiline. A line reaches the native object only through
  /// a later Perform or Interpol call, which takes it as an argument.
  /// </summary>
  public AppDef_BSplineCompute(OCC.math.math_Vector Parameters, int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations, bool cutting, bool Squares) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_17(OCC.math.math_Vector.getCPtr(Parameters), degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations, cutting, Squares), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(OCC.math.math_Vector Parameters, int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations, bool cutting) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_18(OCC.math.math_Vector.getCPtr(Parameters), degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations, cutting), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(OCC.math.math_Vector Parameters, int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_19(OCC.math.math_Vector.getCPtr(Parameters), degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(OCC.math.math_Vector Parameters, int degreemin, int degreemax, double Tolerance3d, double Tolerance2d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_20(OCC.math.math_Vector.getCPtr(Parameters), degreemin, degreemax, Tolerance3d, Tolerance2d), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This form passes the parameter vector, the degree range and the 3d tolerance only.
  /// </summary>
  public AppDef_BSplineCompute(OCC.math.math_Vector Parameters, int degreemin, int degreemax, double Tolerance3d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_21(OCC.math.math_Vector.getCPtr(Parameters), degreemin, degreemax, Tolerance3d), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(OCC.math.math_Vector Parameters, int degreemin, int degreemax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_22(OCC.math.math_Vector.getCPtr(Parameters), degreemin, degreemax), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(OCC.math.math_Vector Parameters, int degreemin) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_23(OCC.math.math_Vector.getCPtr(Parameters), degreemin), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the parameter vector.
  /// </summary>
  public AppDef_BSplineCompute(OCC.math.math_Vector Parameters) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_24(OCC.math.math_Vector.getCPtr(Parameters)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This group sets options only, with neither a line nor parameters. It mirrors the Init
  /// overloads and has the same argument order.
  /// </summary>
  public AppDef_BSplineCompute(int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations, bool cutting, OCC.Approx.Approx_ParametrizationType parametrization, bool Squares) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_25(degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations, cutting, (int)parametrization, Squares), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations, bool cutting, OCC.Approx.Approx_ParametrizationType parametrization) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_26(degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations, cutting, (int)parametrization), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations, bool cutting) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_27(degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations, cutting), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_28(degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This form passes the degree range and both tolerances and omits the iteration count and the
  /// later options.
  /// </summary>
  public AppDef_BSplineCompute(int degreemin, int degreemax, double Tolerance3d, double Tolerance2d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_29(degreemin, degreemax, Tolerance3d, Tolerance2d), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(int degreemin, int degreemax, double Tolerance3d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_30(degreemin, degreemax, Tolerance3d), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_BSplineCompute(int degreemin, int degreemax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_31(degreemin, degreemax), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the minimum degree.
  /// </summary>
  public AppDef_BSplineCompute(int degreemin) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_32(degreemin), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments: the native default object is created and owned by this wrapper.
  /// </summary>
  public AppDef_BSplineCompute() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppDef_BSplineCompute__SWIG_33(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes the interpolation of the multiline.
  /// </summary>
  public void Interpol(AppDef_MultiLine Line) {
    // Hands the native object the multiline's handle and runs interpolation in place. Nothing is
    // returned; results are read afterwards through Value, Parameters and the status queries.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_Interpol(swigCPtr, AppDef_MultiLine.getCPtr(Line));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reconfigures the existing native object without replacing it, so swigCPtr and its ownership
  /// stay the same. The arguments follow the same order as the settings-only constructors, and the
  /// enum is sent as an int.
  /// </summary>
  public void Init(int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations, bool cutting, OCC.Approx.Approx_ParametrizationType parametrization, bool Squares) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_Init__SWIG_0(swigCPtr, degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations, cutting, (int)parametrization, Squares);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations, bool cutting, OCC.Approx.Approx_ParametrizationType parametrization) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_Init__SWIG_1(swigCPtr, degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations, cutting, (int)parametrization);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the longer Init, but the parametrization type and Squares are not sent.
  /// </summary>
  public void Init(int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations, bool cutting) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_Init__SWIG_2(swigCPtr, degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations, cutting);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(int degreemin, int degreemax, double Tolerance3d, double Tolerance2d, int NbIterations) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_Init__SWIG_3(swigCPtr, degreemin, degreemax, Tolerance3d, Tolerance2d, NbIterations);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the degree range and the two tolerances are passed.
  /// </summary>
  public void Init(int degreemin, int degreemax, double Tolerance3d, double Tolerance2d) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_Init__SWIG_4(swigCPtr, degreemin, degreemax, Tolerance3d, Tolerance2d);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(int degreemin, int degreemax, double Tolerance3d) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_Init__SWIG_5(swigCPtr, degreemin, degreemax, Tolerance3d);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the degree range is passed.
  /// </summary>
  public void Init(int degreemin, int degreemax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_Init__SWIG_6(swigCPtr, degreemin, degreemax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(int degreemin) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_Init__SWIG_7(swigCPtr, degreemin);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native Init is called with no settings.
  /// </summary>
  public void Init() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_Init__SWIG_8(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes the approximation of the multiline.
  /// </summary>
  public void Perform(AppDef_MultiLine Line) {
    // Runs the approximation on the given multiline with the settings held by the native object.
    // The outcome is read through IsAllApproximated, IsToleranceReached, Error and Value.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_Perform(swigCPtr, AppDef_MultiLine.getCPtr(Line));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// to set the values of multicurve parameters.
  /// </summary>
  public void SetParameters(OCC.math.math_Vector ThePar) {
    // Passes the vector by handle, so the values are read from the native vector that the managed
    // math_Vector wraps.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_SetParameters(swigCPtr, OCC.math.math_Vector.getCPtr(ThePar));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// to set the knots of the spline.
  /// </summary>
  public void SetKnots(OCC.TColStd.TColStd_Array1OfReal Knots) {
    // Passes the knot array by handle to the native setter.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_SetKnots(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// the same as SetKnots, but Mults gives the multiplicities
  /// of the knots.
  /// </summary>
  public void SetKnotsAndMultiplicities(OCC.TColStd.TColStd_Array1OfReal Knots, OCC.TColStd.TColStd_Array1OfInteger Mults) {
    // Knots and Mults are passed as two separate native arrays in a single call.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_SetKnotsAndMultiplicities(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(Knots), OCC.TColStd.TColStd_Array1OfInteger.getCPtr(Mults));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// to set degreemin and degreemax of output bspline.
  /// </summary>
  public void SetDegrees(int degreemin, int degreemax) {
    // Sends the degree pair in one call, in the same min-then-max order that the constructors and
    // Init use.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_SetDegrees(swigCPtr, degreemin, degreemax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// to set the tolerances.
  /// </summary>
  public void SetTolerances(double Tolerance3d, double Tolerance2d) {
    // The 3d tolerance comes first and the 2d tolerance second, in the same order as the
    // constructor arguments.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_SetTolerances(swigCPtr, Tolerance3d, Tolerance2d);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// to set the desired continuity.
  /// </summary>
  public void SetContinuity(int C) {
    // The continuity is forwarded as a plain int with no check on the managed side.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_SetContinuity(swigCPtr, C);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// to set the constraints at the first and the last point.
  /// </summary>
  public void SetConstraints(OCC.AppParCurves.AppParCurves_Constraint firstC, OCC.AppParCurves.AppParCurves_Constraint lastC) {
    // Both constraint enums are converted to their int values before they cross the native
    // boundary.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_SetConstraints(swigCPtr, (int)firstC, (int)lastC);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// to set whether the curve is periodic.
  /// </summary>
  public void SetPeriodic(bool thePeriodic) {
    // The flag is forwarded unchanged to the native setter.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_SetPeriodic(swigCPtr, thePeriodic);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// returns True if all the multicurve was approximated.
  /// </summary>
  public bool IsAllApproximated() {
    // The result is stored before the exception check, so it is returned only if the native call
    // raised no error.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_IsAllApproximated(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// returns True if the approximation reached the tolerances.
  /// </summary>
  public bool IsToleranceReached() {
    // Uses the same store, check and return sequence as IsAllApproximated.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_IsToleranceReached(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// returns the tolerances reached in 3d and 2d.
  /// </summary>
  public void Error(ref double tol3d, ref double tol2d) {
    // The native call writes tol3d and tol2d through the ref parameters. The caller should treat
    // them as valid only if the call returns without an exception.
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_Error(swigCPtr, ref tol3d, ref tol2d);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// returns the approximated multicurve.
  /// </summary>
  public OCC.AppParCurves.AppParCurves_MultiBSpCurve Value() {
    // Wraps the native curve without ownership (false) and with this as parent. Disposing the
    // result never frees the curve, and holding the result keeps this approximator from being
    // collected.
    OCC.AppParCurves.AppParCurves_MultiBSpCurve ret = new OCC.AppParCurves.AppParCurves_MultiBSpCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// returns the approximated multicurve for modification.
  /// </summary>
  public OCC.AppParCurves.AppParCurves_MultiBSpCurve ChangeValue() {
    // Uses the same non-owning, parent-anchored wrapping as Value, but obtains the pointer from
    // the separate ChangeValue entry point.
    OCC.AppParCurves.AppParCurves_MultiBSpCurve ret = new OCC.AppParCurves.AppParCurves_MultiBSpCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// returns the parameters of the approximation.
  /// </summary>
  public OCC.TColStd.TColStd_Array1OfReal Parameters() {
    // Wraps the native parameter array without ownership and anchors it to this object, so its
    // memory stays tied to the approximator's lifetime.
    OCC.TColStd.TColStd_Array1OfReal ret = new OCC.TColStd.TColStd_Array1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.AppDef_BSplineCompute_Parameters(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
