/*
 * Wraps a native topology builder behind a HandleRef and forwards each public call to one entry
 * point in OCCwrapCSharpPINVOKE, passing its own handle first and each argument's handle after it.
 * After every call the pending-exception flag of that layer is checked and its exception rethrown,
 * so a native failure surfaces as a managed exception at the call that caused it. swigCMemOwn
 * decides whether Dispose deletes the native object, and a non-owning wrapper can hold a parent in
 * swigParent so that parent stays reachable while the wrapper lives.
 */
namespace OCC.BRepPrim {
using System;
using System.Runtime.InteropServices;

public class BRepPrim_Builder : IDisposable {
  /// <summary>
  /// The HandleRef ties the native pointer to this wrapper, so the wrapper is not collected while a
  /// native call using the pointer is running; a zero handle marks a disposed wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; Dispose clears it before deleting,
  /// so a later Dispose never deletes again.
  /// </summary>
  protected bool swigCMemOwn;

  public BRepPrim_Builder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only when cMemoryOwn is false, and holding it keeps it reachable for as long as
  /// this wrapper is; an owning wrapper ignores Parent.
  /// </summary>
  public BRepPrim_Builder(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
    swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null as an argument sends a null pointer to
  /// the native call instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(BRepPrim_Builder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same virtual Dispose, so an override in a subclass also runs on
  /// finalization.
  /// </summary>
  ~BRepPrim_Builder() {
    Dispose();
  }

  /// <summary>
  /// Safe to repeat: the first call with a non-zero handle deletes the native object if it is owned
  /// and zeroes the handle, and later calls find the zero handle and only suppress finalization
  /// again.
  /// </summary>
  public virtual void Dispose() {
    // Serializes Dispose calls on one instance, so only one of them can see the non-zero handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrim_Builder(swigCPtr);
        }
        // Zeroed for non-owning wrappers too, so this wrapper lets go of the native object without
        // deleting it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once Dispose has run the finalizer has nothing left to do, so it is cancelled.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Set only through the three-argument constructor; Builder() passes this builder as the parent
  /// of the wrapper it returns.
  /// </summary>
  protected object swigParent;
  /// <summary>
  /// The native object is created and wrapped as owned before the exception check, so if a pending
  /// exception is thrown here the half-built wrapper is left for the finalizer to dispose.
  /// </summary>
  public BRepPrim_Builder() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrim_Builder__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrim_Builder(OCC.BRep.BRep_Builder B) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrim_Builder__SWIG_1(OCC.BRep.BRep_Builder.getCPtr(B)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is non-owning with this builder as parent, so disposing it never deletes the native
  /// object it wraps, and this builder stays reachable as long as the result does.
  /// </summary>
  public OCC.BRep.BRep_Builder Builder() {
    OCC.BRep.BRep_Builder ret = new OCC.BRep.BRep_Builder(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_Builder(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// S is passed by ref but only its handle is read: the native call acts on the object S wraps and
  /// the C# variable is never reassigned. The same holds for each ref shape parameter below.
  /// </summary>
  public void MakeShell(ref OCC.TopoDS.TopoDS_Shell S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_MakeShell(swigCPtr, OCC.TopoDS.TopoDS_Shell.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeFace(ref OCC.TopoDS.TopoDS_Face F, OCC.gp.gp_Pln P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_MakeFace(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.gp.gp_Pln.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeWire(ref OCC.TopoDS.TopoDS_Wire W) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_MakeWire(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(W));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeDegeneratedEdge(ref OCC.TopoDS.TopoDS_Edge E) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_MakeDegeneratedEdge(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The MakeEdge overloads are chosen at compile time by curve type: a gp_Lin goes to the first
  /// native entry point, a gp_Circ to the second.
  /// </summary>
  public void MakeEdge(ref OCC.TopoDS.TopoDS_Edge E, OCC.gp.gp_Lin L) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_MakeEdge__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.gp.gp_Lin.getCPtr(L));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeEdge(ref OCC.TopoDS.TopoDS_Edge E, OCC.gp.gp_Circ C) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_MakeEdge__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.gp.gp_Circ.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three SetPCurve overloads differ only in their 2D curve arguments (one line, two lines, or
  /// a circle), and each reaches its own native entry point.
  /// </summary>
  public void SetPCurve(ref OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F, OCC.gp.gp_Lin2d L) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_SetPCurve__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.gp.gp_Lin2d.getCPtr(L));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPCurve(ref OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F, OCC.gp.gp_Lin2d L1, OCC.gp.gp_Lin2d L2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_SetPCurve__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.gp.gp_Lin2d.getCPtr(L1), OCC.gp.gp_Lin2d.getCPtr(L2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPCurve(ref OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F, OCC.gp.gp_Circ2d C) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_SetPCurve__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.gp.gp_Circ2d.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeVertex(ref OCC.TopoDS.TopoDS_Vertex V, OCC.gp.gp_Pnt P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_MakeVertex(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(V), OCC.gp.gp_Pnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ReverseFace(ref OCC.TopoDS.TopoDS_Face F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_ReverseFace(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload is picked by the fourth argument's type: AddEdgeVertex(E, V, 1, true) resolves
  /// here, while AddEdgeVertex(E, V, 1, 2) converts both integers to double and resolves to the
  /// next overload.
  /// </summary>
  public void AddEdgeVertex(ref OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Vertex V, double P, bool direct) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_AddEdgeVertex__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Vertex.getCPtr(V), P, direct);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddEdgeVertex(ref OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Vertex V, double P1, double P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_AddEdgeVertex__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Vertex.getCPtr(V), P1, P2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same argument list as the two-double AddEdgeVertex but a different native entry point, so
  /// swapping the two calls changes what runs.
  /// </summary>
  public void SetParameters(ref OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Vertex V, double P1, double P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_SetParameters(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Vertex.getCPtr(V), P1, P2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// direct goes through unchanged as a bool; no orientation is worked out on the managed side.
  /// </summary>
  public void AddWireEdge(ref OCC.TopoDS.TopoDS_Wire W, OCC.TopoDS.TopoDS_Edge E, bool direct) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_AddWireEdge(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(W), OCC.TopoDS.TopoDS_Edge.getCPtr(E), direct);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddFaceWire(ref OCC.TopoDS.TopoDS_Face F, OCC.TopoDS.TopoDS_Wire W) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_AddFaceWire(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.TopoDS.TopoDS_Wire.getCPtr(W));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddShellFace(ref OCC.TopoDS.TopoDS_Shell Sh, OCC.TopoDS.TopoDS_Face F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_AddShellFace(swigCPtr, OCC.TopoDS.TopoDS_Shell.getCPtr(Sh), OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each Complete method passes only the shape's handle to its own native entry point, with no
  /// managed-side check of the shape.
  /// </summary>
  public void CompleteEdge(ref OCC.TopoDS.TopoDS_Edge E) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_CompleteEdge(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CompleteWire(ref OCC.TopoDS.TopoDS_Wire W) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_CompleteWire(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(W));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CompleteFace(ref OCC.TopoDS.TopoDS_Face F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_CompleteFace(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CompleteShell(ref OCC.TopoDS.TopoDS_Shell S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Builder_CompleteShell(swigCPtr, OCC.TopoDS.TopoDS_Shell.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
