/*
 * Wraps a native evolved-shape builder that is reached through an unmanaged handle and called
 * through P/Invoke. Each constructor creates the native object and owns it, from a wire or a face
 * spine, a wire profile and an axis system, with optional join type and solid flag. The Perform
 * overloads take the same inputs and run again on that same native object. After every native call
 * a pending native error is rethrown as a managed exception. Results come back as new wrappers,
 * owning ones for shapes and a non-owning list tied to this object for generated shapes.
 */
namespace OCC.BRepFill {
using System;
using System.Runtime.InteropServices;

public class BRepFill_Evolved : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef so this wrapper stays reachable while a P/Invoke call
  /// uses it; Dispose sets it to zero, which marks the object as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before the delete so a later
  /// Dispose or the finalizer cannot delete it twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the owning managed object alive while this wrapper only borrows its native memory.
  /// </summary>
  protected object swigParent;

  public BRepFill_Evolved(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only for a non-owning wrapper, since an owning one controls its own
  /// native lifetime.
  /// </summary>
  public BRepFill_Evolved(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// managed NullReferenceException being thrown.
  /// </summary>
  public static HandleRef getCPtr(BRepFill_Evolved obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer covers wrappers never disposed explicitly; it goes through the same Dispose
  /// path.
  /// </summary>
  ~BRepFill_Evolved() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises a Dispose call with the finalizer or other threads. A second call finds a
  /// zero handle and skips the delete, so repeated Dispose is harmless; a non-owning wrapper only
  /// drops its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepFill_Evolved(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty native builder and owns it. Native errors are recorded rather than thrown
  /// across the boundary, so the Pending check here turns them into a managed exception.
  /// </summary>
  public BRepFill_Evolved() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Evolved__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The join type crosses the boundary as its integer enum value; the new native object is owned
  /// by this wrapper.
  /// </summary>
  public BRepFill_Evolved(OCC.TopoDS.TopoDS_Wire Spine, OCC.TopoDS.TopoDS_Wire Profile, OCC.gp.gp_Ax3 AxeProf, OCC.GeomAbs.GeomAbs_JoinType Join, bool Solid) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Evolved__SWIG_1(OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), OCC.TopoDS.TopoDS_Wire.getCPtr(Profile), OCC.gp.gp_Ax3.getCPtr(AxeProf), (int)Join, Solid), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the five-argument wire overload but without the solid flag, which is left to the
  /// native overload.
  /// </summary>
  public BRepFill_Evolved(OCC.TopoDS.TopoDS_Wire Spine, OCC.TopoDS.TopoDS_Wire Profile, OCC.gp.gp_Ax3 AxeProf, OCC.GeomAbs.GeomAbs_JoinType Join) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Evolved__SWIG_2(OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), OCC.TopoDS.TopoDS_Wire.getCPtr(Profile), OCC.gp.gp_Ax3.getCPtr(AxeProf), (int)Join), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only spine, profile and axis system to the native overload.
  /// </summary>
  public BRepFill_Evolved(OCC.TopoDS.TopoDS_Wire Spine, OCC.TopoDS.TopoDS_Wire Profile, OCC.gp.gp_Ax3 AxeProf) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Evolved__SWIG_3(OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), OCC.TopoDS.TopoDS_Wire.getCPtr(Profile), OCC.gp.gp_Ax3.getCPtr(AxeProf)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Face spine variant of the full constructor.
  /// </summary>
  public BRepFill_Evolved(OCC.TopoDS.TopoDS_Face Spine, OCC.TopoDS.TopoDS_Wire Profile, OCC.gp.gp_Ax3 AxeProf, OCC.GeomAbs.GeomAbs_JoinType Join, bool Solid) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Evolved__SWIG_4(OCC.TopoDS.TopoDS_Face.getCPtr(Spine), OCC.TopoDS.TopoDS_Wire.getCPtr(Profile), OCC.gp.gp_Ax3.getCPtr(AxeProf), (int)Join, Solid), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepFill_Evolved(OCC.TopoDS.TopoDS_Face Spine, OCC.TopoDS.TopoDS_Wire Profile, OCC.gp.gp_Ax3 AxeProf, OCC.GeomAbs.GeomAbs_JoinType Join) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Evolved__SWIG_5(OCC.TopoDS.TopoDS_Face.getCPtr(Spine), OCC.TopoDS.TopoDS_Wire.getCPtr(Profile), OCC.gp.gp_Ax3.getCPtr(AxeProf), (int)Join), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepFill_Evolved(OCC.TopoDS.TopoDS_Face Spine, OCC.TopoDS.TopoDS_Wire Profile, OCC.gp.gp_Ax3 AxeProf) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Evolved__SWIG_6(OCC.TopoDS.TopoDS_Face.getCPtr(Spine), OCC.TopoDS.TopoDS_Wire.getCPtr(Profile), OCC.gp.gp_Ax3.getCPtr(AxeProf)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs the build again on the existing native object with a wire spine. Any native error raised
  /// during the call surfaces as an exception after it returns.
  /// </summary>
  public void Perform(OCC.TopoDS.TopoDS_Wire Spine, OCC.TopoDS.TopoDS_Wire Profile, OCC.gp.gp_Ax3 AxeProf, OCC.GeomAbs.GeomAbs_JoinType Join, bool Solid) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Evolved_Perform__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), OCC.TopoDS.TopoDS_Wire.getCPtr(Profile), OCC.gp.gp_Ax3.getCPtr(AxeProf), (int)Join, Solid);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.TopoDS.TopoDS_Wire Spine, OCC.TopoDS.TopoDS_Wire Profile, OCC.gp.gp_Ax3 AxeProf, OCC.GeomAbs.GeomAbs_JoinType Join) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Evolved_Perform__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), OCC.TopoDS.TopoDS_Wire.getCPtr(Profile), OCC.gp.gp_Ax3.getCPtr(AxeProf), (int)Join);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.TopoDS.TopoDS_Wire Spine, OCC.TopoDS.TopoDS_Wire Profile, OCC.gp.gp_Ax3 AxeProf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Evolved_Perform__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), OCC.TopoDS.TopoDS_Wire.getCPtr(Profile), OCC.gp.gp_Ax3.getCPtr(AxeProf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Face spine counterpart of the full Perform overload.
  /// </summary>
  public void Perform(OCC.TopoDS.TopoDS_Face Spine, OCC.TopoDS.TopoDS_Wire Profile, OCC.gp.gp_Ax3 AxeProf, OCC.GeomAbs.GeomAbs_JoinType Join, bool Solid) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Evolved_Perform__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(Spine), OCC.TopoDS.TopoDS_Wire.getCPtr(Profile), OCC.gp.gp_Ax3.getCPtr(AxeProf), (int)Join, Solid);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.TopoDS.TopoDS_Face Spine, OCC.TopoDS.TopoDS_Wire Profile, OCC.gp.gp_Ax3 AxeProf, OCC.GeomAbs.GeomAbs_JoinType Join) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Evolved_Perform__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(Spine), OCC.TopoDS.TopoDS_Wire.getCPtr(Profile), OCC.gp.gp_Ax3.getCPtr(AxeProf), (int)Join);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.TopoDS.TopoDS_Face Spine, OCC.TopoDS.TopoDS_Wire Profile, OCC.gp.gp_Ax3 AxeProf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Evolved_Perform__SWIG_5(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(Spine), OCC.TopoDS.TopoDS_Wire.getCPtr(Profile), OCC.gp.gp_Ax3.getCPtr(AxeProf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the native builder finished; check it before reading Shape, Top, Bottom or
  /// GeneratedShapes.
  /// </summary>
  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Evolved_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape Shape() {
    // The returned wrapper owns its native shape and deletes it on its own Dispose, apart from
    // this builder's lifetime.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Evolved_Shape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopTools.TopTools_ListOfShape GeneratedShapes(OCC.TopoDS.TopoDS_Shape SpineShape, OCC.TopoDS.TopoDS_Shape ProfShape) {
    // The list wrapper is non-owning and keeps this builder as its parent, so the builder is not
    // finalized while the list is reachable. The builder must not be disposed while the list is
    // still in use.
    OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Evolved_GeneratedShapes(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(SpineShape), OCC.TopoDS.TopoDS_Shape.getCPtr(ProfShape)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.GeomAbs.GeomAbs_JoinType JoinType() {
    // The native int is cast back to the managed enum without a range check.
    OCC.GeomAbs.GeomAbs_JoinType ret = (OCC.GeomAbs.GeomAbs_JoinType)OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Evolved_JoinType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape Top() {
    // Like Shape, returns a wrapper that owns its native shape.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Evolved_Top(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape Bottom() {
    // Same ownership as Top: the caller's wrapper owns the returned native shape.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Evolved_Bottom(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
