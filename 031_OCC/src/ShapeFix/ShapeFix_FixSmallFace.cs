/*
 * Wraps a native small-face fixing object so C# code can drive it. Every method forwards swigCPtr
 * and its arguments to a matching OCCwrapCSharpPINVOKE entry point, then rethrows any exception
 * the native layer left pending before it returns. Shapes, faces and edges come back as new
 * wrappers that own their native objects. Init hands a shape to the native object, and every later
 * call acts on that same object through swigCPtr, so they all share its state.
 */
using System;
using OCC.SWIG;
using OCC.TopoDS;
using OCC.Standard;

namespace OCC.ShapeFix {
  public class ShapeFix_FixSmallFace : ShapeFix_Root {
    /// <summary>
    /// Adopts an existing native pointer; cMemoryOwn tells the base class whether this wrapper is
    /// responsible for freeing it.
    /// </summary>
    public ShapeFix_FixSmallFace(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
      // No unused members to dispose
    }

    private void ensureTransientInheritance(){
      checkTransientInheritance();
    }
    /// <summary>
    /// Creates a fresh native object and takes ownership of it (true), so disposing this wrapper
    /// releases it.
    /// </summary>
    public ShapeFix_FixSmallFace() : this(OCCwrapCSharpPINVOKE.new_ShapeFix_FixSmallFace(), true) {
      // The pending-exception check after each native call turns a failure recorded during that
      // call into a thrown C# exception. Without it the failure would stay pending and would not
      // surface at this call.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(TopoDS_Shape S) {
      OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_Init(swigCPtr, TopoDS_Shape.getCPtr(S));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Perform() {
      OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_Perform(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    public TopoDS_Shape FixSpotFace() {
      // The returned pointer is wrapped with ownership true, so the caller's TopoDS_Shape is
      // responsible for freeing that native object when disposed.
      TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_FixSpotFace(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// F is declared ref, but only its pointer is passed and the C# variable is never reassigned
    /// here. The native call works on the object F already refers to.
    /// </summary>
    public bool ReplaceVerticesInCaseOfSpot(ref TopoDS_Face F, double tol) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_ReplaceVerticesInCaseOfSpot(swigCPtr, TopoDS_Face.getCPtr(F), tol);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool RemoveFacesInCaseOfSpot(TopoDS_Face F) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_RemoveFacesInCaseOfSpot(swigCPtr, TopoDS_Face.getCPtr(F));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The two FixStripFace overloads reach different native entry points. This one forwards
    /// wasdone, while the parameterless one below calls the variant without it.
    /// </summary>
    public TopoDS_Shape FixStripFace(bool wasdone) {
      TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_FixStripFace__SWIG_0(swigCPtr, wasdone), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopoDS_Shape FixStripFace() {
      TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_FixStripFace__SWIG_1(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// As in the spot case, F, E1 and E2 are ref only in the signature. The native call receives
    /// their current pointers, and the C# variables keep pointing at the same wrappers.
    /// </summary>
    public bool ReplaceInCaseOfStrip(ref TopoDS_Face F, ref TopoDS_Edge E1, ref TopoDS_Edge E2, double tol) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_ReplaceInCaseOfStrip(swigCPtr, TopoDS_Face.getCPtr(F), TopoDS_Edge.getCPtr(E1), TopoDS_Edge.getCPtr(E2), tol);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool RemoveFacesInCaseOfStrip(TopoDS_Face F) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_RemoveFacesInCaseOfStrip(swigCPtr, TopoDS_Face.getCPtr(F));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopoDS_Edge ComputeSharedEdgeForStripFace(TopoDS_Face F, TopoDS_Edge E1, TopoDS_Edge E2, TopoDS_Face F1, double tol) {
      // All four shapes go over as pointers, and the result is wrapped as a new owning
      // TopoDS_Edge.
      TopoDS_Edge ret = new TopoDS_Edge(OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_ComputeSharedEdgeForStripFace(swigCPtr, TopoDS_Face.getCPtr(F), TopoDS_Edge.getCPtr(E1), TopoDS_Edge.getCPtr(E2), TopoDS_Face.getCPtr(F1), tol), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopoDS_Shape FixSplitFace(TopoDS_Shape S) {
      TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_FixSplitFace(swigCPtr, TopoDS_Shape.getCPtr(S)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool SplitOneFace(ref TopoDS_Face F, ref TopoDS_Compound theSplittedFaces) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_SplitOneFace(swigCPtr, TopoDS_Face.getCPtr(F), TopoDS_Compound.getCPtr(theSplittedFaces));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopoDS_Face FixFace(TopoDS_Face F) {
      TopoDS_Face ret = new TopoDS_Face(OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_FixFace(swigCPtr, TopoDS_Face.getCPtr(F)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopoDS_Shape FixShape() {
      TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_FixShape(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopoDS_Shape Shape() {
      TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_Shape(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool FixPinFace(ref TopoDS_Face F) {
      bool ret = OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_FixPinFace(swigCPtr, TopoDS_Face.getCPtr(F));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static and marked new, so it hides the base class's static of the same name. Which one runs
    /// depends on the type named in the call.
    /// </summary>
    public new static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new ShapeFix_FixSmallFace DownCast(Standard_Transient T) {
      // A wrapper is always constructed, so the return value is never null. Whatever pointer the
      // native cast yields is wrapped with ownership true.
      ShapeFix_FixSmallFace ret = new ShapeFix_FixSmallFace(OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public new static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.ShapeFix_FixSmallFace_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
