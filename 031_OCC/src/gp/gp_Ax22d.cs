/*
 * Wraps a native two-dimensional coordinate system, an origin with an X and a Y direction, behind
 * a disposable managed handle. Each member calls one native entry point with this wrapper's handle
 * and the handles of any wrapper arguments. It then rethrows any exception the native side left
 * pending. Results that come back as native objects are wrapped in new instances that own them, so
 * each one must be disposed separately. Setters and the void transforms return nothing, while
 * MakeCopy and the past-tense transforms return separate owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.gp {

  /// <summary>
  /// Managed handle over a native coordinate system in 2D: an origin and an X and a Y direction.
  /// </summary>
  public class gp_Ax22d : IDisposable {
    /// <summary>
    /// Native pointer paired with this wrapper; the HandleRef keeps the wrapper reachable during
    /// each native call that receives it, and Dispose replaces it with a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when Dispose must delete the native object; false for borrowed pointers, which Dispose
    /// only forgets.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only by the three-argument constructor and only for non-owning wrappers; the reference
    /// keeps Parent reachable for as long as this wrapper is.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Adopts an existing native pointer; pass true only when this wrapper alone is to free it,
    /// because every owning wrapper calls the native delete on its own pointer.
    /// </summary>
    public gp_Ax22d(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Parent is stored only when cMemoryOwn is false; an owning wrapper drops it.
    /// </summary>
    public gp_Ax22d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// Static so it can accept null: a null wrapper maps to a zero handle, and that zero handle is
    /// what reaches the native side for any null argument here.
    /// </summary>
    public static HandleRef getCPtr(gp_Ax22d obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer path for wrappers that were never disposed explicitly; it runs the same Dispose
    /// logic.
    /// </summary>
    ~gp_Ax22d() {
      Dispose();
    }

    /// <summary>
    /// Safe to call more than once. The ownership flag is cleared before the native delete and the
    /// handle is zeroed after it, so a later call, from user code or the finalizer, finds a zero
    /// handle and skips both steps. For example, an owning wrapper disposed twice deletes its
    /// native object once, and a borrowed one deletes nothing. SuppressFinalize runs on every call
    /// so an explicitly disposed wrapper is not finalized later.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Ax22d(swigCPtr);
          }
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
      /// Null in a default CRef; AsReference then returns null and AsCopy throws
      /// NullReferenceException.
      /// </summary>
      public gp_Ax22d Ptr;
      public CRef(gp_Ax22d ptr) {
        Ptr = ptr;
      }
      /// <summary>
      /// Returns the same instance, so both names refer to one native object and disposing either
      /// disposes it for both.
      /// </summary>
      public gp_Ax22d AsReference() {
        return Ptr;
      }
      /// <summary>
      /// Yields a new owning wrapper from MakeCopy, whose lifetime is separate from Ptr's.
      /// </summary>
      public gp_Ax22d AsCopy() {
        return Ptr.MakeCopy();
      }
    }

    /// <summary>
    /// The copied pointer is wrapped with ownership set, so the caller must dispose the result
    /// separately from this object.
    /// </summary>
    public gp_Ax22d MakeCopy() {
      gp_Ax22d ret = new gp_Ax22d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_MakeCopy(swigCPtr), true);
      // A failure in the native call is left as a pending exception, and this check rethrows it,
      // so a wrapper from a failed call is never returned.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The pending check runs only after the chained constructor has stored the native pointer and
    /// taken ownership.
    /// </summary>
    public gp_Ax22d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax22d__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Origin and both directions cross as handles; a null argument becomes a zero handle through
    /// getCPtr.
    /// </summary>
    public gp_Ax22d(OCC.gp.gp_Pnt2d theP, OCC.gp.gp_Dir2d theVx, OCC.gp.gp_Dir2d theVy) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax22d__SWIG_1(OCC.gp.gp_Pnt2d.getCPtr(theP), OCC.gp.gp_Dir2d.getCPtr(theVx), OCC.gp.gp_Dir2d.getCPtr(theVy)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds from a single direction; theIsSense is passed to the native constructor unchanged.
    /// </summary>
    public gp_Ax22d(OCC.gp.gp_Pnt2d theP, OCC.gp.gp_Dir2d theV, bool theIsSense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax22d__SWIG_2(OCC.gp.gp_Pnt2d.getCPtr(theP), OCC.gp.gp_Dir2d.getCPtr(theV), theIsSense), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Ax22d(OCC.gp.gp_Ax2d theA, bool theIsSense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax22d__SWIG_3(OCC.gp.gp_Ax2d.getCPtr(theA), theIsSense), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a whole coordinate system, unlike SetXAxis and SetYAxis, which each take a single
    /// gp_Ax2d.
    /// </summary>
    public void SetAxis(OCC.gp.gp_Ax22d theA1) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_SetAxis(swigCPtr, OCC.gp.gp_Ax22d.getCPtr(theA1));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetXAxis(OCC.gp.gp_Ax2d theA1) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_SetXAxis(swigCPtr, OCC.gp.gp_Ax2d.getCPtr(theA1));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetYAxis(OCC.gp.gp_Ax2d theA1) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_SetYAxis(swigCPtr, OCC.gp.gp_Ax2d.getCPtr(theA1));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetLocation(OCC.gp.gp_Pnt2d theP) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_SetLocation(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetXDirection(OCC.gp.gp_Dir2d theVx) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_SetXDirection(swigCPtr, OCC.gp.gp_Dir2d.getCPtr(theVx));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetYDirection(OCC.gp.gp_Dir2d theVy) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_SetYDirection(swigCPtr, OCC.gp.gp_Dir2d.getCPtr(theVy));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each getter returns a fresh owning wrapper on every call, so calling XAxis twice yields two
    /// objects to dispose.
    /// </summary>
    public OCC.gp.gp_Ax2d XAxis() {
      OCC.gp.gp_Ax2d ret = new OCC.gp.gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_XAxis(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Ax2d YAxis() {
      OCC.gp.gp_Ax2d ret = new OCC.gp.gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_YAxis(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Pnt2d Location() {
      OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_Location(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Dir2d XDirection() {
      OCC.gp.gp_Dir2d ret = new OCC.gp.gp_Dir2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_XDirection(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Dir2d YDirection() {
      OCC.gp.gp_Dir2d ret = new OCC.gp.gp_Dir2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_YDirection(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The void Mirror, Rotate, Scale, Transform and Translate methods pass only this handle and
    /// the argument handles and return nothing. Their past-tense counterparts wrap the native
    /// result in a new owning gp_Ax22d and leave this wrapper's handle as it is.
    /// </summary>
    public void Mirror(OCC.gp.gp_Pnt2d theP) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_Mirror__SWIG_0(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Ax22d Mirrored(OCC.gp.gp_Pnt2d theP) {
      OCC.gp.gp_Ax22d ret = new OCC.gp.gp_Ax22d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_Mirrored__SWIG_0(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theP)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Axis overload; point and axis mirroring go to distinct native functions.
    /// </summary>
    public void Mirror(OCC.gp.gp_Ax2d theA) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_Mirror__SWIG_1(swigCPtr, OCC.gp.gp_Ax2d.getCPtr(theA));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Ax22d Mirrored(OCC.gp.gp_Ax2d theA) {
      OCC.gp.gp_Ax22d ret = new OCC.gp.gp_Ax22d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_Mirrored__SWIG_1(swigCPtr, OCC.gp.gp_Ax2d.getCPtr(theA)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theAng is forwarded as given; no unit conversion happens in managed code.
    /// </summary>
    public void Rotate(OCC.gp.gp_Pnt2d theP, double theAng) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_Rotate(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theP), theAng);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Ax22d Rotated(OCC.gp.gp_Pnt2d theP, double theAng) {
      OCC.gp.gp_Ax22d ret = new OCC.gp.gp_Ax22d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_Rotated(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theP), theAng), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No range check is made here on theS, so zero or negative factors reach the native call as
    /// given.
    /// </summary>
    public void Scale(OCC.gp.gp_Pnt2d theP, double theS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_Scale(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theP), theS);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Ax22d Scaled(OCC.gp.gp_Pnt2d theP, double theS) {
      OCC.gp.gp_Ax22d ret = new OCC.gp.gp_Ax22d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_Scaled(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theP), theS), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes a 2D transformation wrapper; a null theT is sent as a zero handle.
    /// </summary>
    public void Transform(OCC.gp.gp_Trsf2d theT) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_Transform(swigCPtr, OCC.gp.gp_Trsf2d.getCPtr(theT));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Ax22d Transformed(OCC.gp.gp_Trsf2d theT) {
      OCC.gp.gp_Ax22d ret = new OCC.gp.gp_Ax22d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_Transformed(swigCPtr, OCC.gp.gp_Trsf2d.getCPtr(theT)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Translate(OCC.gp.gp_Vec2d theV) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_Translate(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theV));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Ax22d Translated(OCC.gp.gp_Vec2d theV) {
      OCC.gp.gp_Ax22d ret = new OCC.gp.gp_Ax22d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax22d_Translated(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theV)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
