/*
 * Wraps a native 2D circle behind an opaque pointer held in a HandleRef, forwarding each call to a
 * matching OCCwrapCSharpPINVOKE entry point. After every native call the wrapper checks
 * SWIGPendingException and rethrows any exception the native side recorded, before returning a
 * value. Methods that yield a circle, point or axis wrap the returned pointer in a new wrapper
 * that owns it. Ownership decides whether Dispose or the finalizer frees native memory, so each
 * owned wrapper must be disposed or left to the finalizer exactly once.
 */
using System;
using OCC.SWIG;

namespace OCC.gp {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Managed wrapper around one native circle; every member reads or changes the object at
  /// swigCPtr, so nothing works after Dispose resets the handle to zero.
  /// </summary>
  public class gp_Circ2d : IDisposable
  {
    /// <summary>
    /// Lets callers choose between sharing this wrapper and taking an independent copy; Ptr is
    /// public and may be null, in which case AsCopy throws NullReferenceException.
    /// </summary>
    public struct CRef
    {
      public gp_Circ2d Ptr;

      public CRef(gp_Circ2d ptr) { Ptr = ptr; }
      public gp_Circ2d AsReference() => Ptr;
      /// <summary>
      /// Goes through MakeCopy, so the result owns its own native pointer and can be disposed
      /// without affecting Ptr.
      /// </summary>
      public gp_Circ2d AsCopy() => Ptr.MakeCopy();
    }

