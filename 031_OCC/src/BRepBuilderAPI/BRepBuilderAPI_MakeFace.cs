/*
 * Wraps a native face-building object so C# code can create faces from a face, an elementary
 * surface, a general surface or a wire, optionally bounded by parameter ranges or a wire. Each
 * constructor asks the native side for a new builder, keeps its pointer and owns it. Each call
 * rethrows any exception the native side left pending. After construction, callers can re-seed the
 * builder through Init, add wires with Add, read its status through Error and read the result
 * through Face. Dispose or the finalizer releases the native builder exactly once under a lock on
 * the instance.
 */
namespace OCC.BRepBuilderAPI {
  using Standard = OCC.Standard;
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Every public call forwards swigCPtr to a native entry point, so the instance is usable only
  /// while that pointer is nonzero.
  /// </summary>
  public class BRepBuilderAPI_MakeFace : BRepBuilderAPI_MakeShape {
    /// <summary>
    /// Holds the native pointer typed for this class, while the base class receives the pointer
    /// returned by BRepBuilderAPI_MakeFace_SWIGUpcast. Both refer to the same native object.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes it. The
    /// constructors below pass true.
    /// </summary>
    public BRepBuilderAPI_MakeFace(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeFace_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Same as the two-argument form, but also hands Parent to the base constructor.
    /// </summary>
    public BRepBuilderAPI_MakeFace(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeFace_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a handle with a zero pointer, so native calls receive a null pointer
    /// instead of a NullReferenceException being thrown here.
    /// </summary>
    public static HandleRef getCPtr(BRepBuilderAPI_MakeFace obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was not called, because Dispose suppresses finalization.
    /// </summary>
    ~BRepBuilderAPI_MakeFace() {
      Dispose();
    }

    /// <summary>
    /// Called twice, the first call deletes the native object and zeroes swigCPtr. The second call
    /// finds the handle zero and skips deletion, but still calls SuppressFinalize and base.Dispose.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // swigCMemOwn is inherited and is cleared before deletion and before base.Dispose, so
          // the base class sees the flag already cleared. A wrapper built with cMemoryOwn false
          // only forgets its pointer.
          if(swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeFace(swigCPtr);
          }
          // After this point every method passes a zero handle to native code.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The check runs after this(...) has already stored the pointer. If it throws, the caller gets
    /// no reference, and only the finalizer can release the native builder.
    /// </summary>
    public BRepBuilderAPI_MakeFace() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Starts from an existing face.
    /// </summary>
    public BRepBuilderAPI_MakeFace(OCC.TopoDS.TopoDS_Face F) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each elementary-surface overload differs only in the native entry point and the getCPtr of
    /// its geometry type. The geometry is passed by handle, not converted.
    /// </summary>
    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Pln P) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_2(OCC.gp.gp_Pln.getCPtr(P)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Cylinder C) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_3(OCC.gp.gp_Cylinder.getCPtr(C)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Cone C) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_4(OCC.gp.gp_Cone.getCPtr(C)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Sphere S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_5(OCC.gp.gp_Sphere.getCPtr(S)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Torus C) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_6(OCC.gp.gp_Torus.getCPtr(C)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Geom_Surface overloads obtain their pointer through Standard_Transient.getCPtr, the lookup
    /// of the base class, not one of Geom_Surface. TolDegen is forwarded unchanged.
    /// </summary>
    public BRepBuilderAPI_MakeFace(OCC.Geom.Geom_Surface S, double TolDegen) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_7(OCC.Standard.Standard_Transient.getCPtr(S), TolDegen), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The four bounds go to native code as given, for example UMin 0, UMax 2, VMin -1, VMax 1. No
    /// ordering or range check happens in C#.
    /// </summary>
    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Pln P, double UMin, double UMax, double VMin, double VMax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_8(OCC.gp.gp_Pln.getCPtr(P), UMin, UMax, VMin, VMax), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Cylinder C, double UMin, double UMax, double VMin, double VMax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_9(OCC.gp.gp_Cylinder.getCPtr(C), UMin, UMax, VMin, VMax), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Cone C, double UMin, double UMax, double VMin, double VMax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_10(OCC.gp.gp_Cone.getCPtr(C), UMin, UMax, VMin, VMax), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Sphere S, double UMin, double UMax, double VMin, double VMax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_11(OCC.gp.gp_Sphere.getCPtr(S), UMin, UMax, VMin, VMax), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Torus C, double UMin, double UMax, double VMin, double VMax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_12(OCC.gp.gp_Torus.getCPtr(C), UMin, UMax, VMin, VMax), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.Geom.Geom_Surface S, double UMin, double UMax, double VMin, double VMax, double TolDegen) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_13(OCC.Standard.Standard_Transient.getCPtr(S), UMin, UMax, VMin, VMax, TolDegen), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// OnlyPlane is forwarded as is. The one-argument overload below calls a separate native entry
    /// point and omits the flag.
    /// </summary>
    public BRepBuilderAPI_MakeFace(OCC.TopoDS.TopoDS_Wire W, bool OnlyPlane) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_14(OCC.TopoDS.TopoDS_Wire.getCPtr(W), OnlyPlane), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.TopoDS.TopoDS_Wire W) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_15(OCC.TopoDS.TopoDS_Wire.getCPtr(W)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Inside is forwarded unchanged. Each surface type has a variant with Inside and one without,
    /// and each variant maps to its own native constructor.
    /// </summary>
    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Pln P, OCC.TopoDS.TopoDS_Wire W, bool Inside) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_16(OCC.gp.gp_Pln.getCPtr(P), OCC.TopoDS.TopoDS_Wire.getCPtr(W), Inside), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Pln P, OCC.TopoDS.TopoDS_Wire W) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_17(OCC.gp.gp_Pln.getCPtr(P), OCC.TopoDS.TopoDS_Wire.getCPtr(W)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Cylinder C, OCC.TopoDS.TopoDS_Wire W, bool Inside) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_18(OCC.gp.gp_Cylinder.getCPtr(C), OCC.TopoDS.TopoDS_Wire.getCPtr(W), Inside), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Cylinder C, OCC.TopoDS.TopoDS_Wire W) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_19(OCC.gp.gp_Cylinder.getCPtr(C), OCC.TopoDS.TopoDS_Wire.getCPtr(W)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Cone C, OCC.TopoDS.TopoDS_Wire W, bool Inside) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_20(OCC.gp.gp_Cone.getCPtr(C), OCC.TopoDS.TopoDS_Wire.getCPtr(W), Inside), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Cone C, OCC.TopoDS.TopoDS_Wire W) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_21(OCC.gp.gp_Cone.getCPtr(C), OCC.TopoDS.TopoDS_Wire.getCPtr(W)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Sphere S, OCC.TopoDS.TopoDS_Wire W, bool Inside) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_22(OCC.gp.gp_Sphere.getCPtr(S), OCC.TopoDS.TopoDS_Wire.getCPtr(W), Inside), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Sphere S, OCC.TopoDS.TopoDS_Wire W) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_23(OCC.gp.gp_Sphere.getCPtr(S), OCC.TopoDS.TopoDS_Wire.getCPtr(W)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Torus C, OCC.TopoDS.TopoDS_Wire W, bool Inside) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_24(OCC.gp.gp_Torus.getCPtr(C), OCC.TopoDS.TopoDS_Wire.getCPtr(W), Inside), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.gp.gp_Torus C, OCC.TopoDS.TopoDS_Wire W) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_25(OCC.gp.gp_Torus.getCPtr(C), OCC.TopoDS.TopoDS_Wire.getCPtr(W)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.Geom.Geom_Surface S, OCC.TopoDS.TopoDS_Wire W, bool Inside) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_26(OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopoDS.TopoDS_Wire.getCPtr(W), Inside), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepBuilderAPI_MakeFace(OCC.Geom.Geom_Surface S, OCC.TopoDS.TopoDS_Wire W) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_27(OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopoDS.TopoDS_Wire.getCPtr(W)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Combines an existing face with a wire in one native call.
    /// </summary>
    public BRepBuilderAPI_MakeFace(OCC.TopoDS.TopoDS_Face F, OCC.TopoDS.TopoDS_Wire W) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_28(OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.TopoDS.TopoDS_Wire.getCPtr(W)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reuses the native builder already held in swigCPtr instead of allocating a new one. Calling
    /// it after Dispose passes a zero handle.
    /// </summary>
    public void Init(OCC.TopoDS.TopoDS_Face F) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeFace_Init__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Bound and TolDegen pass straight through. The surface pointer again comes from the
    /// Standard_Transient lookup.
    /// </summary>
    public void Init(OCC.Geom.Geom_Surface S, bool Bound, double TolDegen) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeFace_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), Bound, TolDegen);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like the bounded Geom_Surface constructor, but applied to the existing builder.
    /// </summary>
    public void Init(OCC.Geom.Geom_Surface S, double UMin, double UMax, double VMin, double VMax, double TolDegen) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeFace_Init__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), UMin, UMax, VMin, VMax, TolDegen);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sends the wire to the builder currently held. Calls can repeat, and each one makes a
    /// separate native call.
    /// </summary>
    public void Add(OCC.TopoDS.TopoDS_Wire W) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeFace_Add(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(W));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native result is an integer cast directly to BRepBuilderAPI_FaceError. C# does not check
    /// that the value is a defined member of the enum.
    /// </summary>
    public BRepBuilderAPI_FaceError Error() {
      BRepBuilderAPI_FaceError ret = (BRepBuilderAPI_FaceError)OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeFace_Error(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call wraps the returned pointer in a new TopoDS_Face marked as owning it, so two calls
    /// produce two independent wrappers.
    /// </summary>
    public OCC.TopoDS.TopoDS_Face Face() {
      OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeFace_Face(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
