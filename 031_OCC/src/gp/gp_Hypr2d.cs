namespace OCC.gp
{ 

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class gp_Hypr2d : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected and
  /// finalized while a call that receives it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected Object swigParent;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn true, this wrapper deletes it on Dispose.
  /// With false, the caller must keep the real owner alive for as long as this wrapper is used.
  /// </summary>
  public gp_Hypr2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public gp_Hypr2d(IntPtr cPtr, bool cMemoryOwn,Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A parent is kept only for a borrowed pointer. Holding it keeps the owning object reachable,
    // so its native memory outlives this view. An owning wrapper never stores a parent.
    if ( !cMemoryOwn ) swigParent = Parent ;
  }

  public static HandleRef getCPtr(gp_Hypr2d obj) {
    // A null wrapper maps to a zero handle instead of throwing. What the native side then does
    // with a zero pointer is decided there.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer only reaches Dispose, which frees the native hyperbola only if this wrapper owns
  /// it. An owning wrapper that is never disposed holds native memory until the collector runs.
  /// </summary>
  ~gp_Hypr2d() {
    Dispose();
  }

  /// <summary>
  /// Idempotent and thread-guarded. The handle is zeroed after the first call, so later calls,
  /// including the one from the finalizer, skip the native delete. The native object is freed only
  /// when this wrapper owns it; a borrowed pointer is just dropped.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The owner flag is cleared before the native delete runs, so this object can never
          // issue a second delete for the same pointer.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_gp_Hypr2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so an explicitly disposed wrapper never
      // reaches the finalizer queue.
      GC.SuppressFinalize(this);
    }
  }


