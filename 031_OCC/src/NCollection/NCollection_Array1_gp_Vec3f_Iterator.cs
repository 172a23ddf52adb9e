/*
 * Adapts a native forward cursor (`More`, `Next`, `Value`) to `IEnumerator`. The native iterator
 * is positioned on the first element as soon as it is created, while `IEnumerator` expects to
 * start before the first element. The flag `myIsPreFirst` bridges that gap: the first `MoveNext`
 * only reports, and each later `MoveNext` advances. The enumerator owns its native iterator and
 * deletes it in `Dispose`.
 */
namespace OCC.NCollection {
  using System;
  using System.Runtime.InteropServices;
  
  public class NCollection_Array1_gp_Vec3f_Iterator : global::System.Collections.Generic.IEnumerator<OCC.Graphic3d.Graphic3d_Vec3>, global::System.IDisposable  {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;
    /// <summary>
    /// Stays true until the first `MoveNext`. While it is true, `Current` throws.
    /// </summary>
    private bool myIsPreFirst = true;
    
    public NCollection_Array1_gp_Vec3f_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    public NCollection_Array1_gp_Vec3f_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
          swigParent = Parent;
      }
    }
    
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(NCollection_Array1_gp_Vec3f_Iterator obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~NCollection_Array1_gp_Vec3f_Iterator() {
      Dispose();
    }
    
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Array1_gp_Vec3f_Iterator(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }
    //---- Begin regular IEnumerator methods ----

    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() {
      // The Obsolete attributes with error set make direct calls on this class a compile error,
      // while calls through the interface, as in `foreach`, still work. The first call does not
      // advance, because the native cursor already sits on element one. An empty array therefore
      // yields false immediately.
      if(myIsPreFirst) {
        myIsPreFirst = false;
        return More();
      }
      // Later calls advance first, then report. With two elements: first call true on element 1;
      // second advances and returns true on element 2; third advances and returns false.
      Next();
      return More();
    }
    
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void Reset () {
      // Restarting is not supported. Call `GetEnumerator` on the array again for a fresh native
      // iterator.
      throw new global::System.InvalidOperationException("Not implemented");
    }
    
    [Obsolete("Internal method for IEnumerator interface.", true)]
    object global::System.Collections.IEnumerator.Current {
      get {
        // Reading `Current` before the first `MoveNext` is rejected. After `MoveNext` has returned
        // false, no check is made here, and the native `Value` is called as is.
        if(myIsPreFirst) {
          throw new global::System.InvalidOperationException("Enumerator at invalid position");
        }
        return Value();
      }
    }
    
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public OCC.Graphic3d.Graphic3d_Vec3 Current {
      get {
        if(myIsPreFirst) {
          throw new global::System.InvalidOperationException("Enumerator at invalid position");
        }
        return Value();
      }
    }
    
    /// <summary>
    /// Same as `Value()` but skips the pre-first check, so it can be read before `MoveNext`.
    /// </summary>
    public OCC.Graphic3d.Graphic3d_Vec3 value {
      get {
        return Value();
      }
    }
    //---- End regular IEnumerator methods ----
    
    public NCollection_Array1_gp_Vec3f_Iterator(NCollection_Array1_gp_Vec3f arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Array1_gp_Vec3f_Iterator(NCollection_Array1_gp_Vec3f.getCPtr(arg0)), true) {
      // Only `arg0`'s native pointer is passed, and the resulting native iterator is owned by this
      // enumerator.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool More() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_Iterator_More(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void Next() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_Iterator_Next(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public OCC.Graphic3d.Graphic3d_Vec3 Value() {
      // The element is wrapped without ownership or parent, so disposing it frees nothing.
      OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_Iterator_Value(swigCPtr), false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public OCC.Graphic3d.Graphic3d_Vec3 ChangeValue() {
      OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_gp_Vec3f_Iterator_ChangeValue(swigCPtr), false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
