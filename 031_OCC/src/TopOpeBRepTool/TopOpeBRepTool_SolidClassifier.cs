/*
 * Wraps a native classifier that takes a solid or shell, a point and a tolerance and returns a
 * TopAbs_State. The parameterless constructor creates a native instance that the wrapper owns, and
 * Dispose or the finalizer deletes it once, guarded by a lock and the ownership flag. LoadSolid
 * and LoadShell pass a shape to the native object, the Classify overloads pass a shape, point and
 * tolerance, and State reads a state back with no arguments. Every call checks for a pending
 * native exception afterwards and rethrows it in C#.
 */
namespace OCC.TopOpeBRepTool {
  using System;
  
  public class TopOpeBRepTool_SolidClassifier : IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for wrappers that do not own their native object, holding Parent reachable for as
    /// long as this wrapper lives.
    /// </summary>
    protected object swigParent;
    
    public TopOpeBRepTool_SolidClassifier(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public TopOpeBRepTool_SolidClassifier(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if(!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null classifier gives a zero handle rather than an exception.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TopOpeBRepTool_SolidClassifier obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~TopOpeBRepTool_SolidClassifier() {
      Dispose();
    }
    
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // The flag is cleared before the native delete, so a repeated Dispose under the lock
          // cannot delete the same object twice.
          if(swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopOpeBRepTool_SolidClassifier(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }
    public TopOpeBRepTool_SolidClassifier() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopOpeBRepTool_SolidClassifier(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Clear, LoadSolid and LoadShell return nothing; their effect is held in the native classifier
    /// behind swigCPtr.
    /// </summary>
    public void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_SolidClassifier_Clear(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void LoadSolid(OCC.TopoDS.TopoDS_Solid S) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_SolidClassifier_LoadSolid(swigCPtr, OCC.TopoDS.TopoDS_Solid.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.TopAbs.TopAbs_State Classify(OCC.TopoDS.TopoDS_Solid S, OCC.gp.gp_Pnt P, double Tol) {
      // The native result is an integer cast straight to TopAbs_State with no range check, and Tol
      // is passed through unchanged.
      OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_SolidClassifier_Classify__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Solid.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(P), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void LoadShell(OCC.TopoDS.TopoDS_Shell S) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_SolidClassifier_LoadShell(swigCPtr, OCC.TopoDS.TopoDS_Shell.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Works like the solid overload but calls a separate native entry point that takes a shell
    /// handle.
    /// </summary>
    public OCC.TopAbs.TopAbs_State Classify(OCC.TopoDS.TopoDS_Shell S, OCC.gp.gp_Pnt P, double Tol) {
      OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_SolidClassifier_Classify__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shell.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(P), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes no shape or point, so the value comes from the native classifier's own stored state.
    /// </summary>
    public OCC.TopAbs.TopAbs_State State() {
      OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_SolidClassifier_State(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
