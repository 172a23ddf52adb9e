/*
 * Wraps a native gp_Ax2 for .NET and, unlike the transient wrappers, handles its own lifetime
 * through swigCPtr and swigCMemOwn. Wrappers made by the constructors, MakeCopy, the accessors and
 * the ...ed methods own their native object, which Dispose or the finalizer deletes once. The void
 * methods, such as the setters, Mirror, Rotate, Scale, Transform and Translate, act through this
 * wrapper's pointer, while each ...ed variant goes to its own native entry and returns a new
 * owning wrapper. Every call rethrows a SWIGPendingException, and CRef lets callers choose between
 * sharing a wrapper and taking a copy.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.gp {

  /// <summary>
  /// Managed handle over a native right-handed coordinate system in 3D: an origin, a main direction and
  /// an X direction.
  /// </summary>
  public class gp_Ax2 : IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call. Dispose sets
    /// the pointer to zero, after which calls pass a null pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
    /// a second Dispose or the finalizer cannot delete twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers, so that the parent stays reachable by the garbage
    /// collector while this wrapper uses a pointer it does not own.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Keeps no parent, so a non-owning wrapper built through this constructor does not keep the
    /// pointer's owner reachable.
    /// </summary>
    public gp_Ax2(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public gp_Ax2(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // An owning wrapper does not need its parent, so Parent is dropped when cMemoryOwn is true.
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so passing null to any method that takes a gp_Ax2
    /// hands native code a null pointer.
    /// </summary>
    public static HandleRef getCPtr(gp_Ax2 obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs on the finalizer thread when Dispose was never called; Dispose itself handles ownership
    /// and the already-disposed case.
    /// </summary>
    ~gp_Ax2() {
      Dispose();
    }

    public virtual void Dispose() {
      // lock(this) keeps Dispose from running at the same time on the finalizer thread and a
      // caller's thread.
      lock(this) {
        // A zero handle means this wrapper was already disposed, which makes a repeated Dispose do
        // nothing but suppress finalization.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete so that, if the delete throws, a later Dispose
            // does not try to free the same pointer again.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Ax2(swigCPtr);
          }
          // The pointer is set to zero for non-owning wrappers as well, so a borrowed pointer is
          // never used after Dispose.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Called on every path, including the already-disposed one, because after Dispose the
        // finalizer has nothing left to do.
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Carries a wrapper and lets the caller choose between sharing the same native object and
    /// taking an independent copy.
    /// </summary>
    public struct CRef {
      /// <summary>
      /// A public field, so default(CRef) has a null Ptr; AsCopy then throws
      /// NullReferenceException, while AsReference returns null.
      /// </summary>
      public gp_Ax2 Ptr;
      public CRef(gp_Ax2 ptr) {
        Ptr = ptr;
      }
      /// <summary>
      /// Returns the same wrapper, so changes made through it are seen by every other holder of
      /// Ptr.
      /// </summary>
      public gp_Ax2 AsReference() {
        return Ptr;
      }
      /// <summary>
      /// Calls MakeCopy, so the result is a separate owning wrapper that must be disposed on its
      /// own.
      /// </summary>
      public gp_Ax2 AsCopy() {
        return Ptr.MakeCopy();
      }
    }

    /// <summary>
    /// Wraps the pointer returned by gp_Ax2_MakeCopy with ownership true, so this wrapper and the
    /// copy are each disposed separately.
    /// </summary>
    public gp_Ax2 MakeCopy() {
      gp_Ax2 ret = new gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The body runs after the chained constructor has stored the new pointer, so on a pending
    /// exception the wrapper already owns it and its finalizer will later free it.
    /// </summary>
    public gp_Ax2() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax2__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// P, N and Vx are passed by native pointer with no managed-side checks, so any rejection of
    /// them comes from native code through the pending-exception check.
    /// </summary>
    public gp_Ax2(OCC.gp.gp_Pnt P, OCC.gp.gp_Dir N, OCC.gp.gp_Dir Vx) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax2__SWIG_1(OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Dir.getCPtr(N), OCC.gp.gp_Dir.getCPtr(Vx)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// No X direction is passed, and this overload uses its own native entry, __SWIG_2.
    /// </summary>
    public gp_Ax2(OCC.gp.gp_Pnt P, OCC.gp.gp_Dir V) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax2__SWIG_2(OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Dir.getCPtr(V)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The setters return nothing, so a value that native code rejects surfaces only as a rethrown
    /// exception.
    /// </summary>
    public void SetAxis(OCC.gp.gp_Ax1 A1) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_SetAxis(swigCPtr, OCC.gp.gp_Ax1.getCPtr(A1));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetDirection(OCC.gp.gp_Dir V) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_SetDirection(swigCPtr, OCC.gp.gp_Dir.getCPtr(V));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetLocation(OCC.gp.gp_Pnt theP) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_SetLocation(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// SetXDirection and SetYDirection below each pass a single direction by pointer, through
    /// separate native entries.
    /// </summary>
    public void SetXDirection(OCC.gp.gp_Dir theVx) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_SetXDirection(swigCPtr, OCC.gp.gp_Dir.getCPtr(theVx));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetYDirection(OCC.gp.gp_Dir theVy) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_SetYDirection(swigCPtr, OCC.gp.gp_Dir.getCPtr(theVy));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theOther is passed by getCPtr, so a null theOther reaches native code as a zero pointer; the
    /// double is returned as it is.
    /// </summary>
    public double Angle(OCC.gp.gp_Ax2 theOther) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Angle(swigCPtr, OCC.gp.gp_Ax2.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Axis, Direction, Location, XDirection and YDirection each build a new owning wrapper on
    /// every call, and each of those must be disposed or left to the finalizer.
    /// </summary>
    public OCC.gp.gp_Ax1 Axis() {
      OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Axis(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Dir Direction() {
      OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Direction(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Pnt Location() {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Location(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Dir XDirection() {
      OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_XDirection(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Dir YDirection() {
      OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_YDirection(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The tolerances are passed unchanged, with no check on the managed side, so zero or negative
    /// values reach native code.
    /// </summary>
    public bool IsCoplanar(OCC.gp.gp_Ax2 Other, double LinearTolerance, double AngularTolerance) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_IsCoplanar__SWIG_0(swigCPtr, OCC.gp.gp_Ax2.getCPtr(Other), LinearTolerance, AngularTolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same tolerances as the overload above, but compared against a gp_Ax1 through the __SWIG_1
    /// entry.
    /// </summary>
    public bool IsCoplanar(OCC.gp.gp_Ax1 A1, double LinearTolerance, double AngularTolerance) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_IsCoplanar__SWIG_1(swigCPtr, OCC.gp.gp_Ax1.getCPtr(A1), LinearTolerance, AngularTolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each Mirror overload is void and acts through this wrapper's pointer; its Mirrored
    /// counterpart with the same argument type goes to a separate entry and returns a new owning
    /// gp_Ax2.
    /// </summary>
    public void Mirror(OCC.gp.gp_Pnt P) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Mirror__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Ax2 Mirrored(OCC.gp.gp_Pnt P) {
      OCC.gp.gp_Ax2 ret = new OCC.gp.gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Mirrored__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Mirror(OCC.gp.gp_Ax1 A1) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Mirror__SWIG_1(swigCPtr, OCC.gp.gp_Ax1.getCPtr(A1));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Ax2 Mirrored(OCC.gp.gp_Ax1 A1) {
      OCC.gp.gp_Ax2 ret = new OCC.gp.gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Mirrored__SWIG_1(swigCPtr, OCC.gp.gp_Ax1.getCPtr(A1)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The gp_Ax2 overload takes A2 through getCPtr, so a null A2 becomes a zero pointer, as in
    /// Angle.
    /// </summary>
    public void Mirror(OCC.gp.gp_Ax2 A2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Mirror__SWIG_2(swigCPtr, OCC.gp.gp_Ax2.getCPtr(A2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Ax2 Mirrored(OCC.gp.gp_Ax2 A2) {
      OCC.gp.gp_Ax2 ret = new OCC.gp.gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Mirrored__SWIG_2(swigCPtr, OCC.gp.gp_Ax2.getCPtr(A2)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theAng is passed unchanged; the wrapper does no normalisation, so a value such as 7.0
    /// reaches native code as 7.0.
    /// </summary>
    public void Rotate(OCC.gp.gp_Ax1 theA1, double theAng) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Rotate(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1), theAng);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new owning wrapper from gp_Ax2_Rotated, with the same arguments as Rotate.
    /// </summary>
    public OCC.gp.gp_Ax2 Rotated(OCC.gp.gp_Ax1 theA1, double theAng) {
      OCC.gp.gp_Ax2 ret = new OCC.gp.gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Rotated(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1), theAng), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theS is passed unchanged, so zero or negative factors reach native code, and any rejection
    /// comes back as a rethrown exception.
    /// </summary>
    public void Scale(OCC.gp.gp_Pnt theP, double theS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Scale(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP), theS);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Ax2 Scaled(OCC.gp.gp_Pnt theP, double theS) {
      OCC.gp.gp_Ax2 ret = new OCC.gp.gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Scaled(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP), theS), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theT is passed by its native pointer; Transformed below uses a separate entry and returns a
    /// new owning wrapper.
    /// </summary>
    public void Transform(OCC.gp.gp_Trsf theT) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Transform(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theT));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Ax2 Transformed(OCC.gp.gp_Trsf theT) {
      OCC.gp.gp_Ax2 ret = new OCC.gp.gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Transformed(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theT)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The vector overload uses __SWIG_0 and the two-point overload uses __SWIG_1, both for
    /// Translate and for Translated.
    /// </summary>
    public void Translate(OCC.gp.gp_Vec theV) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Translate__SWIG_0(swigCPtr, OCC.gp.gp_Vec.getCPtr(theV));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Ax2 Translated(OCC.gp.gp_Vec theV) {
      OCC.gp.gp_Ax2 ret = new OCC.gp.gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Translated__SWIG_0(swigCPtr, OCC.gp.gp_Vec.getCPtr(theV)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theP1 and theP2 are passed in that order, so swapping them changes the call that native code
    /// receives.
    /// </summary>
    public void Translate(OCC.gp.gp_Pnt theP1, OCC.gp.gp_Pnt theP2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Translate__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP1), OCC.gp.gp_Pnt.getCPtr(theP2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Ax2 Translated(OCC.gp.gp_Pnt theP1, OCC.gp.gp_Pnt theP2) {
      OCC.gp.gp_Ax2 ret = new OCC.gp.gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Translated__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP1), OCC.gp.gp_Pnt.getCPtr(theP2)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
