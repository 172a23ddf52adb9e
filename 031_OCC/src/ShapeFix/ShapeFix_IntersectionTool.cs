/*
 * Wraps a native intersection-repair tool that is built around a ShapeBuild_ReShape context and
 * precision values. The constructors pass the context through its Standard_Transient pointer
 * together with preci and, optionally, maxtol, and take ownership of the created object. Each
 * method then forwards swigCPtr and its arguments to the native side and rethrows any pending
 * native exception. Primitive counters and flags declared ref are marshalled by reference, so the
 * native call can write them back, while ref shape arguments go over only as pointers.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC.TopoDS;
using OCC.Standard;
using OCC.ShapeBuild;
using OCC.ShapeExtend;

namespace OCC.ShapeFix {

  public class ShapeFix_IntersectionTool : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;

    public ShapeFix_IntersectionTool(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    public ShapeFix_IntersectionTool(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        // Parent is retained only when the pointer is borrowed, so the object that owns the memory
        // stays reachable as long as this wrapper does.
        swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(ShapeFix_IntersectionTool obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ShapeFix_IntersectionTool() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is dropped before the native delete and the handle is zeroed afterwards, so
          // repeated Dispose calls and the finalizer free the object at most once.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_ShapeFix_IntersectionTool(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The context goes through Standard_Transient.getCPtr, its base-class accessor. The two
    /// constructors differ only in whether maxtol is passed.
    /// </summary>
    public ShapeFix_IntersectionTool(ShapeBuild_ReShape context, double preci, double maxtol) : this(OCCwrapCSharpPINVOKE.new_ShapeFix_IntersectionTool__SWIG_0(Standard_Transient.getCPtr(context), preci, maxtol), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public ShapeFix_IntersectionTool(ShapeBuild_ReShape context, double preci) : this(OCCwrapCSharpPINVOKE.new_ShapeFix_IntersectionTool__SWIG_1(Standard_Transient.getCPtr(context), preci), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public ShapeBuild_ReShape Context() {
      // Returns a new owning wrapper around the pointer the native side hands back, not the C#
      // object given to the constructor, so reference equality with that object does not hold.
      ShapeBuild_ReShape ret = new ShapeBuild_ReShape(OCCwrapCSharpPINVOKE.ShapeFix_IntersectionTool_Context(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool SplitEdge(TopoDS_Edge edge, double param, TopoDS_Vertex vert, TopoDS_Face face, ref TopoDS_Edge newE1, ref TopoDS_Edge newE2, double preci) {
      // newE1 and newE2 are ref but never reassigned here; the native call gets the pointers of
      // the edges the caller already holds.
      bool ret = OCCwrapCSharpPINVOKE.ShapeFix_IntersectionTool_SplitEdge(swigCPtr, TopoDS_Edge.getCPtr(edge), param, TopoDS_Vertex.getCPtr(vert), TopoDS_Face.getCPtr(face), TopoDS_Edge.getCPtr(newE1), TopoDS_Edge.getCPtr(newE2), preci);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CutEdge(TopoDS_Edge edge, double pend, double cut, TopoDS_Face face, ref bool iscutline) {
      // iscutline is a plain bool passed by reference, so after the call it holds whatever value
      // the native side left in it.
      bool ret = OCCwrapCSharpPINVOKE.ShapeFix_IntersectionTool_CutEdge(swigCPtr, TopoDS_Edge.getCPtr(edge), pend, cut, TopoDS_Face.getCPtr(face), ref iscutline);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool FixSelfIntersectWire(ShapeExtend_WireData sewd, TopoDS_Face face, ref int NbSplit, ref int NbCut, ref int NbRemoved) {
      // NbSplit, NbCut and NbRemoved are marshalled as ints by reference, so the caller's
      // variables reflect what the native call stores in them.
      bool ret = OCCwrapCSharpPINVOKE.ShapeFix_IntersectionTool_FixSelfIntersectWire(swigCPtr, Standard_Transient.getCPtr(sewd), TopoDS_Face.getCPtr(face), ref NbSplit, ref NbCut, ref NbRemoved);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool FixIntersectingWires(ref TopoDS_Face face) {
      // face is ref but only its pointer is passed, so the C# variable still refers to the same
      // wrapper after the call.
      bool ret = OCCwrapCSharpPINVOKE.ShapeFix_IntersectionTool_FixIntersectingWires(swigCPtr, TopoDS_Face.getCPtr(face));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
