/*
 * Wraps a native torus object behind a handle: most methods pass the held pointer to a P/Invoke
 * entry point, then throw any exception the native side left pending. Ownership controls cleanup.
 * Dispose, or the finalizer, deletes the native object only when this wrapper owns it, then zeroes
 * the handle so later calls do nothing. Results of type gp_Ax1, gp_Pnt, gp_Ax3 or gp_Torus are
 * wrapped as owned, so each one needs its own disposal. Paired names split in-place edits (Mirror,
 * Rotate, Scale, Transform, Translate) from versions that return a new owned torus.
 */
namespace OCC.gp {
  using OCC.SWIG;
  using System;
  using System.Runtime.InteropServices;
  
  public class gp_Torus : global::System.IDisposable {
    /// <summary>
    /// Native pointer paired with this wrapper, so the wrapper stays reachable during a native
    /// call; after Dispose it holds a zero pointer.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True means this wrapper must delete the native object. Dispose clears it before deleting, so
    /// a second Dispose or the finalizer never deletes twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers; holding the parent reference keeps the parent from being
    /// collected while this wrapper still points into memory the parent owns.
    /// </summary>
    protected object swigParent;
    
    /// <summary>
    /// Adopts an existing native pointer; pass true only when this wrapper should delete it, since
    /// owned results below are built this way.
    /// </summary>
    public gp_Torus(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Parent is kept only when cMemoryOwn is false; an owning wrapper has no outside lifetime to
    /// depend on.
    /// </summary>
    public gp_Torus(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if(!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of the
    /// method throwing NullReferenceException here.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(gp_Torus obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~gp_Torus() {
      Dispose();
    }

    /// <summary>
    /// Locking this serializes racing Dispose calls. Owned case: the first call deletes and zeroes
    /// the handle, and a second call finds zero and only suppresses finalization. Non-owned case:
    /// the handle is zeroed and the native object is left alone.
    /// </summary>
    public virtual void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            if(swigCMemOwn) {
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Torus(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          // Reached even when the handle was already zero, so an explicit Dispose always stops a
          // later finalizer run.
          global::System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Creates a new native torus through the parameterless entry point; this wrapper owns it.
    /// </summary>
    public gp_Torus() : this(OCCwrapCSharpPINVOKE.new_gp_Torus__SWIG_0(), true) {
      // Native errors are recorded rather than thrown across the boundary; checking right after
      // each call turns them into a managed exception before any result is used.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null theA3 reaches native code as a zero pointer through getCPtr; any rejection of the
    /// axes or radii surfaces as the pending exception.
    /// </summary>
    public gp_Torus(gp_Ax3 theA3, double theMajorRadius, double theMinorRadius) : this(OCCwrapCSharpPINVOKE.new_gp_Torus__SWIG_1(gp_Ax3.getCPtr(theA3), theMajorRadius, theMinorRadius), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Edits the native torus in place; every wrapper sharing this pointer sees the change.
    /// </summary>
    public void SetAxis(gp_Ax1 theA1) {
      OCCwrapCSharpPINVOKE.gp_Torus_SetAxis(swigCPtr, gp_Ax1.getCPtr(theA1));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetLocation(gp_Pnt theLoc) {
      OCCwrapCSharpPINVOKE.gp_Torus_SetLocation(swigCPtr, gp_Pnt.getCPtr(theLoc));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The value is passed unchecked; any validation happens natively and is reported through the
    /// pending-exception check.
    /// </summary>
    public void SetMajorRadius(double theMajorRadius) {
      OCCwrapCSharpPINVOKE.gp_Torus_SetMajorRadius(swigCPtr, theMajorRadius);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetMinorRadius(double theMinorRadius) {
      OCCwrapCSharpPINVOKE.gp_Torus_SetMinorRadius(swigCPtr, theMinorRadius);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetPosition(gp_Ax3 theA3) {
      OCCwrapCSharpPINVOKE.gp_Torus_SetPosition(swigCPtr, gp_Ax3.getCPtr(theA3));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Computed by the native side on each call from the current radii; nothing is cached here.
    /// </summary>
    public double Area() {
      double ret = OCCwrapCSharpPINVOKE.gp_Torus_Area(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Changes orientation in place; Direct reports the resulting handedness on the next call.
    /// </summary>
    public void UReverse() {
      OCCwrapCSharpPINVOKE.gp_Torus_UReverse(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void VReverse() {
      OCCwrapCSharpPINVOKE.gp_Torus_VReverse(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Direct() {
      bool ret = OCCwrapCSharpPINVOKE.gp_Torus_Direct(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned pointer is wrapped as owned, so the caller must dispose the axis even after
    /// this torus is disposed.
    /// </summary>
    public gp_Ax1 Axis() {
      gp_Ax1 ret = new gp_Ax1(OCCwrapCSharpPINVOKE.gp_Torus_Axis(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only the array's handle crosses the boundary and the ref argument is never reassigned, so
    /// any output lands in the native storage of the array passed in.
    /// </summary>
    public void Coefficients(ref TColStd.TColStd_Array1OfReal theCoef) {
      OCCwrapCSharpPINVOKE.gp_Torus_Coefficients(swigCPtr, TColStd.TColStd_Array1OfReal.getCPtr(theCoef));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The owned gp_Pnt lives independently of this wrapper's Dispose.
    /// </summary>
    public gp_Pnt Location() {
      gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.gp_Torus_Location(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a wrapper of type gp_Ax3, owned by the caller like the other accessors.
    /// </summary>
    public gp_Ax3 Position() {
      gp_Ax3 ret = new gp_Ax3(OCCwrapCSharpPINVOKE.gp_Torus_Position(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double MajorRadius() {
      double ret = OCCwrapCSharpPINVOKE.gp_Torus_MajorRadius(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double MinorRadius() {
      double ret = OCCwrapCSharpPINVOKE.gp_Torus_MinorRadius(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Volume() {
      double ret = OCCwrapCSharpPINVOKE.gp_Torus_Volume(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same ownership rule as Axis; YAxis below follows it too.
    /// </summary>
    public gp_Ax1 XAxis() {
      gp_Ax1 ret = new gp_Ax1(OCCwrapCSharpPINVOKE.gp_Torus_XAxis(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public gp_Ax1 YAxis() {
      gp_Ax1 ret = new gp_Ax1(OCCwrapCSharpPINVOKE.gp_Torus_YAxis(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Point-mirror in place; use Mirrored to get a separate owned result instead.
    /// </summary>
    public void Mirror(gp_Pnt theP) {
      OCCwrapCSharpPINVOKE.gp_Torus_Mirror__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the returned pointer as a new owned gp_Torus, separate from this wrapper's handle.
    /// </summary>
    public gp_Torus Mirrored(gp_Pnt theP) {
      gp_Torus ret = new gp_Torus(OCCwrapCSharpPINVOKE.gp_Torus_Mirrored__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Mirror(gp_Ax1 theA1) {
      OCCwrapCSharpPINVOKE.gp_Torus_Mirror__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Torus Mirrored(gp_Ax1 theA1) {
      gp_Torus ret = new gp_Torus(OCCwrapCSharpPINVOKE.gp_Torus_Mirrored__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The gp_Ax2 overload selects a distinct native entry point from the point and axis overloads.
    /// </summary>
    public void Mirror(gp_Ax2 theA2) {
      OCCwrapCSharpPINVOKE.gp_Torus_Mirror__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Torus Mirrored(gp_Ax2 theA2) {
      gp_Torus ret = new gp_Torus(OCCwrapCSharpPINVOKE.gp_Torus_Mirrored__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theAng goes to native code unchanged, with no unit conversion on this side.
    /// </summary>
    public void Rotate(gp_Ax1 theA1, double theAng) {
      OCCwrapCSharpPINVOKE.gp_Torus_Rotate(swigCPtr, gp_Ax1.getCPtr(theA1), theAng);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Torus Rotated(gp_Ax1 theA1, double theAng) {
      gp_Torus ret = new gp_Torus(OCCwrapCSharpPINVOKE.gp_Torus_Rotated(swigCPtr, gp_Ax1.getCPtr(theA1), theAng), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theS is forwarded as given; the result for zero or negative factors is decided natively.
    /// </summary>
    public void Scale(gp_Pnt theP, double theS) {
      OCCwrapCSharpPINVOKE.gp_Torus_Scale(swigCPtr, gp_Pnt.getCPtr(theP), theS);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Torus Scaled(gp_Pnt theP, double theS) {
      gp_Torus ret = new gp_Torus(OCCwrapCSharpPINVOKE.gp_Torus_Scaled(swigCPtr, gp_Pnt.getCPtr(theP), theS), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Applies theT in place; Transformed returns a new owned torus instead.
    /// </summary>
    public void Transform(gp_Trsf theT) {
      OCCwrapCSharpPINVOKE.gp_Torus_Transform(swigCPtr, gp_Trsf.getCPtr(theT));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Torus Transformed(gp_Trsf theT) {
      gp_Torus ret = new gp_Torus(OCCwrapCSharpPINVOKE.gp_Torus_Transformed(swigCPtr, gp_Trsf.getCPtr(theT)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Translate(gp_Vec theV) {
      OCCwrapCSharpPINVOKE.gp_Torus_Translate__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Torus Translated(gp_Vec theV) {
      gp_Torus ret = new gp_Torus(OCCwrapCSharpPINVOKE.gp_Torus_Translated__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The two points are passed in order to a separate entry point from the vector overload.
    /// </summary>
    public void Translate(gp_Pnt theP1, gp_Pnt theP2) {
      OCCwrapCSharpPINVOKE.gp_Torus_Translate__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Torus Translated(gp_Pnt theP1, gp_Pnt theP2) {
      gp_Torus ret = new gp_Torus(OCCwrapCSharpPINVOKE.gp_Torus_Translated__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Gives a separately owned native object, so disposing the copy never affects this wrapper.
    /// </summary>
    public gp_Torus MakeCopy() {
      gp_Torus ret = new gp_Torus(OCCwrapCSharpPINVOKE.gp_Torus_MakeCopy(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

        /// <summary>
        /// Value type carrying one wrapper reference; callers use it to choose between sharing the
        /// object and copying it.
        /// </summary>
        public struct CRef
        {
            public gp_Torus Ptr;

            public CRef(gp_Torus ptr)
            {
                Ptr = ptr;
            }

            /// <summary>
            /// Returns the same wrapper, so edits and Dispose through it affect the object the
            /// struct holds.
            /// </summary>
            public gp_Torus AsReference()
            {
                return Ptr;
            }

            /// <summary>
            /// Calls MakeCopy, so the result is owned by the caller. A default CRef has a null Ptr,
            /// and this method then throws NullReferenceException.
            /// </summary>
            public gp_Torus AsCopy()
            {
                return Ptr.MakeCopy();
            }
        }
    }
}
