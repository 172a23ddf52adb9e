/*
 * Wraps a native projector that maps 3D points and vectors into a 2D view. It is built from an
 * axis system or a transformation, together with a perspective flag and a focus value. Every
 * method forwards its arguments as native handles through OCCwrapCSharpPINVOKE and rethrows any
 * exception the native call left pending. Output arguments are filled by writing through the
 * handles of objects the caller already holds, while transformations, lines and copies come back
 * as new wrappers that own their native objects. CRef lets a caller choose between sharing this
 * wrapper and taking a copy of it.
 */
namespace OCC.HLRAlgo {
    using System;
    using System.Runtime.InteropServices;
    
public class HLRAlgo_Projector : IDisposable {
  /// <summary>
  /// Native pointer to the projector. HandleRef keeps this wrapper alive during native calls, and
  /// Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native projector.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Keeps the owning wrapper reachable for a non-owning projector, so the owner's finalizer cannot
  /// delete the shared native object first.
  /// </summary>
  protected object swigParent;
  public HLRAlgo_Projector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HLRAlgo_Projector(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(HLRAlgo_Projector obj) {
    // A null projector becomes a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HLRAlgo_Projector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises concurrent Dispose calls, so the native delete is reached at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the delete so that a repeated call cannot delete the same projector
            // again.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_HLRAlgo_Projector(swigCPtr);
          }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each constructor creates the native projector and takes ownership of it, then checks for a
  /// pending native exception.
  /// </summary>
  public HLRAlgo_Projector() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_Projector__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRAlgo_Projector(OCC.gp.gp_Ax2 CS) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_Projector__SWIG_1(OCC.gp.gp_Ax2.getCPtr(CS)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRAlgo_Projector(OCC.gp.gp_Ax2 CS, double Focus) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_Projector__SWIG_2(OCC.gp.gp_Ax2.getCPtr(CS), Focus), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRAlgo_Projector(OCC.gp.gp_Trsf T, bool Persp, double Focus) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_Projector__SWIG_3(OCC.gp.gp_Trsf.getCPtr(T), Persp, Focus), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// v1, v2 and v3 are passed as handles, the same kind of argument that Directions later fills
  /// with three 2D vectors.
  /// </summary>
  public HLRAlgo_Projector(OCC.gp.gp_Trsf T, bool Persp, double Focus, OCC.gp.gp_Vec2d v1, OCC.gp.gp_Vec2d v2, OCC.gp.gp_Vec2d v3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_Projector__SWIG_4(OCC.gp.gp_Trsf.getCPtr(T), Persp, Focus, OCC.gp.gp_Vec2d.getCPtr(v1), OCC.gp.gp_Vec2d.getCPtr(v2), OCC.gp.gp_Vec2d.getCPtr(v3)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reconfigures this native projector in place, using the same three inputs as the matching
  /// constructor.
  /// </summary>
  public void Set(OCC.gp.gp_Trsf T, bool Persp, double Focus) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Set(swigCPtr, OCC.gp.gp_Trsf.getCPtr(T), Persp, Focus);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Directions(ref OCC.gp.gp_Vec2d D1, ref OCC.gp.gp_Vec2d D2, ref OCC.gp.gp_Vec2d D3) {
    // The ref variables are never reassigned here. The native call writes into the objects they
    // already refer to, so the results land in the caller's existing instances.
    OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Directions(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(D1), OCC.gp.gp_Vec2d.getCPtr(D2), OCC.gp.gp_Vec2d.getCPtr(D3));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Scaled(bool On) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Scaled__SWIG_0(swigCPtr, On);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Scaled() {
    // The parameterless overload calls its own native entry rather than passing a default value
    // from managed code.
    OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Scaled__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Perspective() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Perspective(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Trsf Transformation() {
    // The returned transformation wrapper owns its native object, so disposing it deletes only
    // that object.
    OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Transformation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Trsf InvertedTransformation() {
    OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_InvertedTransformation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Trsf FullTransformation() {
    OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_FullTransformation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Focus() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Focus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transform(ref OCC.gp.gp_Vec D) {
    // D is changed in place through its handle; the ref itself is not reassigned.
    OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Transform__SWIG_0(swigCPtr, OCC.gp.gp_Vec.getCPtr(D));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Transform(ref OCC.gp.gp_Pnt Pnt) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Transform__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(Pnt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Project(OCC.gp.gp_Pnt P, ref OCC.gp.gp_Pnt2d Pout) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Project__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Pnt2d.getCPtr(Pout));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Project(OCC.gp.gp_Pnt P, ref double X, ref double Y, ref double Z) {
    // Unlike the other overloads, X, Y and Z are marshalled as ref doubles, so the native results
    // are copied back into the caller's variables.
    OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Project__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), ref X, ref Y, ref Z);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Project(OCC.gp.gp_Pnt P, OCC.gp.gp_Vec D1, ref OCC.gp.gp_Pnt2d Pout, ref OCC.gp.gp_Vec2d D1out) {
    // P and D1 are inputs. Pout and D1out receive the results through their handles.
    OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Project__SWIG_2(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Vec.getCPtr(D1), OCC.gp.gp_Pnt2d.getCPtr(Pout), OCC.gp.gp_Vec2d.getCPtr(D1out));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Lin Shoot(double X, double Y) {
    // Returns an owned line for the view coordinates X and Y.
    OCC.gp.gp_Lin ret = new OCC.gp.gp_Lin(OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Shoot(swigCPtr, X, Y), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HLRAlgo_Projector MakeCopy() {
    // The result owns its native projector and keeps no parent link to this wrapper.
    HLRAlgo_Projector ret = new HLRAlgo_Projector(OCC.SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Carries a projector wrapper so that the caller can choose between sharing it and copying it.
  /// </summary>
  public struct CRef {
    public HLRAlgo_Projector Ptr;
    public CRef(HLRAlgo_Projector ptr) { Ptr = ptr; }
    /// <summary>
    /// Returns the same wrapper, so disposing the result disposes the shared projector.
    /// </summary>
    public HLRAlgo_Projector AsReference() { return Ptr; }
    /// <summary>
    /// Calls MakeCopy on each use, so every call gives a new owned projector. A default CRef has a
    /// null Ptr, and this line then throws NullReferenceException.
    /// </summary>
    public HLRAlgo_Projector AsCopy() { return Ptr.MakeCopy(); }
  }
}

}
