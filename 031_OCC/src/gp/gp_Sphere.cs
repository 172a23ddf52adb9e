/*
 * Wraps a native sphere and forwards each call through P/Invoke with the stored pointer, then
 * rethrows any exception the native side left pending. The sphere is described by a gp_Ax3
 * coordinate system and a radius; setters replace either one, while Area, Volume and Coefficients
 * derive values from them. Geometry results, including the centre, the position and the -ed forms
 * of the transformations, come back as new wrappers that own their native objects. The plain verb
 * forms of the transformations change this sphere instead.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.gp {

  /// <summary>
  /// Managed handle over a native sphere, placed by a coordinate system whose origin is the centre.
  /// </summary>
  public class gp_Sphere : IDisposable {
    /// <summary>
    /// This is the native pointer; it becomes IntPtr.Zero once disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Set when this wrapper owns the native sphere. It is cleared before deletion, so a repeated
    /// Dispose cannot delete again.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Held only for borrowed pointers, so the owner of the memory outlives this wrapper.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Wraps an existing pointer; with cMemoryOwn true, Dispose deletes it.
    /// </summary>
    public gp_Sphere(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public gp_Sphere(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// Null maps to a zero handle rather than throwing.
    /// </summary>
    public static HandleRef getCPtr(gp_Sphere obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Acts as a finalizer fallback: an undisposed owning wrapper still frees its native sphere, at
    /// a time the GC picks.
    /// </summary>
    ~gp_Sphere() {
      Dispose();
    }

    /// <summary>
    /// Locked and idempotent. The zeroed handle makes later calls skip deletion, and
    /// SuppressFinalize stops the finalizer from running Dispose again.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Sphere(swigCPtr);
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
      public gp_Sphere Ptr;
      public CRef(gp_Sphere ptr) {
        Ptr = ptr;
      }
      public gp_Sphere AsReference() {
        return Ptr;
      }
      /// <summary>
      /// Makes a deep copy through MakeCopy; throws NullReferenceException if Ptr is null.
      /// </summary>
      public gp_Sphere AsCopy() {
        return Ptr.MakeCopy();
      }
    }

    /// <summary>
    /// The copy has ownership set, so it must be disposed independently of this sphere.
    /// </summary>
    public gp_Sphere MakeCopy() {
      gp_Sphere ret = new gp_Sphere(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_MakeCopy(swigCPtr), true);
      // Rethrows a native error recorded during the copy before the wrapper is returned.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public gp_Sphere() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Sphere__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The centre and orientation come from theA3, and the size from theRadius.
    /// </summary>
    public gp_Sphere(OCC.gp.gp_Ax3 theA3, double theRadius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Sphere__SWIG_1(OCC.gp.gp_Ax3.getCPtr(theA3), theRadius), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Moves the centre; the radius and axis directions stay as they were.
    /// </summary>
    public void SetLocation(OCC.gp.gp_Pnt theLoc) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_SetLocation(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theLoc));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetPosition(OCC.gp.gp_Ax3 theA3) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_SetPosition(swigCPtr, OCC.gp.gp_Ax3.getCPtr(theA3));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Changes only the radius; the centre and orientation are kept.
    /// </summary>
    public void SetRadius(double theR) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_SetRadius(swigCPtr, theR);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Surface area is 4πr²: a radius of 2 gives 16π, about 50.27.
    /// </summary>
    public double Area() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Area(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Ten values come back through ref parameters. Each must be a definitely assigned variable,
    /// and their order follows the parameter names.
    /// </summary>
    public void Coefficients(ref double theA1, ref double theA2, ref double theA3, ref double theB1, ref double theB2, ref double theB3, ref double theC1, ref double theC2, ref double theC3, ref double theD) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Coefficients(swigCPtr, ref theA1, ref theA2, ref theA3, ref theB1, ref theB2, ref theB3, ref theC1, ref theC2, ref theC3, ref theD);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call reverses one parametric direction in place and flips the handedness that Direct
    /// reports.
    /// </summary>
    public void UReverse() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_UReverse(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void VReverse() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_VReverse(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Direct() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Direct(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the centre as a newly owned point.
    /// </summary>
    public OCC.gp.gp_Pnt Location() {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Location(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Ax3 Position() {
      OCC.gp.gp_Ax3 ret = new OCC.gp.gp_Ax3(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Position(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Radius() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Radius(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Volume is 4πr³/3: a radius of 2 gives 32π/3, about 33.51.
    /// </summary>
    public double Volume() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Volume(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// XAxis and YAxis return new owned axes through the centre.
    /// </summary>
    public OCC.gp.gp_Ax1 XAxis() {
      OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_XAxis(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Ax1 YAxis() {
      OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_YAxis(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Point symmetry through theP: the centre moves to its mirror image, and the radius stays the
    /// same.
    /// </summary>
    public void Mirror(OCC.gp.gp_Pnt theP) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Mirror(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Sphere Mirrored(OCC.gp.gp_Pnt theP) {
      OCC.gp.gp_Sphere ret = new OCC.gp.gp_Sphere(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Mirrored(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The angle is in radians. A rotation moves the centre and turns the axes but leaves the
    /// radius unchanged.
    /// </summary>
    public void Rotate(OCC.gp.gp_Ax1 theA1, double theAng) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Rotate(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1), theAng);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Sphere Rotated(OCC.gp.gp_Ax1 theA1, double theAng) {
      OCC.gp.gp_Sphere ret = new OCC.gp.gp_Sphere(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Rotated(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1), theAng), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Scales about theP. For example, a sphere of radius 2 centred at (1, 0, 0), scaled about the
    /// origin by 3, ends with radius 6 centred at (3, 0, 0).
    /// </summary>
    public void Scale(OCC.gp.gp_Pnt theP, double theS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Scale(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP), theS);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the scaled sphere as a new owned wrapper.
    /// </summary>
    public OCC.gp.gp_Sphere Scaled(OCC.gp.gp_Pnt theP, double theS) {
      OCC.gp.gp_Sphere ret = new OCC.gp.gp_Sphere(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Scaled(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP), theS), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Applies a general transformation in place; Transformed returns the result as a new owned
    /// sphere.
    /// </summary>
    public void Transform(OCC.gp.gp_Trsf theT) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Transform(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theT));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Sphere Transformed(OCC.gp.gp_Trsf theT) {
      OCC.gp.gp_Sphere ret = new OCC.gp.gp_Sphere(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Transformed(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theT)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Shifts the centre by theV and leaves the radius unchanged. For example, centre (0, 0, 0)
    /// with theV = (1, 2, 3) ends at (1, 2, 3).
    /// </summary>
    public void Translate(OCC.gp.gp_Vec theV) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Translate(swigCPtr, OCC.gp.gp_Vec.getCPtr(theV));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Makes the same shift, returned as a new owned sphere.
    /// </summary>
    public OCC.gp.gp_Sphere Translated(OCC.gp.gp_Vec theV) {
      OCC.gp.gp_Sphere ret = new OCC.gp.gp_Sphere(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Sphere_Translated(swigCPtr, OCC.gp.gp_Vec.getCPtr(theV)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
