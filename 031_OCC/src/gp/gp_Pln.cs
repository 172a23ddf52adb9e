/*
 * Wraps a native plane behind a HandleRef and forwards every operation to a P/Invoke entry point,
 * passing the stored pointer and the pointers of any geometry arguments. After each native call it
 * checks for an exception the native side left pending and rethrows it before any result is used.
 * Geometry results come back as new wrappers built with ownership set, so each one frees its own
 * native object on Dispose or finalization. Mirror, Rotate, Scale, Transform and Translate change
 * this plane in place, while their -ed forms return a new owned plane.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.gp {

  /// <summary>
  /// Managed handle over a native plane, positioned by a coordinate system whose main direction is the
  /// plane's normal.
  /// </summary>
  public class gp_Pln : IDisposable {
    /// <summary>
    /// This is the native pointer. HandleRef keeps this wrapper reachable for the length of each
    /// native call it is passed to. Dispose resets it to IntPtr.Zero, and any call after that sends
    /// a null pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native plane. Dispose clears it before deleting, so
    /// the native object is deleted at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for borrowed pointers, so that the object owning the native memory stays reachable
    /// for as long as this wrapper does.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Takes over an existing pointer. With cMemoryOwn true this wrapper deletes the pointer on
    /// Dispose, so two owning wrappers over one pointer would each delete it.
    /// </summary>
    public gp_Pln(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public gp_Pln(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // An owning wrapper keeps no parent, because the memory it points at is its own.
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// Maps null to a zero handle, so a null argument reaches native code as a null pointer instead
    /// of failing in managed code.
    /// </summary>
    public static HandleRef getCPtr(gp_Pln obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// This is the finalizer route: an owned native plane is still released if the caller never
    /// disposes it, though at a time the GC chooses.
    /// </summary>
    ~gp_Pln() {
      Dispose();
    }

    public virtual void Dispose() {
      // Locking on the instance keeps an explicit Dispose and the finalizer from deleting at the
      // same time. A second call finds the handle already zero and only repeats SuppressFinalize.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Pln(swigCPtr);
          }
          // The handle is cleared for borrowed wrappers too, so no wrapper keeps pointing at
          // memory it may outlive.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Carries a wrapper and lets the caller choose between sharing the same native object and
    /// taking an independent copy.
    /// </summary>
    public struct CRef {
      /// <summary>
      /// May be null. In that case AsCopy throws NullReferenceException, while AsReference just
      /// returns null.
      /// </summary>
      public gp_Pln Ptr;
      public CRef(gp_Pln ptr) {
        Ptr = ptr;
      }
      /// <summary>
      /// Returns the same wrapper, so later changes made through either name act on one native
      /// plane.
      /// </summary>
      public gp_Pln AsReference() {
        return Ptr;
      }
      public gp_Pln AsCopy() {
        return Ptr.MakeCopy();
      }
    }

    /// <summary>
    /// Asks native code for a duplicate and wraps it with ownership, so the copy is freed
    /// independently of this plane.
    /// </summary>
    public gp_Pln MakeCopy() {
      gp_Pln ret = new gp_Pln(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_MakeCopy(swigCPtr), true);
      // A native error is recorded as pending rather than thrown across the call. This line
      // rethrows it before the result is returned, and every method below repeats the same check.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public gp_Pln() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Pln__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Pln(OCC.gp.gp_Ax3 theA3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Pln__SWIG_1(OCC.gp.gp_Ax3.getCPtr(theA3)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Pln(OCC.gp.gp_Pnt theP, OCC.gp.gp_Dir theV) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Pln__SWIG_2(OCC.gp.gp_Pnt.getCPtr(theP), OCC.gp.gp_Dir.getCPtr(theV)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds the plane from the coefficients of A·x + B·y + C·z + D = 0. For example, (0, 0, 1,
    /// -5) gives the plane z = 5.
    /// </summary>
    public gp_Pln(double theA, double theB, double theC, double theD) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Pln__SWIG_3(theA, theB, theC, theD), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the four equation coefficients through ref parameters, so each variable must be
    /// definitely assigned before the call.
    /// </summary>
    public void Coefficients(ref double theA, ref double theB, ref double theC, ref double theD) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Coefficients(swigCPtr, ref theA, ref theB, ref theC, ref theD);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetAxis(OCC.gp.gp_Ax1 theA1) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_SetAxis(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetLocation(OCC.gp.gp_Pnt theLoc) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_SetLocation(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theLoc));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetPosition(OCC.gp.gp_Ax3 theA3) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_SetPosition(swigCPtr, OCC.gp.gp_Ax3.getCPtr(theA3));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Flips one of the plane's parametric directions in place. Each flip changes the handedness
    /// that Direct reports.
    /// </summary>
    public void UReverse() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_UReverse(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void VReverse() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_VReverse(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Direct() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Direct(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each accessor returns a newly owned wrapper; dispose it when done or leave it to the
    /// finalizer.
    /// </summary>
    public OCC.gp.gp_Ax1 Axis() {
      OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Axis(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Pnt Location() {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Location(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Ax3 Position() {
      OCC.gp.gp_Ax3 ret = new OCC.gp.gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Position(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// For the plane z = 0 and the point (1, 2, 3), the result is 3, and SquareDistance gives 9.
    /// </summary>
    public double Distance(OCC.gp.gp_Pnt theP) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Distance__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Distance(OCC.gp.gp_Lin theL) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Distance__SWIG_1(swigCPtr, OCC.gp.gp_Lin.getCPtr(theL));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Plane-to-plane distance is zero unless the planes are parallel; when they are, it is the gap
    /// between them.
    /// </summary>
    public double Distance(OCC.gp.gp_Pln theOther) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Distance__SWIG_2(swigCPtr, OCC.gp.gp_Pln.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double SquareDistance(OCC.gp.gp_Pnt theP) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_SquareDistance__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double SquareDistance(OCC.gp.gp_Lin theL) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_SquareDistance__SWIG_1(swigCPtr, OCC.gp.gp_Lin.getCPtr(theL));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double SquareDistance(OCC.gp.gp_Pln theOther) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_SquareDistance__SWIG_2(swigCPtr, OCC.gp.gp_Pln.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Ax1 XAxis() {
      OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_XAxis(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Ax1 YAxis() {
      OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_YAxis(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// True when the point lies within theLinearTolerance of the plane. For z = 0, the point (0, 0,
    /// 0.001) passes with a tolerance of 0.01 and fails with 0.0001.
    /// </summary>
    public bool Contains(OCC.gp.gp_Pnt theP, double theLinearTolerance) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Contains__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP), theLinearTolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A line counts as contained only if it passes within the linear tolerance and its direction
    /// is within the angular tolerance, in radians, of lying in the plane.
    /// </summary>
    public bool Contains(OCC.gp.gp_Lin theL, double theLinearTolerance, double theAngularTolerance) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Contains__SWIG_1(swigCPtr, OCC.gp.gp_Lin.getCPtr(theL), theLinearTolerance, theAngularTolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Applies central symmetry through theP to this plane itself.
    /// </summary>
    public void Mirror(OCC.gp.gp_Pnt theP) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Mirror(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Pln Mirrored(OCC.gp.gp_Pnt theP) {
      OCC.gp.gp_Pln ret = new OCC.gp.gp_Pln(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Mirrored(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The angle is in radians about the axis theA1, and this plane is changed in place.
    /// </summary>
    public void Rotate(OCC.gp.gp_Ax1 theA1, double theAng) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Rotate(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1), theAng);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Pln Rotated(OCC.gp.gp_Ax1 theA1, double theAng) {
      OCC.gp.gp_Pln ret = new OCC.gp.gp_Pln(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Rotated(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1), theAng), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Scales about theP by the factor theS. A plane at z = 5 scaled about the origin by 2 ends up
    /// at z = 10.
    /// </summary>
    public void Scale(OCC.gp.gp_Pnt theP, double theS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Scale(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP), theS);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Pln Scaled(OCC.gp.gp_Pnt theP, double theS) {
      OCC.gp.gp_Pln ret = new OCC.gp.gp_Pln(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Scaled(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP), theS), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Applies a general gp_Trsf in place; Transformed returns the result as a new owned plane
    /// instead.
    /// </summary>
    public void Transform(OCC.gp.gp_Trsf theT) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Transform(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theT));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Pln Transformed(OCC.gp.gp_Trsf theT) {
      OCC.gp.gp_Pln ret = new OCC.gp.gp_Pln(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Transformed(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theT)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Translate(OCC.gp.gp_Vec theV) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Translate__SWIG_0(swigCPtr, OCC.gp.gp_Vec.getCPtr(theV));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Pln Translated(OCC.gp.gp_Vec theV) {
      OCC.gp.gp_Pln ret = new OCC.gp.gp_Pln(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Translated__SWIG_0(swigCPtr, OCC.gp.gp_Vec.getCPtr(theV)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Moves the plane by the vector from theP1 to theP2. With (0, 0, 0) and (0, 0, 2), the plane z
    /// = 5 becomes z = 7.
    /// </summary>
    public void Translate(OCC.gp.gp_Pnt theP1, OCC.gp.gp_Pnt theP2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Translate__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP1), OCC.gp.gp_Pnt.getCPtr(theP2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Pln Translated(OCC.gp.gp_Pnt theP1, OCC.gp.gp_Pnt theP2) {
      OCC.gp.gp_Pln ret = new OCC.gp.gp_Pln(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Translated__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP1), OCC.gp.gp_Pnt.getCPtr(theP2)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
