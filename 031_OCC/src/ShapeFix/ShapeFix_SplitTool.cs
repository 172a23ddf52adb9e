/*
 * Wraps a native edge-splitting tool. Unlike the other classes here, it manages its native pointer
 * itself instead of inheriting from ShapeFix_Root. Construction records the pointer and whether
 * this wrapper owns it. Dispose, called directly or from the finalizer, deletes an owned object at
 * most once and then clears the handle. The SplitEdge overloads and CutEdge pass edges,
 * parameters, vertices, a face and tolerances to the native tool, return its boolean, and rethrow
 * any exception left pending.
 */
namespace OCC.ShapeFix {

using System;
using System.Runtime.InteropServices;
using OCC.ShapeBuild;
using OCC.Standard;
using OCC.TopoDS;
using OCC.TopTools;
using OCC.SWIG;

/*! @cond Doxygen_Suppress */
public 
class ShapeFix_SplitTool : global::System.IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, which keeps the wrapper reachable while a
  /// P/Invoke call is using the pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper has to delete the native object.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holding Parent keeps that object reachable for as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  public ShapeFix_SplitTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public ShapeFix_SplitTool(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // An owned pointer needs no parent, so in that case Parent is dropped.
    if(!cMemoryOwn)
      swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeFix_SplitTool obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
    // method throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeFix_SplitTool() {
    // Reuses Dispose; if Dispose already ran, the handle is zero and nothing is deleted again.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops two threads from both seeing a non-zero handle and deleting the same native
    // object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even if that call throws, a later
          // Dispose will not delete a second time.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeFix_SplitTool(swigCPtr);
        }
        // With the handle zeroed, each later Dispose only calls SuppressFinalize.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ShapeFix_SplitTool() : this(OCCwrapCSharpPINVOKE.new_ShapeFix_SplitTool(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref on newE1 and newE2 has no effect in C#: the variables are never reassigned, and only
  /// the native pointers of the objects they already hold are passed. The caller must therefore
  /// supply constructed edges.
  /// </summary>
  public bool SplitEdge(OCC.TopoDS.TopoDS_Edge edge, double param, OCC.TopoDS.TopoDS_Vertex vert, OCC.TopoDS.TopoDS_Face face, ref OCC.TopoDS.TopoDS_Edge newE1, ref OCC.TopoDS.TopoDS_Edge newE2, double tol3d, double tol2d) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_SplitTool_SplitEdge__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), param, OCC.TopoDS.TopoDS_Vertex.getCPtr(vert), OCC.TopoDS.TopoDS_Face.getCPtr(face), OCC.TopoDS.TopoDS_Edge.getCPtr(newE1), OCC.TopoDS.TopoDS_Edge.getCPtr(newE2), tol3d, tol2d);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SplitEdge(OCC.TopoDS.TopoDS_Edge edge, double param1, double param2, OCC.TopoDS.TopoDS_Vertex vert, OCC.TopoDS.TopoDS_Face face, ref OCC.TopoDS.TopoDS_Edge newE1, ref OCC.TopoDS.TopoDS_Edge newE2, double tol3d, double tol2d) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_SplitTool_SplitEdge__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), param1, param2, OCC.TopoDS.TopoDS_Vertex.getCPtr(vert), OCC.TopoDS.TopoDS_Face.getCPtr(face), OCC.TopoDS.TopoDS_Edge.getCPtr(newE1), OCC.TopoDS.TopoDS_Edge.getCPtr(newE2), tol3d, tol2d);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool CutEdge(OCC.TopoDS.TopoDS_Edge edge, double pend, double cut, OCC.TopoDS.TopoDS_Face face, ref bool iscutline) {
    // iscutline, unlike the edge arguments, is marshalled as a real ref bool, so the native call
    // can change the caller's variable.
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_SplitTool_CutEdge(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), pend, cut, OCC.TopoDS.TopoDS_Face.getCPtr(face), ref iscutline);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SplitEdge(OCC.TopoDS.TopoDS_Edge edge, double fp, OCC.TopoDS.TopoDS_Vertex V1, double lp, OCC.TopoDS.TopoDS_Vertex V2, OCC.TopoDS.TopoDS_Face face, ref OCC.TopTools.TopTools_SequenceOfShape SeqE, ref int aNum, OCC.ShapeBuild.ShapeBuild_ReShape context, double tol3d, double tol2d) {
    // SeqE is handled like newE1, with only its pointer passed, while aNum is a real ref int. The
    // ReShape context is passed through Standard_Transient.getCPtr.
    bool ret = OCCwrapCSharpPINVOKE.ShapeFix_SplitTool_SplitEdge__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), fp, OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), lp, OCC.TopoDS.TopoDS_Vertex.getCPtr(V2), OCC.TopoDS.TopoDS_Face.getCPtr(face), OCC.TopTools.TopTools_SequenceOfShape.getCPtr(SeqE), ref aNum, OCC.Standard.Standard_Transient.getCPtr(context), tol3d, tol2d);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
/*! @endcond */
} // namespace OCC.ShapeFix
