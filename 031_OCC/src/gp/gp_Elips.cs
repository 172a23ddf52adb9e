/*
 * Wraps a native three-dimensional ellipse, placed by a coordinate system and sized by two radii,
 * behind a disposable managed handle. Construction, setters, queries and transformations each call
 * one native function with this wrapper's handle, then rethrow any pending native exception.
 * Scalar results such as Area and the radii come back as plain doubles. Points, axes and
 * placements come back in new wrappers that own their native objects. The void transforms return
 * nothing, and the past-tense forms return a new owning gp_Elips.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.gp {

  /// <summary>
  /// Managed handle over a native ellipse in 3D, placed by a coordinate system whose X direction is the
  /// major axis.
  /// </summary>
  public class gp_Elips : IDisposable {
    /// <summary>
    /// Handle to the native ellipse; after Dispose it is zero, and every later method passes that
    /// zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether Dispose deletes the native ellipse or merely drops the pointer.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Holds the object given as Parent for a non-owning wrapper, keeping it from being collected
    /// while this wrapper lives.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Every member here that returns a gp_Elips calls this with cMemoryOwn true, so each returned
    /// wrapper owns its native result.
    /// </summary>
    public gp_Elips(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// When cMemoryOwn is true, Parent is discarded.
    /// </summary>
    public gp_Elips(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// Returns the wrapper's own HandleRef, or a zero handle for null, so a null argument reaches
    /// the native functions as a zero pointer instead of throwing in managed code.
    /// </summary>
    public static HandleRef getCPtr(gp_Elips obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose for a wrapper that the garbage collector reclaims without an explicit Dispose
    /// call.
    /// </summary>
    ~gp_Elips() {
      Dispose();
    }

    /// <summary>
    /// Serialized by locking this instance. The handle test makes repeated calls no-ops: the first
    /// call on an owning wrapper deletes once and zeroes the handle, and later calls skip both
    /// steps.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared ahead of the native delete so this wrapper never requests the deletion a
            // second time.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Elips(swigCPtr);
          }
          // Zeroed for borrowed wrappers too, so a borrowed pointer is never used again through
          // this instance.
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
      /// Null in a default-constructed CRef.
      /// </summary>
      public gp_Elips Ptr;
      public CRef(gp_Elips ptr) {
        Ptr = ptr;
      }
      /// <summary>
      /// Shares the wrapper: disposing the returned object disposes Ptr too, since both are the
      /// same instance.
      /// </summary>
      public gp_Elips AsReference() {
        return Ptr;
      }
      /// <summary>
      /// Copies through MakeCopy; the caller owns and must dispose the result.
      /// </summary>
      public gp_Elips AsCopy() {
        return Ptr.MakeCopy();
      }
    }

    /// <summary>
    /// Wraps the pointer returned by the native copy in a new wrapper with ownership set, separate
    /// from this one.
    /// </summary>
    public gp_Elips MakeCopy() {
      gp_Elips ret = new gp_Elips(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_MakeCopy(swigCPtr), true);
      // Raises an exception left pending by the native call; in that case ret is never handed back
      // to the caller.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Default native ellipse; the pending check follows the chained constructor.
    /// </summary>
    public gp_Elips() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Elips__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theA2 gives the placement and the two doubles give the radii, all forwarded without managed
    /// checks; a failure comes back through the pending exception check.
    /// </summary>
    public gp_Elips(OCC.gp.gp_Ax2 theA2, double theMajorRadius, double theMinorRadius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Elips__SWIG_1(OCC.gp.gp_Ax2.getCPtr(theA2), theMajorRadius, theMinorRadius), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// SetAxis takes a single gp_Ax1, SetLocation a point, and SetPosition a full gp_Ax2 like the
    /// one the constructor takes.
    /// </summary>
    public void SetAxis(OCC.gp.gp_Ax1 theA1) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_SetAxis(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetLocation(OCC.gp.gp_Pnt theP) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_SetLocation(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The radius is forwarded unchecked; a value the native side rejects surfaces as the pending
    /// exception after the call.
    /// </summary>
    public void SetMajorRadius(double theMajorRadius) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_SetMajorRadius(swigCPtr, theMajorRadius);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetMinorRadius(double theMinorRadius) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_SetMinorRadius(swigCPtr, theMinorRadius);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetPosition(OCC.gp.gp_Ax2 theA2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_SetPosition(swigCPtr, OCC.gp.gp_Ax2.getCPtr(theA2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Scalar queries return the native double directly, with no wrapper to dispose.
    /// </summary>
    public double Area() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Area(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Axis, Directrix1, Directrix2, XAxis and YAxis each return a new owning gp_Ax1 on every call.
    /// </summary>
    public OCC.gp.gp_Ax1 Axis() {
      OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Axis(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Ax1 Directrix1() {
      OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Directrix1(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Ax1 Directrix2() {
      OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Directrix2(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Eccentricity() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Eccentricity(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Focal() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Focal(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Focus1, Focus2 and Location return new owning gp_Pnt wrappers, and repeated calls give
    /// separate objects.
    /// </summary>
    public OCC.gp.gp_Pnt Focus1() {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Focus1(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Pnt Focus2() {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Focus2(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Pnt Location() {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Location(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double MajorRadius() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_MajorRadius(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double MinorRadius() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_MinorRadius(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Parameter() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Parameter(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the placement as a new gp_Ax2 wrapper, the same type that the constructor and
    /// SetPosition accept.
    /// </summary>
    public OCC.gp.gp_Ax2 Position() {
      OCC.gp.gp_Ax2 ret = new OCC.gp.gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Position(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Ax1 XAxis() {
      OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_XAxis(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Ax1 YAxis() {
      OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_YAxis(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only point mirroring is offered here, unlike gp_Ax22d, which also mirrors about an axis.
    /// </summary>
    public void Mirror(OCC.gp.gp_Pnt theP) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Mirror(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Elips Mirrored(OCC.gp.gp_Pnt theP) {
      OCC.gp.gp_Elips ret = new OCC.gp.gp_Elips(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Mirrored(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Rotation is about a 3D axis given as gp_Ax1; theAng is forwarded unchanged.
    /// </summary>
    public void Rotate(OCC.gp.gp_Ax1 theA1, double theAng) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Rotate(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1), theAng);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Elips Rotated(OCC.gp.gp_Ax1 theA1, double theAng) {
      OCC.gp.gp_Elips ret = new OCC.gp.gp_Elips(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Rotated(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1), theAng), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The centre theP and factor theS go to the native side as given.
    /// </summary>
    public void Scale(OCC.gp.gp_Pnt theP, double theS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Scale(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP), theS);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Leaves this wrapper's handle as it is and returns a new owning gp_Elips.
    /// </summary>
    public OCC.gp.gp_Elips Scaled(OCC.gp.gp_Pnt theP, double theS) {
      OCC.gp.gp_Elips ret = new OCC.gp.gp_Elips(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Scaled(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP), theS), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes a 3D gp_Trsf, where gp_Ax22d takes a gp_Trsf2d.
    /// </summary>
    public void Transform(OCC.gp.gp_Trsf theT) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Transform(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theT));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Elips Transformed(OCC.gp.gp_Trsf theT) {
      OCC.gp.gp_Elips ret = new OCC.gp.gp_Elips(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Transformed(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theT)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Translation by a gp_Vec; Translated below returns the moved result as a new owning wrapper
    /// instead.
    /// </summary>
    public void Translate(OCC.gp.gp_Vec theV) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Translate(swigCPtr, OCC.gp.gp_Vec.getCPtr(theV));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Elips Translated(OCC.gp.gp_Vec theV) {
      OCC.gp.gp_Elips ret = new OCC.gp.gp_Elips(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Translated(swigCPtr, OCC.gp.gp_Vec.getCPtr(theV)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
