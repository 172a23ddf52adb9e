/*
 * Wraps a native BRepAlgo_Image that records links from old shapes to new shapes or shape lists
 * and the root shapes those links hang from. Bind, Add and the root methods change that record,
 * the query methods read it, and Clear, Remove, Compact and Filter prune it. Each method forwards
 * this instance's pointer and its arguments to OCC.SWIG.OCCwrapCSharpPINVOKE and turns a queued
 * native exception into a managed throw. Lists returned by Roots and Image are borrowed views into
 * this object's native memory, whereas ImageFrom and Root hand back shapes the caller owns.
 * Disposal deletes an owned pointer once and then zeroes the handle.
 */
namespace OCC.BRepAlgo {
  using System;
  using System.Runtime.InteropServices;
  
  public class BRepAlgo_Image : IDisposable {
    /// <summary>
    /// Pointer to the native image; every instance method passes it, so those calls are meaningful
    /// only before Dispose zeroes it.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether Dispose deletes the native image or merely drops the pointer.
    /// </summary>
    protected bool swigCMemOwn;

    public BRepAlgo_Image(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Parent is kept only for borrowed pointers, so whatever owns the native memory cannot be
    /// collected while this wrapper lives.
    /// </summary>
    public BRepAlgo_Image(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
        if (!cMemoryOwn) {
            swigParent = Parent;
        }
    }
    protected object swigParent;
    /// <summary>
    /// Returns a zero handle for null, letting callers pass a missing image as a null native
    /// pointer.
    /// </summary>
    public static HandleRef getCPtr(BRepAlgo_Image obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Last-chance release for images never disposed explicitly.
    /// </summary>
    ~BRepAlgo_Image() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Flag is cleared ahead of the native delete, so a second Dispose, concurrent or
            // later, skips the delete.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepAlgo_Image(swigCPtr);
          }
          // Handle zeroed whether or not this wrapper owned the memory.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Prevents the finalizer from running Dispose again after an explicit call.
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Creates a new native image that this wrapper owns and deletes on Dispose.
    /// </summary>
    public BRepAlgo_Image() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgo_Image(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRoot(OCC.TopoDS.TopoDS_Shape S) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_SetRoot(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Bind and Add each take either one new shape or a list, and the static type of NewS selects
    /// the native entry point.
    /// </summary>
    public void Bind(OCC.TopoDS.TopoDS_Shape OldS, OCC.TopoDS.TopoDS_Shape NewS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Bind__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(OldS), OCC.TopoDS.TopoDS_Shape.getCPtr(NewS));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Bind(OCC.TopoDS.TopoDS_Shape OldS, OCC.TopTools.TopTools_ListOfShape NewS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Bind__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(OldS), OCC.TopTools.TopTools_ListOfShape.getCPtr(NewS));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Routed to a different native function than Bind with the same arguments.
    /// </summary>
    public void Add(OCC.TopoDS.TopoDS_Shape OldS, OCC.TopoDS.TopoDS_Shape NewS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Add__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(OldS), OCC.TopoDS.TopoDS_Shape.getCPtr(NewS));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(OCC.TopoDS.TopoDS_Shape OldS, OCC.TopTools.TopTools_ListOfShape NewS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Add__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(OldS), OCC.TopTools.TopTools_ListOfShape.getCPtr(NewS));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Clear(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Remove(OCC.TopoDS.TopoDS_Shape S) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Remove(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRoot(OCC.TopoDS.TopoDS_Shape Root) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_RemoveRoot(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Root));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ReplaceRoot(OCC.TopoDS.TopoDS_Shape OldRoot, OCC.TopoDS.TopoDS_Shape NewRoot) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_ReplaceRoot(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(OldRoot), OCC.TopoDS.TopoDS_Shape.getCPtr(NewRoot));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.TopTools.TopTools_ListOfShape Roots() {
      // Ownership false with this as parent: the list points into this image's memory, disposing
      // it frees nothing, and holding it keeps the image reachable; read it only while the image
      // is undisposed.
      OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Roots(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsImage(OCC.TopoDS.TopoDS_Shape S) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_IsImage(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Shape ImageFrom(OCC.TopoDS.TopoDS_Shape S) {
      // Unlike Roots, the shape comes back with ownership true and is released by its own Dispose,
      // independent of this image.
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_ImageFrom(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Shape Root(OCC.TopoDS.TopoDS_Shape S) {
      // Also returns an owning shape wrapper, separate from the image's lifetime.
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Root(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool HasImage(OCC.TopoDS.TopoDS_Shape S) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_HasImage(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopTools.TopTools_ListOfShape Image(OCC.TopoDS.TopoDS_Shape S) {
      // Borrowed like Roots: a view into this image's native data, not a copy the caller owns.
      OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Image(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// L is taken by ref yet never reassigned here; results reach the caller only through the
    /// native list that L's wrapper already points to, so L must wrap a live list.
    /// </summary>
    public void LastImage(OCC.TopoDS.TopoDS_Shape S, ref OCC.TopTools.TopTools_ListOfShape L) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_LastImage(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_ListOfShape.getCPtr(L));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Compact() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Compact(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Filter(OCC.TopoDS.TopoDS_Shape S, OCC.TopAbs.TopAbs_ShapeEnum ShapeType) {
      // ShapeType crosses to native code as its integer enum value.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Filter(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), (int)ShapeType);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
