/*
 * Wraps a native builder tied to one label. The label constructor creates the builder and owns it.
 * Each recording call (Generated, Delete, Modify, Select) forwards the builder's own pointer plus
 * the shape handles, so all of them act on one native builder. NamedShape returns a fresh owning
 * wrapper for the native result. getCPtr turns null into a zero handle, Dispose deletes at most
 * once, and any pending native error is rethrown after each call.
 */
namespace OCC.TNaming {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::OCC.SWIG;

  public class TNaming_Builder : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;

    public TNaming_Builder(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public TNaming_Builder(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // A non-owning wrapper keeps its parent reachable so that the native builder it points into
      // stays valid.
      if (!cMemoryOwn)
        swigParent = Parent;
    }

    public static HandleRef getCPtr(TNaming_Builder obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~TNaming_Builder() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the delete call. Under the lock, repeated Dispose calls
          // delete the native builder only once.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_TNaming_Builder(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// This is the only constructor here that allocates: the label handle goes to the native
    /// constructor, and the wrapper owns the result.
    /// </summary>
    public TNaming_Builder(global::OCC.TDF.TDF_Label aLabel) : this(OCCwrapCSharpPINVOKE.new_TNaming_Builder(global::OCC.TDF.TDF_Label.getCPtr(aLabel)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// The one-shape and two-shape overloads go to separate native entries. On the C# side each
    /// only converts handles.
    /// </summary>
    public void Generated(global::OCC.TopoDS.TopoDS_Shape newShape) {
    OCCwrapCSharpPINVOKE.TNaming_Builder_Generated__SWIG_0(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(newShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    public void Generated(global::OCC.TopoDS.TopoDS_Shape oldShape, global::OCC.TopoDS.TopoDS_Shape newShape) {
    OCCwrapCSharpPINVOKE.TNaming_Builder_Generated__SWIG_1(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(oldShape), global::OCC.TopoDS.TopoDS_Shape.getCPtr(newShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    public void Delete(global::OCC.TopoDS.TopoDS_Shape oldShape) {
    OCCwrapCSharpPINVOKE.TNaming_Builder_Delete(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(oldShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    public void Modify(global::OCC.TopoDS.TopoDS_Shape oldShape, global::OCC.TopoDS.TopoDS_Shape newShape) {
    OCCwrapCSharpPINVOKE.TNaming_Builder_Modify(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(oldShape), global::OCC.TopoDS.TopoDS_Shape.getCPtr(newShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    public void Select(global::OCC.TopoDS.TopoDS_Shape aShape, global::OCC.TopoDS.TopoDS_Shape inShape) {
    OCCwrapCSharpPINVOKE.TNaming_Builder_Select(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(aShape), global::OCC.TopoDS.TopoDS_Shape.getCPtr(inShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Each call builds a new wrapper marked as owner of the native result, so two calls give two
    /// separate wrappers.
    /// </summary>
    public global::OCC.TNaming.TNaming_NamedShape NamedShape() {
    global::OCC.TNaming.TNaming_NamedShape ret = new global::OCC.TNaming.TNaming_NamedShape(OCCwrapCSharpPINVOKE.TNaming_Builder_NamedShape(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  }
}
