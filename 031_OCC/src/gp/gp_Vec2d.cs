/*
 * Wraps a native two-dimensional vector behind a managed handle and sends every operation through
 * the OCC.SWIG.OCCwrapCSharpPINVOKE entry points, passing the stored pointer. Each wrapper records
 * whether it owns its native object. Dispose, or the finalizer if Dispose is never called, deletes
 * that object only when it is owned, then zeroes the handle. Most operations come in pairs: a verb
 * form such as Add or Normalize changes this vector in place, and a past-participle form such as
 * Added or Normalized returns a new wrapper that owns the native result. After every native call
 * the pending-exception slot is checked, so an error recorded by native code is thrown from the
 * managed method that caused it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.gp {

  /// <summary>
  /// Managed handle over a native 2D vector.
  /// </summary>
  public class gp_Vec2d : IDisposable {
    /// <summary>
    /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until each
    /// native call returns, so the finalizer cannot delete the object during a call. It becomes a
    /// zero handle once the wrapper is disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
    /// a second Dispose or a later finalizer run never deletes the same object twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Holds the object that owns the native memory when this wrapper does not own it. This keeps
    /// that owner alive at least as long as the wrapper that points into it.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Adopts an existing native pointer without checking it. Pass cMemoryOwn true only when
    /// nothing else will delete that pointer, or it will be freed twice.
    /// </summary>
    public gp_Vec2d(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Parent is stored only for non-owning wrappers. With cMemoryOwn true it is ignored, because
    /// the wrapper then controls the object's lifetime itself.
    /// </summary>
    public gp_Vec2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(gp_Vec2d obj) {
      // A null wrapper maps to a zero pointer, so native code receives a null argument instead of
      // the call throwing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization. In that case
    /// an owned native object is released on the finalizer thread.
    /// </summary>
    ~gp_Vec2d() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock serialises Dispose against another Dispose or the finalizer. A second call finds
      // the handle already zero, skips the delete and only repeats SuppressFinalize. Any method
      // called after this passes the zero handle to native code.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Vec2d(swigCPtr);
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
      /// The wrapper being carried; both AsReference and AsCopy read it. AsCopy throws
      /// NullReferenceException if it is null.
      /// </summary>
      public gp_Vec2d Ptr;
      public CRef(gp_Vec2d ptr) {
        Ptr = ptr;
      }
      /// <summary>
      /// Returns the same wrapper, so SetX or Normalize called through either reference changes the
      /// one shared native vector.
      /// </summary>
      public gp_Vec2d AsReference() {
        return Ptr;
      }
      public gp_Vec2d AsCopy() {
        return Ptr.MakeCopy();
      }
    }

    public gp_Vec2d MakeCopy() {
      // Wraps the pointer returned by native code with ownership set, so disposing the result
      // deletes that object and leaves this vector alive.
      gp_Vec2d ret = new gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_MakeCopy(swigCPtr), true);
      // If native code recorded an error, it is rethrown here. The wrapper already built in ret is
      // then never returned and is left for its finalizer to delete.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Every constructor chains to the owning (IntPtr, bool) form, so each vector built here is
    /// deleted by its own Dispose or finalizer. The pending-exception check runs after the native
    /// object has been created.
    /// </summary>
    public gp_Vec2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Vec2d__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Vec2d(OCC.gp.gp_Dir2d theV) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Vec2d__SWIG_1(OCC.gp.gp_Dir2d.getCPtr(theV)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Vec2d(OCC.gp.gp_XY theCoord) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Vec2d__SWIG_2(OCC.gp.gp_XY.getCPtr(theCoord)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Vec2d(double theXv, double theYv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Vec2d__SWIG_3(theXv, theYv), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null point is not rejected here; getCPtr passes it on as a zero pointer.
    /// </summary>
    public gp_Vec2d(OCC.gp.gp_Pnt2d theP1, OCC.gp.gp_Pnt2d theP2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Vec2d__SWIG_4(OCC.gp.gp_Pnt2d.getCPtr(theP1), OCC.gp.gp_Pnt2d.getCPtr(theP2)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Setters change the native vector in place. Every wrapper that shares it, such as one
    /// obtained from CRef.AsReference, sees the new values.
    /// </summary>
    public void SetCoord(double theXv, double theYv) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_SetCoord(swigCPtr, theXv, theYv);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetX(double theX) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_SetX(swigCPtr, theX);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetY(double theY) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_SetY(swigCPtr, theY);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetXY(OCC.gp.gp_XY theCoord) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_SetXY(swigCPtr, OCC.gp.gp_XY.getCPtr(theCoord));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both values are written back through ref. Because they are ref rather than out, C# requires
    /// the caller to assign both variables before the call.
    /// </summary>
    public void Coord(ref double theXv, ref double theYv) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Coord(swigCPtr, ref theXv, ref theYv);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double X() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_X(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Y() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Y(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_XY XY() {
      // The returned gp_XY wrapper owns its native object and deletes it on its own Dispose or
      // finalizer.
      OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_XY(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsEqual(OCC.gp.gp_Vec2d theOther, double theLinearTolerance, double theAngularTolerance) {
      // Both tolerances go to native code unchanged: one limits the difference in length, the
      // other the difference in angle.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_IsEqual(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theOther), theLinearTolerance, theAngularTolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsNormal(OCC.gp.gp_Vec2d theOther, double theAngularTolerance) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_IsNormal(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theOther), theAngularTolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsOpposite(OCC.gp.gp_Vec2d theOther, double theAngularTolerance) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_IsOpposite(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theOther), theAngularTolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsParallel(OCC.gp.gp_Vec2d theOther, double theAngularTolerance) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_IsParallel(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theOther), theAngularTolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Angle(OCC.gp.gp_Vec2d theOther) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Angle(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Euclidean length: (3, 4) gives 5.
    /// </summary>
    public double Magnitude() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Magnitude(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as Magnitude without the square root: (3, 4) gives 25. When only ordering matters,
    /// comparing squared values avoids the root.
    /// </summary>
    public double SquareMagnitude() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_SquareMagnitude(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Changes this vector in place; for example (1, 2) plus (3, 4) leaves (4, 6). Added below
    /// leaves this vector as it is and returns the sum as a new owned wrapper.
    /// </summary>
    public void Add(OCC.gp.gp_Vec2d theOther) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Add(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Vec2d Added(OCC.gp.gp_Vec2d theOther) {
      OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Added(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theOther)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The 2D cross product is the scalar x1*y2 - y1*x2. (1, 0) crossed with (0, 1) gives 1, and
    /// swapping the operands gives -1.
    /// </summary>
    public double Crossed(OCC.gp.gp_Vec2d theRight) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Crossed(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theRight));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Dot product x1*x2 + y1*y2. (1, 2) with (3, 4) gives 11, and zero means the vectors are
    /// perpendicular.
    /// </summary>
    public double Dot(OCC.gp.gp_Vec2d theOther) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Dot(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Vec2d GetNormal() {
      // Returns a new owned wrapper; this vector is not modified.
      OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_GetNormal(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Divide(double theScalar) {
      // Divides both components in place. Any error native code reports surfaces through the
      // pending-exception check.
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Divide(swigCPtr, theScalar);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Vec2d Divided(double theScalar) {
      OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Divided(swigCPtr, theScalar), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Multiply(double theScalar) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Multiply(swigCPtr, theScalar);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// For example, (1, -2) multiplied by 3 returns a new vector (3, -6), while this one stays (1,
    /// -2).
    /// </summary>
    public OCC.gp.gp_Vec2d Multiplied(double theScalar) {
      OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Multiplied(swigCPtr, theScalar), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Rescales to length 1 in place, so (3, 4) becomes (0.6, 0.8). An error reported by native
    /// code is thrown here.
    /// </summary>
    public void Normalize() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Normalize(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Vec2d Normalized() {
      OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Normalized(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Negates both components in place. Reversed returns the negation as a new owned wrapper
    /// instead.
    /// </summary>
    public void Reverse() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Reverse(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Vec2d Reversed() {
      OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Reversed(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Subtracts theRight from this vector in place: (5, 5) minus (2, 1) leaves (3, 4).
    /// </summary>
    public void Subtract(OCC.gp.gp_Vec2d theRight) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Subtract(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theRight));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Vec2d Subtracted(OCC.gp.gp_Vec2d theRight) {
      OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Subtracted(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theRight)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Turns the vector about the origin in place by theAng, in radians. Rotated returns the turned
    /// vector as a new wrapper.
    /// </summary>
    public void Rotate(double theAng) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Rotate(swigCPtr, theAng);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Vec2d Rotated(double theAng) {
      OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Rotated(swigCPtr, theAng), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Multiplies both components by theS; a negative theS also reverses the direction.
    /// </summary>
    public void Scale(double theS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Scale(swigCPtr, theS);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Vec2d Scaled(double theS) {
      OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Scaled(swigCPtr, theS), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Transform(OCC.gp.gp_Trsf2d theT) {
      // Applies the transform to this vector in place. A null theT reaches native code as a zero
      // pointer.
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Transform(swigCPtr, OCC.gp.gp_Trsf2d.getCPtr(theT));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Vec2d Transformed(OCC.gp.gp_Trsf2d theT) {
      OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Vec2d_Transformed(swigCPtr, OCC.gp.gp_Trsf2d.getCPtr(theT)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
