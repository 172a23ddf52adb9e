/*
 * Extends BOPAlgo_Builder with a list of tool shapes held by the native object. Tools are added
 * one at a time with AddTool or given as a list with SetTools. Tools returns a view of the native
 * list without ownership. Construction calls a native constructor and takes ownership of the
 * result. Dispose frees the native object once before chaining to BOPAlgo_Builder.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BOPAlgo {
  using global::System;
  using global::System.Runtime.InteropServices;

  public class BOPAlgo_ToolsProvider : BOPAlgo_Builder {
    private HandleRef swigCPtr;
    /// <summary>
    /// The base gets the upcast pointer, while this class keeps the original one for the tool-list
    /// calls.
    /// </summary>
    public BOPAlgo_ToolsProvider(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BOPAlgo_ToolsProvider_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public BOPAlgo_ToolsProvider(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BOPAlgo_ToolsProvider_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Declared new, so calls typed as this class get this type's pointer rather than the upcast
    /// one held by the base.
    /// </summary>
    public static new HandleRef getCPtr(BOPAlgo_ToolsProvider obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BOPAlgo_ToolsProvider() {
      Dispose();
    }

    /// <summary>
    /// Releases this class's native object first, then base.Dispose handles the base wrapper's
    /// handle.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_BOPAlgo_ToolsProvider(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public BOPAlgo_ToolsProvider() : this(OCCwrapCSharpPINVOKE.new_BOPAlgo_ToolsProvider__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The allocator is passed as its Standard_Transient handle.
    /// </summary>
    public BOPAlgo_ToolsProvider(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_BOPAlgo_ToolsProvider__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Virtual, like SetTools, so a managed subclass can override it. Native code reaches the
    /// object through swigCPtr and does not see such an override.
    /// </summary>
    public virtual void AddTool(OCC.TopoDS.TopoDS_Shape theShape) {
      OCCwrapCSharpPINVOKE.BOPAlgo_ToolsProvider_AddTool(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void SetTools(OCC.TopTools.TopTools_ListOfShape theShapes) {
      OCCwrapCSharpPINVOKE.BOPAlgo_ToolsProvider_SetTools(swigCPtr, OCC.TopTools.TopTools_ListOfShape.getCPtr(theShapes));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.TopTools.TopTools_ListOfShape Tools() {
      // The returned list does not own its native storage and takes this object as parent.
      OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BOPAlgo_ToolsProvider_Tools(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
