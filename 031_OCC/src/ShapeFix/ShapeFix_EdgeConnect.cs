/*
 * Wraps a native edge-connecting tool with the same ownership scheme as ShapeFix: a HandleRef to
 * the native object, a flag deciding whether Dispose deletes it, and an optional parent reference.
 * Add takes either two edges or a whole shape, Build and Clear take no arguments, and all four
 * pass the one swigCPtr and return nothing, so any outcome stays in the native object.
 */
namespace OCC.ShapeFix {
public class ShapeFix_EdgeConnect : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public ShapeFix_EdgeConnect(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public ShapeFix_EdgeConnect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeFix_EdgeConnect obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ShapeFix_EdgeConnect() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before the delete, so a second Dispose, such as from the finalizer,
        // cannot delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeFix_EdgeConnect(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Chains to the owning constructor, so the native object is owned even if the pending check
  /// throws.
  /// </summary>
  public ShapeFix_EdgeConnect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeFix_EdgeConnect(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OCC.TopoDS.TopoDS_Edge aFirst, OCC.TopoDS.TopoDS_Edge aSecond) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_EdgeConnect_Add__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(aFirst), OCC.TopoDS.TopoDS_Edge.getCPtr(aSecond));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The whole-shape overload reaches a separate native entry point from the two-edge one.
  /// </summary>
  public void Add(OCC.TopoDS.TopoDS_Shape aShape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_EdgeConnect_Add__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(aShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Build() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_EdgeConnect_Build(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_EdgeConnect_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
