/*
 * Exposes the fields of a native glTF face record as C# properties on a Standard_Transient
 * wrapper: the position, normal, UV and index accessors, the source shape, its style and the
 * indexed node count. Each getter reads a native pointer or value and each setter passes one back,
 * and each is followed by RethrowPending so that a native error becomes a C# exception. DownCast
 * and TypeOf give the handle-based type cast and the type descriptor.
 */
using System;
using PInvoke = OCC.SWIG.OCCwrapCSharpPINVOKE;

namespace OCC.RWGltf {

  public class RWGltf_GltfFace : OCC.Standard.Standard_Transient {

    public RWGltf_GltfFace(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    private static void RethrowPending() {
      if (PInvoke.SWIGPendingException.Pending) {
        throw PInvoke.SWIGPendingException.Retrieve();
      }
    }

    /// <summary>
    /// A zero pointer becomes null, so an accessor that is not set reads as null; otherwise the
    /// wrapper is non-owning and keeps no reference to this face.
    /// </summary>
    private static RWGltf_GltfAccessor WrapAccessor(IntPtr cPtr) {
      RWGltf_GltfAccessor ret = (cPtr == IntPtr.Zero) ? null : new RWGltf_GltfAccessor(cPtr, false);
      RethrowPending();
      return ret;
    }

    public RWGltf_GltfAccessor NodePos {
      get {
        return WrapAccessor(PInvoke.RWGltf_GltfFace_NodePos_get(swigCPtr));
      }
      set {
        // getCPtr turns a null value into a zero pointer, and that zero pointer is what the native
        // setter receives.
        PInvoke.RWGltf_GltfFace_NodePos_set(swigCPtr, RWGltf_GltfAccessor.getCPtr(value));
        RethrowPending();
      }
    }

    public RWGltf_GltfAccessor NodeNorm {
      get {
        return WrapAccessor(PInvoke.RWGltf_GltfFace_NodeNorm_get(swigCPtr));
      }
      set {
        PInvoke.RWGltf_GltfFace_NodeNorm_set(swigCPtr, RWGltf_GltfAccessor.getCPtr(value));
        RethrowPending();
      }
    }

    public RWGltf_GltfAccessor NodeUV {
      get {
        return WrapAccessor(PInvoke.RWGltf_GltfFace_NodeUV_get(swigCPtr));
      }
      set {
        PInvoke.RWGltf_GltfFace_NodeUV_set(swigCPtr, RWGltf_GltfAccessor.getCPtr(value));
        RethrowPending();
      }
    }

    public RWGltf_GltfAccessor Indices {
      get {
        return WrapAccessor(PInvoke.RWGltf_GltfFace_Indices_get(swigCPtr));
      }
      set {
        PInvoke.RWGltf_GltfFace_Indices_set(swigCPtr, RWGltf_GltfAccessor.getCPtr(value));
        RethrowPending();
      }
    }

    public OCC.TopoDS.TopoDS_Shape Shape {
      get {
        IntPtr cPtr = PInvoke.RWGltf_GltfFace_Shape_get(swigCPtr);
        // Handles a zero pointer and ownership in the same way as WrapAccessor, here for the shape
        // field.
        OCC.TopoDS.TopoDS_Shape ret = (cPtr == IntPtr.Zero) ? null : new OCC.TopoDS.TopoDS_Shape(cPtr, false);
        RethrowPending();
        return ret;
      }
      set {
        PInvoke.RWGltf_GltfFace_Shape_set(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(value));
        RethrowPending();
      }
    }

    public OCC.XCAFPrs.XCAFPrs_Style Style {
      get {
        IntPtr cPtr = PInvoke.RWGltf_GltfFace_Style_get(swigCPtr);
        // Handles null the same way, here for the style field; the style wrapper does not own its
        // native object.
        OCC.XCAFPrs.XCAFPrs_Style ret = (cPtr == IntPtr.Zero) ? null : new OCC.XCAFPrs.XCAFPrs_Style(cPtr, false);
        RethrowPending();
        return ret;
      }
      set {
        PInvoke.RWGltf_GltfFace_Style_set(swigCPtr, OCC.XCAFPrs.XCAFPrs_Style.getCPtr(value));
        RethrowPending();
      }
    }

    public int NbIndexedNodes {
      get {
        int ret = PInvoke.RWGltf_GltfFace_NbIndexedNodes_get(swigCPtr);
        RethrowPending();
        return ret;
      }
      set {
        PInvoke.RWGltf_GltfFace_NbIndexedNodes_set(swigCPtr, value);
        RethrowPending();
      }
    }

    public RWGltf_GltfFace() : this(PInvoke.new_RWGltf_GltfFace(), true) {
      RethrowPending();
    }

    public static RWGltf_GltfFace DownCast(OCC.Standard.Standard_Transient T) {
      // The cast result is wrapped as owning, so the caller disposes it separately from T.
      RWGltf_GltfFace ret = new RWGltf_GltfFace(PInvoke.RWGltf_GltfFace_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      RethrowPending();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(PInvoke.RWGltf_GltfFace_TypeOf(), true);
      RethrowPending();
      return ret;
    }
  }
}