/// <summary>
/// Creates a default hyperbola. By default the major radius is the
/// greatest value and it is on the 'X Axis',  the minor
/// radius is the smallest  value and it is on the 'Y Axis' <p>
/// MajorRadius = MinorRadius = 2.0 et XAxis = gp_Ax2d(gp_Origin2d(),
/// gp_Dir2d( 1. , 0. )) et YAxis = gp_Ax2d(gp_Origin2d(), gp_Dir2d( 0. , 1. ))
/// </summary>
public gp_Hypr2d() : this(OCCwrapCSharpPINVOKE.new_gp_Hypr2d__SWIG_0(), true) {
  // Native failures are recorded as pending rather than thrown across the interop boundary. Each
  // wrapper checks right after its call and rethrows, so this check must stay directly after the
  // native call it guards.
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// An hyperbola is defined with the following equation : <p>
/// (X - XCenter)**2          (Y - YCenter)**2 <br></br>
/// ------------  -  ------------- = 1 <br></br>
/// theMajorRadius**2      theMinorRadius**2 <p>
/// theIsSense = True and YAxis is <p>
/// - the 'Y Axis' if XAxis is the plane 'X Axis'.<br></br>
/// - the reverse 'Y Axis' if XAxis is the reverse 'X Axis'.<br></br>
/// theIsSense = False and YAxis is <p>
/// - the reverse 'Y Axis' if XAxis is the plane 'X Axis'.<br></br>
/// - the 'Y Axis' if XAxis is the reverse 'X Axis'.
/// </summary>
public gp_Hypr2d(gp_Ax2d theMajorAxis, double theMajorRadius, double theMinorRadius, bool theIsSense) : this(OCCwrapCSharpPINVOKE.new_gp_Hypr2d__SWIG_1(gp_Ax2d.getCPtr(theMajorAxis), theMajorRadius, theMinorRadius, theIsSense), true) {
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public gp_Hypr2d(gp_Ax2d theMajorAxis, double theMajorRadius, double theMinorRadius) : this(OCCwrapCSharpPINVOKE.new_gp_Hypr2d__SWIG_2(gp_Ax2d.getCPtr(theMajorAxis), theMajorRadius, theMinorRadius), true) {
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// XAxis or 'MajorAxis' algebraic equation
/// </summary>
public gp_Hypr2d(gp_Ax22d theA, double theMajorRadius, double theMinorRadius) : this(OCCwrapCSharpPINVOKE.new_gp_Hypr2d__SWIG_3(gp_Ax22d.getCPtr(theA), theMajorRadius, theMinorRadius), true) {
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Modifies this hyperbola, by redefining its local coordinate system
/// so that it becomes centered on the point P.
/// </summary>
public void SetLocation(gp_Pnt2d theP) {
    OCCwrapCSharpPINVOKE.gp_Hypr2d_SetLocation(swigCPtr, gp_Pnt2d.getCPtr(theP));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Modifies this hyperbola, by redefining its major radius.This
/// modification is only applied, if the condition theMajorRadius >= 0.0 is verified,
/// otherwise, it is ignored
/// </summary>
public void SetMajorRadius(double theMajorRadius) {
    // A negative radius is silently ignored, as stated above. Read MajorRadius back afterwards if
    // you need to confirm the change took effect.
    OCCwrapCSharpPINVOKE.gp_Hypr2d_SetMajorRadius(swigCPtr, theMajorRadius);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Modifies this hyperbola, by redefining its minor radius. This
/// modification is only applied, if the condition theMinorRadius >= 0.0 is verified,
/// otherwise, it is ignored.
/// </summary>
public void SetMinorRadius(double theMinorRadius) {
    OCCwrapCSharpPINVOKE.gp_Hypr2d_SetMinorRadius(swigCPtr, theMinorRadius);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Modifies this hyperbola by redefining its local coordinate system
/// so that it becomes theA.
/// Warnings : It is not checked where theA is direct.
/// </summary>
public void SetAxis(gp_Ax22d theA) {
    OCCwrapCSharpPINVOKE.gp_Hypr2d_SetAxis(swigCPtr, gp_Ax22d.getCPtr(theA));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Modifies this hyperbola, by redefining its local coordinate system
/// so that it becomes centered on the intersection
/// point of theXAxis and theYAxis and its local coordinate
/// system is direct if theIsDirect is true.
/// </summary>
public void SetXAxis(gp_Ax2d theA) {
    OCCwrapCSharpPINVOKE.gp_Hypr2d_SetXAxis(swigCPtr, gp_Ax2d.getCPtr(theA));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Redefines the local system from a Y axis. It is the counterpart of SetXAxis.
/// </summary>
public void SetYAxis(gp_Ax2d theA) {
    OCCwrapCSharpPINVOKE.gp_Hypr2d_SetYAxis(swigCPtr, gp_Ax2d.getCPtr(theA));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns the first asymptote.
/// </summary>
public gp_Ax2d Asymptote1() {
    // The returned axis owns a fresh native object, passed with true, and the caller should
    // dispose it. It is computed from the current radii and axes, so it does not follow later
    // changes to this hyperbola.
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Asymptote1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public gp_Ax2d Asymptote2() {
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Asymptote2(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// All six results come back through the ref parameters. With the center at the origin, an X axis
/// along (1,0), major radius 3 and minor radius 4, the equation x²/9 − y²/16 = 1 gives A = 1/9, B =
/// −1/16 and F = −1, with the remaining terms zero.
/// </summary>
public void Coefficients(ref double theA, ref double theB, ref double theC, ref double theD, ref double theE, ref double theF) {
    OCCwrapCSharpPINVOKE.gp_Hypr2d_Coefficients(swigCPtr, ref theA, ref theB, ref theC, ref theD, ref theE, ref theF);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns the branch of hyperbola which is conjugate to
/// -  the branch on which the parameter gives the point of minimum distance
/// for a point on the concave side of the return cut.
/// -  the branch the parametrization of which is described with the equations
/// :  P = O + MajorRad * cosh(U) * XDir + MinorRad * sinh(U) * YDir,
/// for the other branch.
/// </summary>
public gp_Hypr2d ConjugateBranch1() {
    // Returns a new, independently owned hyperbola. This one is left unchanged.
    gp_Hypr2d ret = new gp_Hypr2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_ConjugateBranch1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the branch of hyperbola which is conjugate to
/// -  the branch on which the parameter gives the point of minimum distance
/// for a point on the concave side of the return cut.
/// -  the branch the parametrization of which is described with the equations
/// :  P = O + MajorRad * cosh(U) * XDir + MinorRad * sinh(U) * YDir,
/// for the other branch.
/// </summary>
public gp_Hypr2d ConjugateBranch2() {
    gp_Hypr2d ret = new gp_Hypr2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_ConjugateBranch2(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the directrix of this hyperbola.
/// </summary>
public gp_Ax2d Directrix1() {
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Directrix1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the other directrix of this hyperbola.
/// </summary>
public gp_Ax2d Directrix2() {
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Directrix2(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Computes the eccentricity e of the hyperbola.
/// e = c/a where: <p>
/// c is the distance between either focus and the center <p>
/// a is the semi-major axis. <p>
/// where the sense of c is according to the hyperbolas
/// equation, for a parametrization
/// P(u) = Location + MajorRad*cosh(u)*XDir + MinorRad*sinh(u)*YDir
/// </summary>
public double Eccentricity() {
    // Example: major radius 3 and minor radius 4 give c = sqrt(9 + 16) = 5, so e = 5/3. The result
    // is always greater than 1 for a non-degenerate hyperbola.
    double ret = OCCwrapCSharpPINVOKE.gp_Hypr2d_Eccentricity(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Computes the focal distance of the hyperbola, which is
/// the distance between the two foci. This value is also
/// the distance between:  <p>
/// - the two branches of the hyperbola  <p>
/// - the locii analogous to foci for the parametrization
/// P(u) = Location + MajorRad*cosh(u)*XDir + MinorRad*sinh(u)*YDir
/// </summary>
public double Focal() {
    // With the same radii, 3 and 4, the result is 2c = 10.
    double ret = OCCwrapCSharpPINVOKE.gp_Hypr2d_Focal(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the the focus on the positive side of major axis.
/// </summary>
public gp_Pnt2d Focus1() {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Focus1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the the focus on the negative side of major axis.
/// </summary>
public gp_Pnt2d Focus2() {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Focus2(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the center of this hyperbola. This function is a
/// conic local property, redefined at the Hyperbola level.
/// Note:  the center of a Hyperbola is the intersection point
/// of the X-axis, and Y-axis of the hyperbola. This point
/// is the center of symmetry for this curve.
/// </summary>
public gp_Pnt2d Location() {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Location(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the major radius of the hyperbola.
/// </summary>
public double MajorRadius() {
    double ret = OCCwrapCSharpPINVOKE.gp_Hypr2d_MajorRadius(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the minor radius of the hyperbola.
/// </summary>
public double MinorRadius() {
    double ret = OCCwrapCSharpPINVOKE.gp_Hypr2d_MinorRadius(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the hyperbola on the other side of the
/// asymptotes, with the same major axis and minor axis
/// radii.
/// </summary>
public gp_Hypr2d OtherBranch() {
    // Returns a new owned object. Calling it twice gives two separate native hyperbolas that are
    // equal in value.
    gp_Hypr2d ret = new gp_Hypr2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_OtherBranch(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Calculates the semi-latus rectum (Parameter) of the hyperbola.
/// See the class Hypr2d from Geom2d for the equation of the curve.
/// </summary>
public double Parameter() {
    // The semi-latus rectum is minor² / major. With radii 3 and 4 this is 16/3, about 5.33.
    double ret = OCCwrapCSharpPINVOKE.gp_Hypr2d_Parameter(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the 'Main Axis' of the hyperbola.
/// (He is the 'X Axis'of the local coordinate system of the hyperbola).
/// </summary>
public gp_Ax22d Axis() {
    gp_Ax22d ret = new gp_Ax22d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Axis(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the major axis.
/// </summary>
public gp_Ax2d XAxis() {
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_XAxis(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public gp_Ax2d YAxis() {
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_YAxis(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Reverses the orientation of the branch.
/// </summary>
public void Reverse() {
    // Changes this object in place. Reversed leaves this object alone and returns a changed copy
    // instead.
    OCCwrapCSharpPINVOKE.gp_Hypr2d_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns another hyperbola from gp which is the
/// reverse image of this hyperbola. As a result its prameterization
/// grows in the opposite direction.
/// </summary>
public gp_Hypr2d Reversed() {
    gp_Hypr2d ret = new gp_Hypr2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Reversed(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Reports whether the local coordinate system is right-handed. The constructor's theIsSense
/// argument, SetAxis and the Mirror methods can change this.
/// </summary>
public bool IsDirect() {
    bool ret = OCCwrapCSharpPINVOKE.gp_Hypr2d_IsDirect(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Performs symmetrical transformation of a hyperbola with respect
/// to the point P which is the center of the symmetry.
/// </summary>
public void Mirror(gp_Pnt2d theP) {
    // The Mirror, Rotate, Scale, Transform and Translate methods all modify this object in place.
    // The matching methods ending in -ed return a new owned hyperbola and leave this one
    // untouched.
    OCCwrapCSharpPINVOKE.gp_Hypr2d_Mirror__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(theP));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Performs symmetrical transformation of a hyperbola with respect
/// to the point P which  is the center of the symmetry
/// Warnings :
/// The axis placement theA is not changed.
/// </summary>
public gp_Hypr2d Mirrored(gp_Pnt2d theP) {
    // The result owns its own native memory. Dispose it separately from this object.
    gp_Hypr2d ret = new gp_Hypr2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Mirrored__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(theP)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Performs symmetrical transformation of a hyperbola with respect
/// to an axis placement which is the axis of symmetry.
/// The axis placement theA a direct axis.
/// </summary>
public void Mirror(gp_Ax2d theA) {
    OCCwrapCSharpPINVOKE.gp_Hypr2d_Mirror__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(theA));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Performs symmetrical transformation of a hyperbola with respect
/// to an axis placement which is the axis of the symmetry.
/// The resulting axis placement has the opposite direction
/// than the original one.
/// </summary>
public gp_Hypr2d Mirrored(gp_Ax2d theA) {
    gp_Hypr2d ret = new gp_Hypr2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Mirrored__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(theA)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Rotates a hyperbola. theP is the center of the rotation.
/// Ang is the angular value of the rotation in radians.
/// </summary>
public void Rotate(gp_Pnt2d theP, double theAng) {
    // The angle is in radians. For example, pi/2 turns the major axis a quarter turn around theP.
    OCCwrapCSharpPINVOKE.gp_Hypr2d_Rotate(swigCPtr, gp_Pnt2d.getCPtr(theP), theAng);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Rotates a hyperbola. theP is the center of the rotation.
/// Ang is the angular value of the rotation in radians.
/// </summary>
public gp_Hypr2d Rotated(gp_Pnt2d theP, double theAng) {
    gp_Hypr2d ret = new gp_Hypr2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Rotated(swigCPtr, gp_Pnt2d.getCPtr(theP), theAng), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Scales a hyperbola. S is the scaling value.
/// </summary>
public void Scale(gp_Pnt2d theP, double theS) {
    // A negative or zero scale is passed through unchanged. How such a factor affects the radii
    // and axes is decided by the native side.
    OCCwrapCSharpPINVOKE.gp_Hypr2d_Scale(swigCPtr, gp_Pnt2d.getCPtr(theP), theS);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Scales a hyperbola. S is the scaling value.
/// </summary>
public gp_Hypr2d Scaled(gp_Pnt2d theP, double theS) {
    gp_Hypr2d ret = new gp_Hypr2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Scaled(swigCPtr, gp_Pnt2d.getCPtr(theP), theS), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Transforms a hyperbola with the transformation theT from class Trsf2d.
/// </summary>
public void Transform(gp_Trsf2d theT) {
    OCCwrapCSharpPINVOKE.gp_Hypr2d_Transform(swigCPtr, gp_Trsf2d.getCPtr(theT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve() ;
  }

/// <summary>
/// Transforms a hyperbola with the transformation theT from class Trsf2d.
/// </summary>
public gp_Hypr2d Transformed(gp_Trsf2d theT) {
    gp_Hypr2d ret = new gp_Hypr2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Transformed(swigCPtr, gp_Trsf2d.getCPtr(theT)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Translates a hyperbola in the direction of the vector theV.
/// The magnitude of the translation is the vector's magnitude.
/// </summary>
public void Translate(gp_Vec2d theV) {
    OCCwrapCSharpPINVOKE.gp_Hypr2d_Translate__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(theV)) ;
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Translates a hyperbola in the direction of the vector theV.
/// The magnitude of the translation is the vector's magnitude.
/// </summary>
public gp_Hypr2d Translated(gp_Vec2d theV) {
    gp_Hypr2d ret = new gp_Hypr2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Translated__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(theV)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Translates a hyperbola from the point theP1 to the point theP2.
/// </summary>
public void Translate(gp_Pnt2d theP1, gp_Pnt2d theP2) {
    // The shift is the vector from theP1 to theP2. For example, (1,1) to (4,5) moves the center by
    // (3,4).
    OCCwrapCSharpPINVOKE.gp_Hypr2d_Translate__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(theP1), gp_Pnt2d.getCPtr(theP2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Translates a hyperbola from the point theP1 to the point theP2.
/// </summary>
public gp_Hypr2d Translated(gp_Pnt2d theP1, gp_Pnt2d theP2) {
    gp_Hypr2d ret = new gp_Hypr2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_Translated__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(theP1), gp_Pnt2d.getCPtr(theP2)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Produces an independent native copy owned by the result, so later changes or disposal of either
/// object do not affect the other.
/// </summary>
public gp_Hypr2d MakeCopy() {
    gp_Hypr2d ret = new gp_Hypr2d(OCCwrapCSharpPINVOKE.gp_Hypr2d_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Lets callers choose between sharing and copying. AsReference hands back the same wrapper, so
/// changes made through it reach the same native hyperbola. AsCopy gives an independent object
/// owned by the caller.
/// </summary>
public struct CRef {
      /// <summary>
      /// The object.
      /// </summary>
      public gp_Hypr2d Ptr ;

      /// <summary>
      /// Wraps an existing object.
      /// </summary>
      public CRef(gp_Hypr2d ptr) => Ptr = ptr;

      /// <summary>
      /// Returns as a reference, enables io arguments.
      /// </summary>
      public gp_Hypr2d AsReference()
      {
        // This is not a copy. The returned wrapper and Ptr are the same object, and disposing
        // either one frees the shared native hyperbola.
        return Ptr ;
      }

      /// <summary>
      /// Returns as a copy of the pointee.
      /// </summary>
      public gp_Hypr2d AsCopy()
      {
        // A default CRef has a null Ptr, so this call throws NullReferenceException in that case.
        return Ptr.MakeCopy();
      }
  }
}

}
