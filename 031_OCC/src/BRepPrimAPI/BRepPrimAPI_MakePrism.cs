/*
 * Wraps a native prism sweep: a shape is swept along either a gp_Vec or a gp_Dir, and the
 * constructor chosen decides which native entry point receives the arguments. Build, with or
 * without a progress range, runs the construction. FirstShape and LastShape return new owning
 * wrappers, either with no argument or for a supplied shape. Prism exposes the underlying sweep
 * object as a non-owning wrapper tied to this builder. Disposal deletes the native object only
 * when this wrapper owns it, and each native call is followed by a check that turns a pending
 * native error into a managed exception.
 */
namespace OCC.BRepPrimAPI {

using global::System;
using global::System.Runtime.InteropServices;

public class BRepPrimAPI_MakePrism : BRepPrimAPI_MakeSweep {
  private HandleRef swigCPtr;

  /// <summary>
  /// Used when the native pointer already exists. cMemoryOwn decides whether Dispose will delete
  /// it.
  /// </summary>
  public BRepPrimAPI_MakePrism(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakePrism_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as above, but a parent object is also handed to the base. Prism below passes this builder
  /// as that argument to another wrapper's constructor.
  /// </summary>
  public BRepPrimAPI_MakePrism(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakePrism_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepPrimAPI_MakePrism obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose. Its zero-handle check means a repeated call deletes
  /// nothing.
  /// </summary>
  ~BRepPrimAPI_MakePrism() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on this keeps the finalizer and an explicit Dispose from deleting the same native
    // object concurrently.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakePrism(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Vector form with every flag given. The pending-error check runs after the native object
  /// exists, so a native failure throws from the body of this constructor.
  /// </summary>
  public BRepPrimAPI_MakePrism(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Vec V, bool Copy, bool Canonize) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakePrism__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Vec.getCPtr(V), Copy, Canonize), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter overload calls its own native entry point. Omitted flags are left to the native
  /// side rather than filled in here.
  /// </summary>
  public BRepPrimAPI_MakePrism(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Vec V, bool Copy) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakePrism__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Vec.getCPtr(V), Copy), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakePrism(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Vec V) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakePrism__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Vec.getCPtr(V)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Direction form: a gp_Dir replaces the vector, and the extra Inf flag is passed through exactly
  /// as given.
  /// </summary>
  public BRepPrimAPI_MakePrism(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Dir D, bool Inf, bool Copy, bool Canonize) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakePrism__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Dir.getCPtr(D), Inf, Copy, Canonize), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakePrism(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Dir D, bool Inf, bool Copy) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakePrism__SWIG_4(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Dir.getCPtr(D), Inf, Copy), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakePrism(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Dir D, bool Inf) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakePrism__SWIG_5(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Dir.getCPtr(D), Inf), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakePrism(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Dir D) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakePrism__SWIG_6(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Dir.getCPtr(D)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is created with ownership false and this builder as parent, unlike the
  /// owning shapes returned elsewhere in this class.
  /// </summary>
  public OCC.BRepSweep.BRepSweep_Prism Prism() {
    OCC.BRepSweep.BRepSweep_Prism ret = new OCC.BRepSweep.BRepSweep_Prism(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakePrism_Prism(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base Build so the native prism build runs. theRange is passed through getCPtr,
  /// so a null range becomes a null pointer.
  /// </summary>
  public override void Build(OCC.Message.Message_ProgressRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakePrism_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakePrism_Build__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These overrides replace the base accessors. Each call creates a new wrapper marked as owning
  /// its native shape.
  /// </summary>
  public override OCC.TopoDS.TopoDS_Shape FirstShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakePrism_FirstShape__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OCC.TopoDS.TopoDS_Shape LastShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakePrism_LastShape__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload is not an override, so a call through a base-typed reference does not reach it.
  /// theShape goes to the native side by pointer.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape FirstShape(OCC.TopoDS.TopoDS_Shape theShape) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakePrism_FirstShape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape LastShape(OCC.TopoDS.TopoDS_Shape theShape) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakePrism_LastShape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
