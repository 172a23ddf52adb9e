/*
 * Wraps a native two-dimensional parabola in a managed class that forwards every construction,
 * query and transformation through OCCwrapCSharpPINVOKE, passing the HandleRef that points at the
 * native instance. After each native call the wrapper checks SWIGPendingException, so an error
 * recorded on the native side is thrown as a managed exception before any result is handed back.
 * Methods that return geometry wrap the returned pointer in a new owning wrapper, which the caller
 * disposes independently of this one. Methods named with a plain verb change this object in place,
 * while their "-ed" counterparts leave it alone and return a new parabola. The CRef struct lets
 * callers choose between sharing a wrapper and taking an independent copy.
 */
namespace OCC.gp {
    
    using System;
    using System.Runtime.InteropServices;
    
    
    using OCC.SWIG;
    
public class gp_Parab2d : IDisposable {
  /// <summary>
  /// Handle to the native parabola. HandleRef keeps this wrapper reachable for the duration of each
  /// P/Invoke call, so the finalizer cannot free the native object mid-call. It becomes zero once
  /// Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. When false, the native memory belongs elsewhere
  /// and Dispose only drops the handle.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without checking it. Passing true makes this wrapper
  /// responsible for deleting it.
  /// </summary>
  public gp_Parab2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Set only by the three-argument constructor, and only for non-owning wrappers. It keeps Parent
  /// reachable for as long as this wrapper lives; owning wrappers ignore it.
  /// </summary>
  protected object swigParent;
  public gp_Parab2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (! cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so native calls receive a zero
  /// pointer in that case.
  /// </summary>
  public static HandleRef getCPtr(gp_Parab2d obj) {
    if (obj != null) return obj.swigCPtr;
    else return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owning wrapper that was never disposed explicitly still
  /// frees its native object when collected.
  /// </summary>
  ~gp_Parab2d() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose so that concurrent calls on this object cannot both reach the
    // native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before deleting, so a repeated Dispose, or the finalizer
          // after an explicit Dispose, never deletes the same native object twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_gp_Parab2d(swigCPtr);
        }
        // The handle is zeroed for owning and non-owning wrappers alike. Later calls therefore
        // pass a zero pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose, even when the handle was already zero.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Every public constructor chains to the owning form, so the new wrapper is responsible for
  /// freeing the native parabola it creates.
  /// </summary>
  public gp_Parab2d() : this(OCCwrapCSharpPINVOKE.new_gp_Parab2d__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the parabola from a mirror axis, a focal length and a sense flag. All three are passed
  /// straight to the native constructor.
  /// </summary>
  public gp_Parab2d(gp_Ax2d theMirrorAxis, double theFocalLength, bool theSense) : this(OCCwrapCSharpPINVOKE.new_gp_Parab2d__SWIG_1(gp_Ax2d.getCPtr(theMirrorAxis), theFocalLength, theSense), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same inputs as the previous constructor without the sense flag; the native two-argument
  /// overload decides the orientation.
  /// </summary>
  public gp_Parab2d(gp_Ax2d theMirrorAxis, double theFocalLength) : this(OCCwrapCSharpPINVOKE.new_gp_Parab2d__SWIG_2(gp_Ax2d.getCPtr(theMirrorAxis), theFocalLength), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the parabola from a full gp_Ax22d coordinate system instead of a single axis.
  /// </summary>
  public gp_Parab2d(gp_Ax22d theAxes, double theFocalLength) : this(OCCwrapCSharpPINVOKE.new_gp_Parab2d__SWIG_3(gp_Ax22d.getCPtr(theAxes), theFocalLength), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the parabola from a directrix and a focus point, with an explicit sense flag.
  /// </summary>
  public gp_Parab2d(gp_Ax2d theDirectrix, gp_Pnt2d theFocus, bool theSense) : this(OCCwrapCSharpPINVOKE.new_gp_Parab2d__SWIG_4(gp_Ax2d.getCPtr(theDirectrix), gp_Pnt2d.getCPtr(theFocus), theSense), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab2d(gp_Ax2d theDirectrix, gp_Pnt2d theFocus) : this(OCCwrapCSharpPINVOKE.new_gp_Parab2d__SWIG_5(gp_Ax2d.getCPtr(theDirectrix), gp_Pnt2d.getCPtr(theFocus)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFocal(double theFocal) {
    OCCwrapCSharpPINVOKE.gp_Parab2d_SetFocal(swigCPtr, theFocal);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp_Pnt2d theP) {
    OCCwrapCSharpPINVOKE.gp_Parab2d_SetLocation(swigCPtr, gp_Pnt2d.getCPtr(theP));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMirrorAxis(gp_Ax2d theA) {
    OCCwrapCSharpPINVOKE.gp_Parab2d_SetMirrorAxis(swigCPtr, gp_Ax2d.getCPtr(theA));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxis(gp_Ax22d theA) {
    OCCwrapCSharpPINVOKE.gp_Parab2d_SetAxis(swigCPtr, gp_Ax22d.getCPtr(theA));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The six ref arguments are overwritten by the native call. C# requires each variable to be
  /// definitely assigned before it is passed by ref, even though the incoming values are replaced.
  /// </summary>
  public void Coefficients(ref double theA, ref double theB, ref double theC, ref double theD, ref double theE, ref double theF) {
    OCCwrapCSharpPINVOKE.gp_Parab2d_Coefficients(swigCPtr, ref theA, ref theB, ref theC, ref theD, ref theE, ref theF);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax2d Directrix() {
    // Returns a new owning wrapper. Modifying it does not change this parabola, and the caller
    // should dispose it.
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_Parab2d_Directrix(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned by value, so no wrapper or disposal is involved.
  /// </summary>
  public double Focal() {
    double ret = OCCwrapCSharpPINVOKE.gp_Parab2d_Focal(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt2d Focus() {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Parab2d_Focus(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt2d Location() {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Parab2d_Location(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax2d MirrorAxis() {
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_Parab2d_MirrorAxis(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax22d Axis() {
    gp_Ax22d ret = new gp_Ax22d(OCCwrapCSharpPINVOKE.gp_Parab2d_Axis(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain double read from the native object, like Focal.
  /// </summary>
  public double Parameter() {
    double ret = OCCwrapCSharpPINVOKE.gp_Parab2d_Parameter(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mutates this native parabola in place. Use Reversed to keep the original unchanged.
  /// </summary>
  public void Reverse() {
    OCCwrapCSharpPINVOKE.gp_Parab2d_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Produces a separate native parabola owned by the returned wrapper; this object is left
  /// unchanged.
  /// </summary>
  public gp_Parab2d Reversed() {
    gp_Parab2d ret = new gp_Parab2d(OCCwrapCSharpPINVOKE.gp_Parab2d_Reversed(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for its orientation and returns the answer as a bool.
  /// </summary>
  public bool IsDirect() {
    bool ret = OCCwrapCSharpPINVOKE.gp_Parab2d_IsDirect(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors about a point in place. The Mirror overload taking a gp_Ax2d mirrors about an axis
  /// instead.
  /// </summary>
  public void Mirror(gp_Pnt2d theP) {
    OCCwrapCSharpPINVOKE.gp_Parab2d_Mirror__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(theP));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point-mirror counterpart that returns a new owning parabola and leaves this one unchanged.
  /// </summary>
  public gp_Parab2d Mirrored(gp_Pnt2d theP) {
    gp_Parab2d ret = new gp_Parab2d(OCCwrapCSharpPINVOKE.gp_Parab2d_Mirrored__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(theP)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax2d theA) {
    OCCwrapCSharpPINVOKE.gp_Parab2d_Mirror__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(theA));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab2d Mirrored(gp_Ax2d theA) {
    gp_Parab2d ret = new gp_Parab2d(OCCwrapCSharpPINVOKE.gp_Parab2d_Mirrored__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(theA)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rotates in place about theP. theAng is passed unchanged to the native rotation.
  /// </summary>
  public void Rotate(gp_Pnt2d theP, double theAng) {
    OCCwrapCSharpPINVOKE.gp_Parab2d_Rotate(swigCPtr, gp_Pnt2d.getCPtr(theP), theAng);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab2d Rotated(gp_Pnt2d theP, double theAng) {
    gp_Parab2d ret = new gp_Parab2d(OCCwrapCSharpPINVOKE.gp_Parab2d_Rotated(swigCPtr, gp_Pnt2d.getCPtr(theP), theAng), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scales in place about theP by theS, which is forwarded without any check.
  /// </summary>
  public void Scale(gp_Pnt2d theP, double theS) {
    OCCwrapCSharpPINVOKE.gp_Parab2d_Scale(swigCPtr, gp_Pnt2d.getCPtr(theP), theS);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab2d Scaled(gp_Pnt2d theP, double theS) {
    gp_Parab2d ret = new gp_Parab2d(OCCwrapCSharpPINVOKE.gp_Parab2d_Scaled(swigCPtr, gp_Pnt2d.getCPtr(theP), theS), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies a general 2D transformation in place; Transformed returns the result as a new object.
  /// </summary>
  public void Transform(gp_Trsf2d theT) {
    OCCwrapCSharpPINVOKE.gp_Parab2d_Transform(swigCPtr, gp_Trsf2d.getCPtr(theT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab2d Transformed(gp_Trsf2d theT) {
    gp_Parab2d ret = new gp_Parab2d(OCCwrapCSharpPINVOKE.gp_Parab2d_Transformed(swigCPtr, gp_Trsf2d.getCPtr(theT)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Moves the parabola in place by a vector.
  /// </summary>
  public void Translate(gp_Vec2d theV) {
    OCCwrapCSharpPINVOKE.gp_Parab2d_Translate__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(theV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab2d Translated(gp_Vec2d theV) {
    gp_Parab2d ret = new gp_Parab2d(OCCwrapCSharpPINVOKE.gp_Parab2d_Translated__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(theV)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Moves the parabola in place by the displacement from theP1 to theP2, as the two-point form of
  /// Translate.
  /// </summary>
  public void Translate(gp_Pnt2d theP1, gp_Pnt2d theP2) {
    OCCwrapCSharpPINVOKE.gp_Parab2d_Translate__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(theP1), gp_Pnt2d.getCPtr(theP2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Parab2d Translated(gp_Pnt2d theP1, gp_Pnt2d theP2) {
    gp_Parab2d ret = new gp_Parab2d(OCCwrapCSharpPINVOKE.gp_Parab2d_Translated__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(theP1), gp_Pnt2d.getCPtr(theP2)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an independent native copy owned by the returned wrapper. CRef.AsCopy relies on this
  /// method.
  /// </summary>
  public gp_Parab2d MakeCopy() {
    gp_Parab2d ret = new gp_Parab2d(OCCwrapCSharpPINVOKE.gp_Parab2d_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Carries a wrapper reference so the receiver can decide between sharing it and duplicating
    /// it.
    /// </summary>
    public struct CRef {
        public gp_Parab2d Ptr;
        public CRef(gp_Parab2d ptr) {
            Ptr = ptr;
        }
        /// <summary>
        /// Returns the same wrapper, so any later mutation is seen by every holder of that
        /// reference.
        /// </summary>
        public gp_Parab2d AsReference() {
            return Ptr;
        }
        /// <summary>
        /// Returns a separate parabola through MakeCopy. On a default CRef, Ptr is null and this
        /// call throws NullReferenceException.
        /// </summary>
        public gp_Parab2d AsCopy() {
            return Ptr.MakeCopy();
        }
    }
}
}