    /// <summary>
    /// Native pointer plus this wrapper as the HandleRef owner, which keeps the wrapper reachable
    /// while a native call using the handle is in progress.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
    /// the delete runs at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers, so the object passed as Parent stays reachable for as long
    /// as this wrapper is.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Takes an existing native pointer; pass true only if no other wrapper will also free it, or
    /// the object is deleted twice.
    /// </summary>
    public gp_Circ2d(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public gp_Circ2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // An owning wrapper keeps no parent, because its memory does not depend on another object.
      if (!cMemoryOwn) { swigParent = Parent; }
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so passing null to any method sends a null pointer to
    /// the native call.
    /// </summary>
    public static HandleRef getCPtr(gp_Circ2d obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer path for owned wrappers that were never disposed; it runs the same Dispose logic.
    /// </summary>
    ~gp_Circ2d() { Dispose(); }

    /// <summary>
    /// Locks the wrapper so that concurrent Dispose calls cannot both reach the native delete.
    /// First call with ownership: flag cleared, native delete, handle zeroed. Second call: handle
    /// is zero, so only SuppressFinalize runs.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_gp_Circ2d(swigCPtr);
          }
          // Zeroed even for non-owning wrappers, so later calls skip the block and never touch
          // memory this wrapper did not own.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Called on every Dispose, including repeat calls, so the finalizer does not run again
        // after an explicit dispose.
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Each constructor builds the native object first and passes it to the base constructor with
    /// ownership true. The pending-exception check runs only after that, so a native failure still
    /// leaves a wrapper that holds whatever pointer came back.
    /// </summary>
    public gp_Circ2d() : this(OCCwrapCSharpPINVOKE.new_gp_Circ2d__SWIG_0(), true) {
      {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    /// <summary>
    /// Same as the two-argument axis form, plus theIsSense, which is passed through unchanged to a
    /// separate native overload.
    /// </summary>
    public gp_Circ2d(gp_Ax2d theXAxis, double theRadius, bool theIsSense) : this(OCCwrapCSharpPINVOKE.new_gp_Circ2d__SWIG_1(gp_Ax2d.getCPtr(theXAxis), theRadius, theIsSense), true) {
      {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public gp_Circ2d(gp_Ax2d theXAxis, double theRadius) : this(OCCwrapCSharpPINVOKE.new_gp_Circ2d__SWIG_2(gp_Ax2d.getCPtr(theXAxis), theRadius), true) {
      {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public gp_Circ2d(gp_Ax22d theAxis, double theRadius) : this(OCCwrapCSharpPINVOKE.new_gp_Circ2d__SWIG_3(gp_Ax22d.getCPtr(theAxis), theRadius), true) {
      {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    /// <summary>
    /// Setters return nothing; their only effect is on the native circle behind swigCPtr, which
    /// other wrappers sharing that pointer also see.
    /// </summary>
    public void SetLocation(gp_Pnt2d theP) {
      OCCwrapCSharpPINVOKE.gp_Circ2d_SetLocation(swigCPtr, gp_Pnt2d.getCPtr(theP));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetXAxis(gp_Ax2d theA) {
      OCCwrapCSharpPINVOKE.gp_Circ2d_SetXAxis(swigCPtr, gp_Ax2d.getCPtr(theA));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetAxis(gp_Ax22d theA) {
      OCCwrapCSharpPINVOKE.gp_Circ2d_SetAxis(swigCPtr, gp_Ax22d.getCPtr(theA));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetYAxis(gp_Ax2d theA) {
      OCCwrapCSharpPINVOKE.gp_Circ2d_SetYAxis(swigCPtr, gp_Ax2d.getCPtr(theA));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRadius(double theRadius) {
      OCCwrapCSharpPINVOKE.gp_Circ2d_SetRadius(swigCPtr, theRadius);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double Area() {
      double ret = OCCwrapCSharpPINVOKE.gp_Circ2d_Area(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The six values are written back by the native call through the ref parameters. C# requires
    /// them to be assigned before the call, but their incoming values are not read here.
    /// </summary>
    public void Coefficients(ref double theA, ref double theB, ref double theC, ref double theD, ref double theE, ref double theF) {
      OCCwrapCSharpPINVOKE.gp_Circ2d_Coefficients(swigCPtr, ref theA, ref theB, ref theC, ref theD, ref theE, ref theF);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The tolerance is passed through unchanged; the native side alone decides what counts as
    /// contained.
    /// </summary>
    public bool Contains(gp_Pnt2d theP, double theLinearTolerance) {
      bool ret = OCCwrapCSharpPINVOKE.gp_Circ2d_Contains(swigCPtr, gp_Pnt2d.getCPtr(theP), theLinearTolerance);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Distance(gp_Pnt2d theP) {
      double ret = OCCwrapCSharpPINVOKE.gp_Circ2d_Distance(swigCPtr, gp_Pnt2d.getCPtr(theP));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double SquareDistance(gp_Pnt2d theP) {
      double ret = OCCwrapCSharpPINVOKE.gp_Circ2d_SquareDistance(swigCPtr, gp_Pnt2d.getCPtr(theP));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Length() {
      double ret = OCCwrapCSharpPINVOKE.gp_Circ2d_Length(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public gp_Pnt2d Location() {
      // The returned pointer is wrapped with ownership true, so the caller should dispose the
      // point; it is not tied to this circle's lifetime.
      gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Circ2d_Location(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Radius() {
      double ret = OCCwrapCSharpPINVOKE.gp_Circ2d_Radius(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public gp_Ax22d Axis() {
      gp_Ax22d ret = new gp_Ax22d(OCCwrapCSharpPINVOKE.gp_Circ2d_Axis(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public gp_Ax22d Position() {
      gp_Ax22d ret = new gp_Ax22d(OCCwrapCSharpPINVOKE.gp_Circ2d_Position(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public gp_Ax2d XAxis() {
      gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_Circ2d_XAxis(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public gp_Ax2d YAxis() {
      gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_Circ2d_YAxis(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// In-place form; Reversed below instead returns a new owning wrapper and leaves this one as it
    /// was.
    /// </summary>
    public void Reverse() {
      OCCwrapCSharpPINVOKE.gp_Circ2d_Reverse(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Circ2d Reversed() {
      gp_Circ2d ret = new gp_Circ2d(OCCwrapCSharpPINVOKE.gp_Circ2d_Reversed(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsDirect() {
      bool ret = OCCwrapCSharpPINVOKE.gp_Circ2d_IsDirect(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Mirror, Rotate, Scale, Transform and Translate return nothing and act on this native object.
    /// Each matching -ed method sends the same arguments to a separate native entry point and wraps
    /// the result as a new owned circle.
    /// </summary>
    public void Mirror(gp_Pnt2d theP) {
      OCCwrapCSharpPINVOKE.gp_Circ2d_Mirror__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(theP));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Circ2d Mirrored(gp_Pnt2d theP) {
      gp_Circ2d ret = new gp_Circ2d(OCCwrapCSharpPINVOKE.gp_Circ2d_Mirrored__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(theP)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// C# overload resolution on the argument type picks the point form (__SWIG_0) or the axis form
    /// (__SWIG_1); a null argument of either type becomes a zero handle.
    /// </summary>
    public void Mirror(gp_Ax2d theA) {
      OCCwrapCSharpPINVOKE.gp_Circ2d_Mirror__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(theA));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Circ2d Mirrored(gp_Ax2d theA) {
      gp_Circ2d ret = new gp_Circ2d(OCCwrapCSharpPINVOKE.gp_Circ2d_Mirrored__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(theA)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theAng is forwarded as given, with no range check or unit conversion in this wrapper.
    /// </summary>
    public void Rotate(gp_Pnt2d theP, double theAng) {
      OCCwrapCSharpPINVOKE.gp_Circ2d_Rotate(swigCPtr, gp_Pnt2d.getCPtr(theP), theAng);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Circ2d Rotated(gp_Pnt2d theP, double theAng) {
      gp_Circ2d ret = new gp_Circ2d(OCCwrapCSharpPINVOKE.gp_Circ2d_Rotated(swigCPtr, gp_Pnt2d.getCPtr(theP), theAng), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theS is forwarded unchecked, so a zero or negative factor reaches the native call as is.
    /// </summary>
    public void Scale(gp_Pnt2d theP, double theS) {
      OCCwrapCSharpPINVOKE.gp_Circ2d_Scale(swigCPtr, gp_Pnt2d.getCPtr(theP), theS);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Circ2d Scaled(gp_Pnt2d theP, double theS) {
      gp_Circ2d ret = new gp_Circ2d(OCCwrapCSharpPINVOKE.gp_Circ2d_Scaled(swigCPtr, gp_Pnt2d.getCPtr(theP), theS), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Transform(gp_Trsf2d theT) {
      OCCwrapCSharpPINVOKE.gp_Circ2d_Transform(swigCPtr, gp_Trsf2d.getCPtr(theT));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Circ2d Transformed(gp_Trsf2d theT) {
      gp_Circ2d ret = new gp_Circ2d(OCCwrapCSharpPINVOKE.gp_Circ2d_Transformed(swigCPtr, gp_Trsf2d.getCPtr(theT)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The vector form and the two-point form of Translate map to distinct native entry points
    /// (__SWIG_0 and __SWIG_1).
    /// </summary>
    public void Translate(gp_Vec2d theV) {
      OCCwrapCSharpPINVOKE.gp_Circ2d_Translate__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(theV));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Circ2d Translated(gp_Vec2d theV) {
      gp_Circ2d ret = new gp_Circ2d(OCCwrapCSharpPINVOKE.gp_Circ2d_Translated__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(theV)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Translate(gp_Pnt2d theP1, gp_Pnt2d theP2) {
      OCCwrapCSharpPINVOKE.gp_Circ2d_Translate__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(theP1), gp_Pnt2d.getCPtr(theP2));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Circ2d Translated(gp_Pnt2d theP1, gp_Pnt2d theP2) {
      gp_Circ2d ret = new gp_Circ2d(OCCwrapCSharpPINVOKE.gp_Circ2d_Translated__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(theP1), gp_Pnt2d.getCPtr(theP2)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Used by CRef.AsCopy; the new wrapper owns its pointer, so disposing it never frees the
    /// memory behind this one.
    /// </summary>
    public gp_Circ2d MakeCopy() {
      gp_Circ2d ret = new gp_Circ2d(OCCwrapCSharpPINVOKE.gp_Circ2d_MakeCopy(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
