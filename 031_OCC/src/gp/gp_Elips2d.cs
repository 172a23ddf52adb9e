/*
 * Wraps a native two-dimensional ellipse behind a managed handle so C# code can build, query and
 * transform it through OCCwrapCSharpPINVOKE. Each constructor and method passes swigCPtr, plus the
 * handles that getCPtr gives for any argument wrappers, to one native entry point. Afterwards it
 * rethrows any exception the native side left in SWIGPendingException. Results that are native
 * objects come back in new wrappers that own their memory, so each needs Dispose or the finalizer.
 * swigCMemOwn decides whether Dispose frees the native object, and Dispose zeroes the handle so a
 * repeated call does nothing.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.gp {

/// <summary>
/// Implements IDisposable because the instance holds native memory that the garbage collector
/// cannot see, so callers should dispose wrappers they own once they are done with them.
/// </summary>
public class gp_Elips2d : global::System.IDisposable {
  /// <summary>
  /// Handle to the native ellipse. HandleRef keeps this wrapper reachable until each native call
  /// that receives it returns. Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so a
  /// second Dispose never deletes the same object twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the wrapper does not own its pointer. Holding the reference keeps Parent from
  /// being collected while this wrapper is still in use.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false, Dispose leaves the native object
  /// alive, and no parent is kept.
  /// </summary>
  public gp_Elips2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Like the two-argument form, but a borrowed pointer also stores Parent. When cMemoryOwn is
  /// true, Parent is ignored.
  /// </summary>
  public gp_Elips2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (! cMemoryOwn) {
      swigParent = Parent;
    }

  }

  /// <summary>
  /// Unwraps a wrapper for native calls. getCPtr(null) yields HandleRef(null, IntPtr.Zero), so a
  /// null argument reaches native code as a null pointer instead of failing here.
  /// </summary>
  public static HandleRef getCPtr(gp_Elips2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose if the caller never did, so an owned native ellipse is still freed when the
  /// wrapper is collected.
  /// </summary>
  ~gp_Elips2d() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps two threads from both passing the ownership check and deleting the same
    // native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Trace for an owned wrapper: the first Dispose clears the flag, then deletes. A second
          // Dispose sees a zero handle and skips both steps.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_gp_Elips2d(swigCPtr);
        }
        // The handle is zeroed for owned and borrowed pointers alike, so later calls on this
        // wrapper hand native code a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when nothing was freed, so a disposed or borrowed wrapper never costs a
      // finalizer run.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each constructor first builds the native ellipse through this(...) with ownership, then checks
  /// for a native exception. The __SWIG_ suffix selects the native overload.
  /// </summary>
  public gp_Elips2d() : this(OCCwrapCSharpPINVOKE.new_gp_Elips2d__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIsSense is forwarded unchanged. The three-argument form below calls the native overload
  /// that lacks it.
  /// </summary>
  public gp_Elips2d(gp_Ax2d theMajorAxis, double theMajorRadius, double theMinorRadius, bool theIsSense) : this(OCCwrapCSharpPINVOKE.new_gp_Elips2d__SWIG_1(gp_Ax2d.getCPtr(theMajorAxis), theMajorRadius, theMinorRadius, theIsSense), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Elips2d(gp_Ax2d theMajorAxis, double theMajorRadius, double theMinorRadius) : this(OCCwrapCSharpPINVOKE.new_gp_Elips2d__SWIG_2(gp_Ax2d.getCPtr(theMajorAxis), theMajorRadius, theMinorRadius), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the ellipse from a full two-axis coordinate system rather than from a single major
  /// axis.
  /// </summary>
  public gp_Elips2d(gp_Ax22d theA, double theMajorRadius, double theMinorRadius) : this(OCCwrapCSharpPINVOKE.new_gp_Elips2d__SWIG_3(gp_Ax22d.getCPtr(theA), theMajorRadius, theMinorRadius), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setters change the native ellipse in place. Any error the native side records for the given
  /// value surfaces here as a managed exception from the pending check.
  /// </summary>
  public void SetLocation(gp_Pnt2d theP) {
    OCCwrapCSharpPINVOKE.gp_Elips2d_SetLocation(swigCPtr, gp_Pnt2d.getCPtr(theP));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMajorRadius(double theMajorRadius) {
    OCCwrapCSharpPINVOKE.gp_Elips2d_SetMajorRadius(swigCPtr, theMajorRadius);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMinorRadius(double theMinorRadius) {
    OCCwrapCSharpPINVOKE.gp_Elips2d_SetMinorRadius(swigCPtr, theMinorRadius);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxis(gp_Ax22d theA) {
    OCCwrapCSharpPINVOKE.gp_Elips2d_SetAxis(swigCPtr, gp_Ax22d.getCPtr(theA));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetXAxis(gp_Ax2d theA) {
    OCCwrapCSharpPINVOKE.gp_Elips2d_SetXAxis(swigCPtr, gp_Ax2d.getCPtr(theA));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetYAxis(gp_Ax2d theA) {
    OCCwrapCSharpPINVOKE.gp_Elips2d_SetYAxis(swigCPtr, gp_Ax2d.getCPtr(theA));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Scalar queries return the native value directly. The pending check runs before the return, so
  /// a failed native call throws instead of handing back ret.
  /// </summary>
  public double Area() {
    double ret = OCCwrapCSharpPINVOKE.gp_Elips2d_Area(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The six ref arguments go straight to the native call, which writes its results into them, so
  /// callers read them after the call returns.
  /// </summary>
  public void Coefficients(ref double theA, ref double theB, ref double theC, ref double theD, ref double theE, ref double theF) {
    OCCwrapCSharpPINVOKE.gp_Elips2d_Coefficients(swigCPtr, ref theA, ref theB, ref theC, ref theD, ref theE, ref theF);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax2d Directrix1() {
    // The returned axis wraps a new native pointer with ownership, so the caller's wrapper frees
    // it on Dispose.
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_Elips2d_Directrix1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax2d Directrix2() {
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_Elips2d_Directrix2(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Eccentricity() {
    double ret = OCCwrapCSharpPINVOKE.gp_Elips2d_Eccentricity(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Focal() {
    double ret = OCCwrapCSharpPINVOKE.gp_Elips2d_Focal(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt2d Focus1() {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Elips2d_Focus1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt2d Focus2() {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Elips2d_Focus2(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point results follow the same rule: each call produces a new owning gp_Pnt2d wrapper that the
  /// caller should dispose.
  /// </summary>
  public gp_Pnt2d Location() {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Elips2d_Location(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double MajorRadius() {
    double ret = OCCwrapCSharpPINVOKE.gp_Elips2d_MajorRadius(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double MinorRadius() {
    double ret = OCCwrapCSharpPINVOKE.gp_Elips2d_MinorRadius(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Parameter() {
    double ret = OCCwrapCSharpPINVOKE.gp_Elips2d_Parameter(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the full coordinate system as a new owning gp_Ax22d wrapper, in the same way that
  /// XAxis and YAxis return single axes.
  /// </summary>
  public gp_Ax22d Axis() {
    gp_Ax22d ret = new gp_Ax22d(OCCwrapCSharpPINVOKE.gp_Elips2d_Axis(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax2d XAxis() {
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_Elips2d_XAxis(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax2d YAxis() {
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_Elips2d_YAxis(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverse acts on this native ellipse in place. Reversed instead wraps the native result in a
  /// new owning wrapper.
  /// </summary>
  public void Reverse() {
    OCCwrapCSharpPINVOKE.gp_Elips2d_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Elips2d Reversed() {
    gp_Elips2d ret = new gp_Elips2d(OCCwrapCSharpPINVOKE.gp_Elips2d_Reversed(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDirect() {
    bool ret = OCCwrapCSharpPINVOKE.gp_Elips2d_IsDirect(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror and Mirrored are overloaded by a point or an axis, which map to the __SWIG_0 and
  /// __SWIG_1 native entry points respectively.
  /// </summary>
  public void Mirror(gp_Pnt2d theP) {
    OCCwrapCSharpPINVOKE.gp_Elips2d_Mirror__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(theP));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Elips2d Mirrored(gp_Pnt2d theP) {
    gp_Elips2d ret = new gp_Elips2d(OCCwrapCSharpPINVOKE.gp_Elips2d_Mirrored__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(theP)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax2d theA) {
    OCCwrapCSharpPINVOKE.gp_Elips2d_Mirror__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(theA));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Elips2d Mirrored(gp_Ax2d theA) {
    gp_Elips2d ret = new gp_Elips2d(OCCwrapCSharpPINVOKE.gp_Elips2d_Mirrored__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(theA)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theAng and the centre point are forwarded unchanged. Rotate changes this ellipse, while
  /// Rotated returns the native result in a new owning wrapper.
  /// </summary>
  public void Rotate(gp_Pnt2d theP, double theAng) {
    OCCwrapCSharpPINVOKE.gp_Elips2d_Rotate(swigCPtr, gp_Pnt2d.getCPtr(theP), theAng);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Elips2d Rotated(gp_Pnt2d theP, double theAng) {
    gp_Elips2d ret = new gp_Elips2d(OCCwrapCSharpPINVOKE.gp_Elips2d_Rotated(swigCPtr, gp_Pnt2d.getCPtr(theP), theAng), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theS is passed to native code as given. Any range check on the factor happens there and is
  /// reported through the pending check.
  /// </summary>
  public void Scale(gp_Pnt2d theP, double theS) {
    OCCwrapCSharpPINVOKE.gp_Elips2d_Scale(swigCPtr, gp_Pnt2d.getCPtr(theP), theS);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Elips2d Scaled(gp_Pnt2d theP, double theS) {
    gp_Elips2d ret = new gp_Elips2d(OCCwrapCSharpPINVOKE.gp_Elips2d_Scaled(swigCPtr, gp_Pnt2d.getCPtr(theP), theS), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies a general 2D transformation. A null theT reaches native code as a zero handle by way
  /// of getCPtr.
  /// </summary>
  public void Transform(gp_Trsf2d theT) {
    OCCwrapCSharpPINVOKE.gp_Elips2d_Transform(swigCPtr, gp_Trsf2d.getCPtr(theT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Elips2d Transformed(gp_Trsf2d theT) {
    gp_Elips2d ret = new gp_Elips2d(OCCwrapCSharpPINVOKE.gp_Elips2d_Transformed(swigCPtr, gp_Trsf2d.getCPtr(theT)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(gp_Vec2d theV) {
    OCCwrapCSharpPINVOKE.gp_Elips2d_Translate__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(theV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Elips2d Translated(gp_Vec2d theV) {
    gp_Elips2d ret = new gp_Elips2d(OCCwrapCSharpPINVOKE.gp_Elips2d_Translated__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(theV)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-point overload that uses the native __SWIG_1 entry point, as opposed to the vector form
  /// above it.
  /// </summary>
  public void Translate(gp_Pnt2d theP1, gp_Pnt2d theP2) {
    OCCwrapCSharpPINVOKE.gp_Elips2d_Translate__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(theP1), gp_Pnt2d.getCPtr(theP2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Elips2d Translated(gp_Pnt2d theP1, gp_Pnt2d theP2) {
    gp_Elips2d ret = new gp_Elips2d(OCCwrapCSharpPINVOKE.gp_Elips2d_Translated__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(theP1), gp_Pnt2d.getCPtr(theP2)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result with ownership, so disposing the returned wrapper frees that result
  /// and leaves this wrapper's handle alone.
  /// </summary>
  public gp_Elips2d MakeCopy() {
    gp_Elips2d ret = new gp_Elips2d(OCCwrapCSharpPINVOKE.gp_Elips2d_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
    /// <summary>
    /// Carries an ellipse wrapper and lets the receiver choose between sharing it and taking its
    /// own result from MakeCopy.
    /// </summary>
    public struct CRef {
        public gp_Elips2d Ptr;
        
        public CRef(gp_Elips2d ptr) {
            this.Ptr = ptr;
        }
        
        /// <summary>
        /// Returns the very same wrapper, so disposing either one disposes both.
        /// </summary>
        public gp_Elips2d AsReference() => Ptr;
        /// <summary>
        /// Throws NullReferenceException when Ptr is null. Otherwise it returns the separate owning
        /// wrapper that MakeCopy produces.
        /// </summary>
        public gp_Elips2d AsCopy() => Ptr.MakeCopy();
    }
}
}
