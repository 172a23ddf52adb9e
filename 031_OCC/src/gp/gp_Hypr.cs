/*
 * Wraps a native gp_Hypr object behind a managed class whose members pass its pointer to
 * OCCwrapCSharpPINVOKE entry points and return the results. Every native call is followed by a
 * check of SWIGPendingException.Pending, and a pending error is rethrown as a managed exception.
 * Results of type gp_Ax1, gp_Pnt, gp_Ax2 or gp_Hypr come back as new wrappers created with
 * ownership set to true. Each such wrapper therefore frees its own native result when disposed or
 * finalized. Dispose is the single release path and leaves the handle zeroed, so later calls pass
 * a zero pointer.
 */
namespace OCC.gp {
  using System;
  using System.Runtime.InteropServices;

  public class gp_Hypr : IDisposable {
    /// <summary>
    /// Native pointer held as a HandleRef, which keeps this wrapper reachable for the length of
    /// each P/Invoke call that receives it. Dispose sets it to IntPtr.Zero, and that zero value is
    /// how the class tells that it has been released.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object. Dispose clears it before the delete
    /// call, so the delete runs at most once per wrapper.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only by the three-argument constructor when the wrapper does not own its pointer. It
    /// holds a reference to the given object so that object stays reachable while this wrapper
    /// exists.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Adopts an existing native pointer without copying it. With cMemoryOwn true, this wrapper
    /// deletes the object in Dispose; with false, the caller remains responsible for it.
    /// </summary>
    public gp_Hypr(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public gp_Hypr(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      // The parent is stored only for non-owning wrappers. For example, passing cMemoryOwn = true
      // together with a parent leaves swigParent null, because an owning wrapper does not depend
      // on another object.
      if(!cMemoryOwn)
        {
          swigParent = Parent;
        }
      }

      /// <summary>
      /// Used wherever a gp_Hypr is passed to native code. A null argument becomes a HandleRef with
      /// a zero pointer rather than causing a NullReferenceException, so null reaches the native
      /// side as a null pointer.
      /// </summary>
      public static System.Runtime.InteropServices.HandleRef getCPtr(gp_Hypr obj) {
        if(obj != null) return obj.swigCPtr;
        return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }

      /// <summary>
      /// The finalizer goes through the same Dispose path, so an owned native object is deleted
      /// even if Dispose is never called explicitly.
      /// </summary>
      ~gp_Hypr() {
        Dispose();
      }
      
      /// <summary>
      /// Runs under lock(this) so concurrent calls cannot both delete the object. Trace of two
      /// calls on an owning wrapper: the first sees a nonzero handle, clears swigCMemOwn, deletes
      /// the object and zeroes the handle; the second sees a zero handle and only suppresses
      /// finalization. A non-owning wrapper zeroes its handle without deleting anything.
      /// </summary>
      public virtual void Dispose() {
        lock(this) {
          if ( swigCPtr.Handle != System.IntPtr.Zero) {
            // The flag is cleared before delete_gp_Hypr is called, so a second Dispose cannot
            // issue another delete even if the first one throws.
            if (swigCMemOwn) {
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Hypr(swigCPtr);
            }
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
          }
          // Suppressing finalization after an explicit Dispose keeps the finalizer from running
          // Dispose a second time.
          System.GC.SuppressFinalize(this);
        }
      }
          
      /// <summary>
      /// Pairs a wrapper with a choice between sharing it and duplicating it. The struct does no
      /// null check, so AsCopy on a CRef whose Ptr is null throws NullReferenceException.
      /// </summary>
      public struct CRef {
        public gp_Hypr Ptr;
        public CRef(gp_Hypr ptr) { Ptr = ptr; }

        /// <summary>
        /// Returns the same wrapper, so changes made through it also affect the holder's native
        /// object.
        /// </summary>
        public gp_Hypr AsReference() { return Ptr; }
        /// <summary>
        /// Produces an independent owning wrapper through MakeCopy, so later changes do not reach
        /// the original.
        /// </summary>
        public gp_Hypr AsCopy() { return Ptr.MakeCopy(); }
      }

  /// <summary>
  /// Both public constructors chain to the pointer constructor with ownership true, so the created
  /// native object is deleted by Dispose. The pending-exception check runs after the wrapper fields
  /// are already set.
  /// </summary>
  public gp_Hypr() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Hypr__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Axis data is passed through gp_Ax2.getCPtr, so a null theA2 arrives at native code as a zero
  /// pointer. The two radii are passed unchanged, and no range check is done on the managed side.
  /// </summary>
  public gp_Hypr(OCC.gp.gp_Ax2 theA2, double theMajorRadius, double theMinorRadius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Hypr__SWIG_1(OCC.gp.gp_Ax2.getCPtr(theA2), theMajorRadius, theMinorRadius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The setters pass this wrapper's handle together with the argument's handle and return nothing,
  /// so any change is made to the native object this wrapper points to.
  /// </summary>
  public void SetAxis(OCC.gp.gp_Ax1 theA1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_SetAxis(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(OCC.gp.gp_Pnt theP) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_SetLocation(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The radius goes to native code as given. Whether a value is rejected can only be seen through
  /// the pending-exception check that follows the call.
  /// </summary>
  public void SetMajorRadius(double theMajorRadius) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_SetMajorRadius(swigCPtr, theMajorRadius);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMinorRadius(double theMinorRadius) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_SetMinorRadius(swigCPtr, theMinorRadius);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(OCC.gp.gp_Ax2 theA2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_SetPosition(swigCPtr, OCC.gp.gp_Ax2.getCPtr(theA2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning gp_Ax1, so repeated calls yield separate wrappers that must
  /// each be disposed or finalized.
  /// </summary>
  public OCC.gp.gp_Ax1 Asymptote1() {
    OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Asymptote1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Ax1 Asymptote2() {
    OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Asymptote2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Ax1 Axis() {
    OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Axis(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new gp_Hypr that owns its native object and is separate from this wrapper.
  /// </summary>
  public OCC.gp.gp_Hypr ConjugateBranch1() {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_ConjugateBranch1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Hypr ConjugateBranch2() {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_ConjugateBranch2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Ax1 Directrix1() {
    OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Directrix1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Ax1 Directrix2() {
    OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Directrix2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar queries return the native double directly; no new wrapper is allocated.
  /// </summary>
  public double Eccentricity() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Eccentricity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Focal() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Focal(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning gp_Pnt; disposing it does not affect this object.
  /// </summary>
  public OCC.gp.gp_Pnt Focus1() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Focus1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt Focus2() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Focus2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt Location() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Location(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double MajorRadius() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_MajorRadius(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double MinorRadius() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_MinorRadius(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the conjugate-branch queries, this returns a new owning gp_Hypr rather than modifying
  /// this one.
  /// </summary>
  public OCC.gp.gp_Hypr OtherBranch() {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_OtherBranch(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Parameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Parameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning gp_Ax2 built from the native result of gp_Hypr_Position.
  /// </summary>
  public OCC.gp.gp_Ax2 Position() {
    OCC.gp.gp_Ax2 ret = new OCC.gp.gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Position(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Ax1 XAxis() {
    OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_XAxis(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Ax1 YAxis() {
    OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_YAxis(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload chosen by argument type: the gp_Pnt, gp_Ax1 and gp_Ax2 forms call the native
  /// __SWIG_0, __SWIG_1 and __SWIG_2 entry points. The void Mirror form passes this object's handle
  /// and returns nothing.
  /// </summary>
  public void Mirror(OCC.gp.gp_Pnt theP) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Mirror__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Mirrored form returns a separate owning wrapper built from the native result, unlike
  /// Mirror, which returns nothing.
  /// </summary>
  public OCC.gp.gp_Hypr Mirrored(OCC.gp.gp_Pnt theP) {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Mirrored__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(OCC.gp.gp_Ax1 theA1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Mirror__SWIG_1(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Hypr Mirrored(OCC.gp.gp_Ax1 theA1) {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Mirrored__SWIG_1(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(OCC.gp.gp_Ax2 theA2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Mirror__SWIG_2(swigCPtr, OCC.gp.gp_Ax2.getCPtr(theA2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Hypr Mirrored(OCC.gp.gp_Ax2 theA2) {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Mirrored__SWIG_2(swigCPtr, OCC.gp.gp_Ax2.getCPtr(theA2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theAng is forwarded unchanged; its unit is decided by the native function.
  /// </summary>
  public void Rotate(OCC.gp.gp_Ax1 theA1, double theAng) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Rotate(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1), theAng);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper from gp_Hypr_Rotated instead of acting in place.
  /// </summary>
  public OCC.gp.gp_Hypr Rotated(OCC.gp.gp_Ax1 theA1, double theAng) {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Rotated(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1), theAng), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the centre point and the factor theS are forwarded without any managed-side validation.
  /// </summary>
  public void Scale(OCC.gp.gp_Pnt theP, double theS) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Scale(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP), theS);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Hypr Scaled(OCC.gp.gp_Pnt theP, double theS) {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Scaled(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP), theS), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The gp_Trsf is passed by handle only, so a null theT becomes a zero pointer.
  /// </summary>
  public void Transform(OCC.gp.gp_Trsf theT) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Transform(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theT));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Hypr Transformed(OCC.gp.gp_Trsf theT) {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Transformed(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theT)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The gp_Vec form maps to native __SWIG_0 and the two-point form maps to __SWIG_1.
  /// </summary>
  public void Translate(OCC.gp.gp_Vec theV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Translate__SWIG_0(swigCPtr, OCC.gp.gp_Vec.getCPtr(theV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Hypr Translated(OCC.gp.gp_Vec theV) {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Translated__SWIG_0(swigCPtr, OCC.gp.gp_Vec.getCPtr(theV)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both points are passed as handles in the order given, theP1 then theP2.
  /// </summary>
  public void Translate(OCC.gp.gp_Pnt theP1, OCC.gp.gp_Pnt theP2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Translate__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP1), OCC.gp.gp_Pnt.getCPtr(theP2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Hypr Translated(OCC.gp.gp_Pnt theP1, OCC.gp.gp_Pnt theP2) {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_Translated__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP1), OCC.gp.gp_Pnt.getCPtr(theP2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Duplicates the native object and wraps the result with ownership true. CRef.AsCopy relies on
  /// this to produce a copy that is independent of the original.
  /// </summary>
  public gp_Hypr MakeCopy() {
    gp_Hypr ret = new gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Hypr_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
