/*
 * Wraps a native quadric built from a plane, sphere, cylinder or cone, which can be queried for
 * ten coefficients and a list of special points. Unlike the pixmap wrappers, it manages the native
 * pointer itself. swigCPtr holds the pointer, swigCMemOwn records whether Dispose must delete it,
 * and swigParent keeps an owning object reachable for non-owning wrappers. Each native call is
 * followed by a SWIGPendingException check that rethrows a recorded native error. Dispose, whether
 * called directly or from the finalizer, deletes an owned native object at most once and then
 * zeroes the handle.
 */
namespace OCC.IntAna {
  using System;
  using System.Runtime.InteropServices;

  public class IntAna_Quadric : IDisposable {
    /// <summary>
    /// HandleRef ties the native pointer to this wrapper, so the GC will not finalize it during a
    /// P/Invoke call that uses the pointer. It becomes zero after Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object. It is cleared before the delete, so
    /// the delete runs only once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only by the three-argument constructor when the wrapper does not own its pointer. It
    /// holds a reference that keeps the parent from being collected.
    /// </summary>
    protected object swigParent;

    public IntAna_Quadric(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Parent is stored only when cMemoryOwn is false; an owning wrapper ignores it.
    /// </summary>
    public IntAna_Quadric(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(IntAna_Quadric obj) {
      // A null wrapper maps to a zero handle, so a null pointer reaches the native side instead of
      // a NullReferenceException being thrown here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose on the finalizer thread when the caller never did, so an owned native object is
    /// still deleted.
    /// </summary>
    ~IntAna_Quadric() {
      Dispose();
    }

    /// <summary>
    /// Lets a caller choose between sharing the existing wrapper (AsReference) and getting a new
    /// native copy (AsCopy, via MakeCopy). With a null Ptr, AsReference returns null but AsCopy
    /// throws NullReferenceException.
    /// </summary>
    public struct CRef {
      public IntAna_Quadric Ptr;

      public CRef(IntAna_Quadric ptr) {
        this.Ptr = ptr;
      }

      public IntAna_Quadric AsReference() {
        return this.Ptr;
      }

      public IntAna_Quadric AsCopy() {
        return this.Ptr.MakeCopy();
      }
    }

    public virtual void Dispose() {
      // Locking on this serialises concurrent Dispose calls. For example, two calls in a row
      // delete once, because the second sees a zero handle.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the native delete, so a repeated Dispose cannot delete
            // twice.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntAna_Quadric(swigCPtr);
          }
          // Non-owning wrappers are zeroed too, so later calls through this instance pass a null
          // pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs even when there was nothing to delete, so the finalizer does not repeat the work.
        GC.SuppressFinalize(this);
      }
    }
    /// <summary>
    /// Default native quadric, owned by this wrapper (true).
    /// </summary>
    public IntAna_Quadric() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_Quadric__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each shape constructor creates a new owned native quadric from the given shape. The shape
    /// wrapper is only passed by handle and is not stored.
    /// </summary>
    public IntAna_Quadric(OCC.gp.gp_Pln P) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_Quadric__SWIG_1(OCC.gp.gp_Pln.getCPtr(P)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public IntAna_Quadric(OCC.gp.gp_Sphere Sph) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_Quadric__SWIG_2(OCC.gp.gp_Sphere.getCPtr(Sph)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public IntAna_Quadric(OCC.gp.gp_Cylinder Cyl) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_Quadric__SWIG_3(OCC.gp.gp_Cylinder.getCPtr(Cyl)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public IntAna_Quadric(OCC.gp.gp_Cone Cone) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntAna_Quadric__SWIG_4(OCC.gp.gp_Cone.getCPtr(Cone)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The SetQuadric overloads act on this same native object through swigCPtr rather than
    /// allocating a new one.
    /// </summary>
    public void SetQuadric(OCC.gp.gp_Pln P) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Quadric_SetQuadric__SWIG_0(swigCPtr, OCC.gp.gp_Pln.getCPtr(P));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetQuadric(OCC.gp.gp_Sphere Sph) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Quadric_SetQuadric__SWIG_1(swigCPtr, OCC.gp.gp_Sphere.getCPtr(Sph));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetQuadric(OCC.gp.gp_Cone Con) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Quadric_SetQuadric__SWIG_2(swigCPtr, OCC.gp.gp_Cone.getCPtr(Con));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetQuadric(OCC.gp.gp_Cylinder Cyl) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Quadric_SetQuadric__SWIG_3(swigCPtr, OCC.gp.gp_Cylinder.getCPtr(Cyl));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The ten values come back through ref parameters in one native call. As C# requires for ref,
    /// callers must assign the locals before the call.
    /// </summary>
    public void Coefficients(ref double xCXX, ref double xCYY, ref double xCZZ, ref double xCXY, ref double xCXZ, ref double xCYZ, ref double xCX, ref double xCY, ref double xCZ, ref double xCCte) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Quadric_Coefficients(swigCPtr, ref xCXX, ref xCYY, ref xCZZ, ref xCXY, ref xCXZ, ref xCYZ, ref xCX, ref xCY, ref xCZ, ref xCCte);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same ten ref values as Coefficients, with Axis passed as an extra gp_Ax3 input to the native
    /// call.
    /// </summary>
    public void NewCoefficients(ref double xCXX, ref double xCYY, ref double xCZZ, ref double xCXY, ref double xCXZ, ref double xCYZ, ref double xCX, ref double xCY, ref double xCZ, ref double xCCte, OCC.gp.gp_Ax3 Axis) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Quadric_NewCoefficients(swigCPtr, ref xCXX, ref xCYY, ref xCZZ, ref xCXY, ref xCXZ, ref xCYZ, ref xCX, ref xCY, ref xCZ, ref xCCte, OCC.gp.gp_Ax3.getCPtr(Axis));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a non-owning list wrapper (false) with this passed as parent. The list does not
    /// claim the native points, and it can keep this quadric reachable while it is in use.
    /// </summary>
    public OCC.NCollection.NCollection_List_gp_Pnt SpecialPoints() {
      OCC.NCollection.NCollection_List_gp_Pnt ret = new OCC.NCollection.NCollection_List_gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Quadric_SpecialPoints(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The new wrapper owns the returned native pointer (true), so that wrapper's own Dispose
    /// deletes it.
    /// </summary>
    public IntAna_Quadric MakeCopy() {
      IntAna_Quadric ret = new IntAna_Quadric(OCC.SWIG.OCCwrapCSharpPINVOKE.IntAna_Quadric_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
