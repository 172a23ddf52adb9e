/*
 * Wraps a native cone object behind a managed class whose methods pass the stored native handle to
 * matching P/Invoke entry points. Each call is followed by a check of the pending-exception slot,
 * so an error recorded during the native call is rethrown as a managed exception before any result
 * is used. Getters and the methods that return a cone wrap the returned pointer in a new wrapper
 * that owns it. The void methods act on this instance's own native object. Ownership is decided at
 * construction, and only an owning wrapper deletes its native object, in Dispose or the finalizer.
 */
namespace OCC.gp {
public class gp_Cone : System.IDisposable


{

    /// <summary>
    /// Lets callers choose between sharing this wrapper and taking an independent duplicate; Ptr is
    /// a plain field and may be null.
    /// </summary>
    public struct CRef
    {
        public gp_Cone Ptr;

        public CRef(gp_Cone ptr)
        {
            Ptr = ptr;
        }

        /// <summary>
        /// Returns the same wrapper, so changes made through it reach the native object that every
        /// other holder of Ptr sees.
        /// </summary>
        public gp_Cone AsReference()
        {
            return Ptr;
        }

        /// <summary>
        /// Goes through MakeCopy, so the result owns its own native object and must be disposed on
        /// its own; with a null Ptr this throws NullReferenceException.
        /// </summary>
        public gp_Cone AsCopy()
        {
            return Ptr.MakeCopy();
        }
    }

  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot free the pointer while a call still uses it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; Dispose clears it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding the reference keeps Parent from being collected
  /// while this wrapper lives.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer; pass true only if nothing else will delete it, or it will
  /// be deleted twice.
  /// </summary>
  public gp_Cone(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public gp_Cone(nint cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    // An owning wrapper needs no parent to keep memory alive, so Parent is dropped in that case.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so null arguments reach native code as a null pointer
  /// rather than throwing here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(gp_Cone obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~gp_Cone() {
    Dispose();
  }

  /// <summary>
  /// Safe to call more than once: the second call finds a zero handle and does nothing but suppress
  /// finalization again.
  /// </summary>
  public virtual void Dispose() {
    // Serializes concurrent Dispose calls on the same wrapper so the delete cannot run twice.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeat call cannot reach delete_gp_Cone a
          // second time.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Cone(swigCPtr);
        }
        // After this, every method passes a zero handle to native code; the wrapper is not usable
        // again.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Also runs for non-owning wrappers, which have nothing for the finalizer to free.
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The chained constructor stores the new pointer as owned before the pending-exception check
  /// runs.
  /// </summary>
  public gp_Cone() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Cone__SWIG_0(), true) {
      // The same check follows every native call below: rethrowing here turns a native failure
      // into a managed exception at the call site.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theA3 goes through gp_Ax3.getCPtr, so a null axis system is passed as a zero handle.
  /// </summary>
  public gp_Cone(gp_Ax3 theA3, double theAng, double theRadius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Cone__SWIG_1(gp_Ax3.getCPtr(theA3), theAng, theRadius), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxis(gp_Ax1 theA1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_SetAxis(swigCPtr, gp_Ax1.getCPtr(theA1));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp_Pnt theLoc) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_SetLocation(swigCPtr, gp_Pnt.getCPtr(theLoc));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(gp_Ax3 theA3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_SetPosition(swigCPtr, gp_Ax3.getCPtr(theA3));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(double theR) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_SetRadius(swigCPtr, theR);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSemiAngle(double theAng) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_SetSemiAngle(swigCPtr, theAng);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned gp_Pnt owns its pointer; Location, Position, Axis, XAxis and YAxis follow the
  /// same pattern, so each result needs its own Dispose.
  /// </summary>
  public gp_Pnt Apex() {
    gp_Pnt ret = new gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Apex(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UReverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_UReverse(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void VReverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_VReverse(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Direct() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Direct(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax1 Axis() {
    gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Axis(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All ten values are ref, so callers must initialize each variable before the call; the native
  /// side receives their addresses and may write results back through them.
  /// </summary>
  public void Coefficients(ref double theA1, ref double theA2, ref double theA3, ref double theB1, ref double theB2, ref double theB3, ref double theC1, ref double theC2, ref double theC3, ref double theD) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Coefficients(swigCPtr, ref theA1, ref theA2, ref theA3, ref theB1, ref theB2, ref theB3, ref theC1, ref theC2, ref theC3, ref theD);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Pnt Location() {
    gp_Pnt ret = new gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Location(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax3 Position() {
    gp_Ax3 ret = new gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Position(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double RefRadius() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_RefRadius(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SemiAngle() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_SemiAngle(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax1 XAxis() {
    gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_XAxis(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax1 YAxis() {
    gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_YAxis(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three Mirror overloads differ only in argument type, and each one maps to its own native
  /// entry point: a point to __SWIG_0, an axis to __SWIG_1, and a gp_Ax2 to __SWIG_2.
  /// </summary>
  public void Mirror(gp_Pnt theP) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Mirror__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Mirror, this returns a new owning wrapper around the pointer the native call gives
  /// back, and it does not change the swigCPtr of this instance.
  /// </summary>
  public gp_Cone Mirrored(gp_Pnt theP) {
    gp_Cone ret = new gp_Cone(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Mirrored__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax1 theA1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Mirror__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Cone Mirrored(gp_Ax1 theA1) {
    gp_Cone ret = new gp_Cone(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Mirrored__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax2 theA2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Mirror__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Cone Mirrored(gp_Ax2 theA2) {
    gp_Cone ret = new gp_Cone(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Mirrored__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theAng is forwarded unchanged; no unit conversion or range check happens on the managed side.
  /// </summary>
  public void Rotate(gp_Ax1 theA1, double theAng) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Rotate(swigCPtr, gp_Ax1.getCPtr(theA1), theAng);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Cone Rotated(gp_Ax1 theA1, double theAng) {
    gp_Cone ret = new gp_Cone(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Rotated(swigCPtr, gp_Ax1.getCPtr(theA1), theAng), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theS is passed straight through, so zero or negative factors are left entirely to the native
  /// code to handle.
  /// </summary>
  public void Scale(gp_Pnt theP, double theS) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Scale(swigCPtr, gp_Pnt.getCPtr(theP), theS);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Cone Scaled(gp_Pnt theP, double theS) {
    gp_Cone ret = new gp_Cone(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Scaled(swigCPtr, gp_Pnt.getCPtr(theP), theS), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transform(gp_Trsf theT) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Transform(swigCPtr, gp_Trsf.getCPtr(theT));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Cone Transformed(gp_Trsf theT) {
    gp_Cone ret = new gp_Cone(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Transformed(swigCPtr, gp_Trsf.getCPtr(theT)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Translate by a vector and Translate between two points use separate native overloads, __SWIG_0
  /// and __SWIG_1, chosen by argument type.
  /// </summary>
  public void Translate(gp_Vec theV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Translate__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Cone Translated(gp_Vec theV) {
    gp_Cone ret = new gp_Cone(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Translated__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both points are converted with gp_Pnt.getCPtr, so a null point arrives as a zero handle.
  /// </summary>
  public void Translate(gp_Pnt theP1, gp_Pnt theP2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Translate__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Cone Translated(gp_Pnt theP1, gp_Pnt theP2) {
    gp_Cone ret = new gp_Cone(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_Translated__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper, and CRef.AsCopy depends on it; disposing either wrapper deletes
  /// only the pointer that wrapper holds.
  /// </summary>
  public gp_Cone MakeCopy() {
    gp_Cone ret = new gp_Cone(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Cone_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
