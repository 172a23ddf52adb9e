/*
 * Wraps a native 3D point and routes every getter, setter and geometric operation through a
 * P/Invoke call on the stored pointer, rethrowing any exception the native side leaves pending.
 * Coordinates can be read and written singly, all at once, by index or as a gp_XYZ. Rotation,
 * scaling, mirroring, transformation and translation come in pairs: the verb form moves this
 * point, and the -ed form returns a new owned point. gp_Pln.Location and gp_Sphere.Location hand
 * back points of this type, each built as an owning wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.gp {

  /// <summary>
  /// Managed handle over a native 3D point. Every call goes to the native object; the point is copied
  /// only where a method says it returns a new one.
  /// </summary>
  public class gp_Pnt : IDisposable {
    /// <summary>
    /// This is the native pointer. Dispose sets it to zero, and every method called after that
    /// passes a null pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Whether Dispose deletes the native point. It is cleared first, so deletion happens only
    /// once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Kept only for non-owning wrappers, to keep the owner of the native memory reachable.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Wraps an existing pointer. Ownership true means Dispose will delete it, so only one wrapper
    /// should own a given pointer.
    /// </summary>
    public gp_Pnt(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Parent is ignored when cMemoryOwn is true.
    /// </summary>
    public gp_Pnt(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// Static, so it accepts null, which becomes a zero handle.
    /// </summary>
    public static HandleRef getCPtr(gp_Pnt obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose if the caller never did; the native point is then freed on the GC's schedule.
    /// </summary>
    ~gp_Pnt() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock serializes an explicit Dispose with finalization. Repeated calls skip deletion
      // because the handle is already zero.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Pnt(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Called on every path, so a disposed wrapper is never finalized.
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Carries a wrapper and lets the caller choose between sharing the same native object and
    /// taking an independent copy.
    /// </summary>
    public struct CRef {
      /// <summary>
      /// If this is null, AsCopy throws NullReferenceException.
      /// </summary>
      public gp_Pnt Ptr;
      public CRef(gp_Pnt ptr) {
        Ptr = ptr;
      }
      public gp_Pnt AsReference() {
        return Ptr;
      }
      /// <summary>
      /// Returns an independent copy: moving it leaves the original point where it was.
      /// </summary>
      public gp_Pnt AsCopy() {
        return Ptr.MakeCopy();
      }
    }

    /// <summary>
    /// Duplicates the native point and takes ownership of the duplicate.
    /// </summary>
    public gp_Pnt MakeCopy() {
      gp_Pnt ret = new gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_MakeCopy(swigCPtr), true);
      // Rethrows any error the native call left pending, before the new wrapper is handed out.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public gp_Pnt() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Pnt__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds the point from a gp_XYZ holding all three coordinates; a null argument arrives
    /// natively as a zero pointer.
    /// </summary>
    public gp_Pnt(OCC.gp.gp_XYZ theCoord) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Pnt__SWIG_1(OCC.gp.gp_XYZ.getCPtr(theCoord)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Pnt(double theXp, double theYp, double theZp) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Pnt__SWIG_2(theXp, theYp, theZp), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Index 1 sets X, 2 sets Y and 3 sets Z. For example, SetCoord(2, 4.0) on (1, 1, 1) gives (1,
    /// 4, 1).
    /// </summary>
    public void SetCoord(int theIndex, double theXi) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_SetCoord__SWIG_0(swigCPtr, theIndex, theXi);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetCoord(double theXp, double theYp, double theZp) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_SetCoord__SWIG_1(swigCPtr, theXp, theYp, theZp);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Changes only the X coordinate; Y and Z are kept.
    /// </summary>
    public void SetX(double theX) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_SetX(swigCPtr, theX);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetY(double theY) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_SetY(swigCPtr, theY);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetZ(double theZ) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_SetZ(swigCPtr, theZ);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetXYZ(OCC.gp.gp_XYZ theCoord) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_SetXYZ(swigCPtr, OCC.gp.gp_XYZ.getCPtr(theCoord));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads a coordinate by the same 1-based index that SetCoord uses.
    /// </summary>
    public double Coord(int theIndex) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Coord__SWIG_0(swigCPtr, theIndex);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// All three coordinates come back through ref parameters, so the variables must be assigned
    /// before the call.
    /// </summary>
    public void Coord(ref double theXp, ref double theYp, ref double theZp) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Coord__SWIG_1(swigCPtr, ref theXp, ref theYp, ref theZp);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each of X, Y and Z is a separate native call.
    /// </summary>
    public double X() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_X(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Y() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Y(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Z() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Z(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new owned gp_XYZ wrapper; dispose it or leave it to its finalizer.
    /// </summary>
    public OCC.gp.gp_XYZ XYZ() {
      OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_XYZ(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets this point to the weighted mean (theAlpha·this + theBeta·theP) / (theAlpha + theBeta).
    /// With this = (0, 0, 0), theP = (2, 0, 0) and both weights 1, the point becomes (1, 0, 0).
    /// </summary>
    public void BaryCenter(double theAlpha, OCC.gp.gp_Pnt theP, double theBeta) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_BaryCenter(swigCPtr, theAlpha, OCC.gp.gp_Pnt.getCPtr(theP), theBeta);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// True when the points are no farther apart than theLinearTolerance. For example, (0, 0, 0)
    /// and (0, 0, 0.001) match at a tolerance of 0.01.
    /// </summary>
    public bool IsEqual(OCC.gp.gp_Pnt theOther, double theLinearTolerance) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_IsEqual(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theOther), theLinearTolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// From (0, 0, 0) to (3, 4, 0) this gives 5; SquareDistance below gives 25.
    /// </summary>
    public double Distance(OCC.gp.gp_Pnt theOther) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Distance(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double SquareDistance(OCC.gp.gp_Pnt theOther) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_SquareDistance(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Central symmetry through theP: mirroring (1, 2, 0) through the origin gives (-1, -2, 0).
    /// </summary>
    public void Mirror(OCC.gp.gp_Pnt theP) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Mirror__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Pnt Mirrored(OCC.gp.gp_Pnt theP) {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Mirrored__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Axial symmetry about the line theA1: (1, 1, 0) mirrored about the Z axis becomes (-1, -1,
    /// 0).
    /// </summary>
    public void Mirror(OCC.gp.gp_Ax1 theA1) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Mirror__SWIG_1(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Pnt Mirrored(OCC.gp.gp_Ax1 theA1) {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Mirrored__SWIG_1(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Symmetry in the plane set by theA2's origin and its X and Y directions: (1, 2, 3) mirrored
    /// in the XY plane becomes (1, 2, -3).
    /// </summary>
    public void Mirror(OCC.gp.gp_Ax2 theA2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Mirror__SWIG_2(swigCPtr, OCC.gp.gp_Ax2.getCPtr(theA2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Pnt Mirrored(OCC.gp.gp_Ax2 theA2) {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Mirrored__SWIG_2(swigCPtr, OCC.gp.gp_Ax2.getCPtr(theA2)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The angle is in radians: rotating (1, 0, 0) about the Z axis by π/2 gives (0, 1, 0).
    /// </summary>
    public void Rotate(OCC.gp.gp_Ax1 theA1, double theAng) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Rotate(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1), theAng);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Pnt Rotated(OCC.gp.gp_Ax1 theA1, double theAng) {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Rotated(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1), theAng), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Moves the point relative to theP by the factor theS. For example, (2, 0, 0) scaled about the
    /// origin by 3 becomes (6, 0, 0), and a negative factor puts the point on the other side of
    /// theP.
    /// </summary>
    public void Scale(OCC.gp.gp_Pnt theP, double theS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Scale(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP), theS);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Pnt Scaled(OCC.gp.gp_Pnt theP, double theS) {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Scaled(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP), theS), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Applies a gp_Trsf to this point in place.
    /// </summary>
    public void Transform(OCC.gp.gp_Trsf theT) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Transform(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theT));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the transformed point as a new owned wrapper.
    /// </summary>
    public OCC.gp.gp_Pnt Transformed(OCC.gp.gp_Trsf theT) {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Transformed(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theT)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Adds theV to the coordinates: (1, 1, 1) translated by (0, 0, 2) becomes (1, 1, 3).
    /// </summary>
    public void Translate(OCC.gp.gp_Vec theV) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Translate__SWIG_0(swigCPtr, OCC.gp.gp_Vec.getCPtr(theV));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Pnt Translated(OCC.gp.gp_Vec theV) {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Translated__SWIG_0(swigCPtr, OCC.gp.gp_Vec.getCPtr(theV)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Moves the point by the vector from theP1 to theP2, so passing the same point twice leaves
    /// this point where it is.
    /// </summary>
    public void Translate(OCC.gp.gp_Pnt theP1, OCC.gp.gp_Pnt theP2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Translate__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP1), OCC.gp.gp_Pnt.getCPtr(theP2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Makes the same move as the overload above, but returns the result as a new owned point.
    /// </summary>
    public OCC.gp.gp_Pnt Translated(OCC.gp.gp_Pnt theP1, OCC.gp.gp_Pnt theP2) {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Translated__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP1), OCC.gp.gp_Pnt.getCPtr(theP2)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A property backed by its own native getter and setter pair, separate from the X() and SetX()
    /// methods. Each access is a native call followed by the pending-exception check.
    /// </summary>
    public double x {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_x_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_x_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    public double y {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_y_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_y_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Follows the same pattern as x. Reading x, y and z costs three native calls, whereas Coord
    /// with ref parameters costs one.
    /// </summary>
    public double z {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_z_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_z_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }
}
