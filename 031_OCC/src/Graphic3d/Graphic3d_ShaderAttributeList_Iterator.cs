/*
 * Adapts a native list iterator to the C# IEnumerator<Graphic3d_ShaderAttribute> pattern so that
 * Graphic3d_ShaderAttributeList works with foreach. The wrapper forwards More, Next and Value to
 * one native call each. MoveNext and Current layer the C# convention of starting before the first
 * element on top of them, tracked by myIsPreFirst. Disposal frees the native iterator once, when
 * this wrapper owns it, and foreach triggers it at the end of a loop.
 */
using System;
using System.Collections.Generic;

namespace OCC.Graphic3d {
  public class Graphic3d_ShaderAttributeList_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<Graphic3d_ShaderAttribute> {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;
    /// <summary>
    /// True until the first MoveNext. MoveNext treats the native iterator as already sitting on the
    /// first element, so that first call must test More without advancing.
    /// </summary>
    private bool myIsPreFirst = true;

    public Graphic3d_ShaderAttributeList_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public Graphic3d_ShaderAttributeList_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) swigParent = Parent;
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_ShaderAttributeList_Iterator obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Graphic3d_ShaderAttributeList_Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_ShaderAttributeList_Iterator(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Because the Obsolete attribute is set as an error, direct calls through this class type fail
    /// to compile, while calls through the IEnumerator interfaces, as foreach makes them, still
    /// work. With two elements, call one returns More() true at the first, call two runs Next and
    /// returns true at the second, and call three runs Next and returns false. On an empty list the
    /// first call returns false.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.",true)]
    public virtual bool MoveNext() {
      if (myIsPreFirst) {
        myIsPreFirst = false;
        return More();
      }
      Next();
      return More();
    }

    [System.Obsolete("Internal method for IEnumerator interface.",true)]
    public virtual void Reset() {
      throw new InvalidOperationException("Not implemented");
    }

    [System.Obsolete("Internal method for IEnumerator interface.",true)]
    object global::System.Collections.IEnumerator.Current {
      get {
        // Reading before the first MoveNext throws instead of returning whatever the native
        // iterator points at.
        if (myIsPreFirst) {
          throw new InvalidOperationException("Enumerator at invalid position");
        }
        return Value();
      }
    }

    [System.Obsolete("Internal method for IEnumerator interface.",true)]
    public Graphic3d_ShaderAttribute Current {
      get {
        if (myIsPreFirst) {
          throw new InvalidOperationException("Enumerator at invalid position");
        }
        return Value();
      }
    }

    /// <summary>
    /// Unlike Current, this property has no pre-first guard and no Obsolete mark, so it reads the
    /// native iterator's element at any time.
    /// </summary>
    public Graphic3d_ShaderAttribute value {
      get {
        return Value();
      }
    }




    /// <summary>
    /// Builds and owns a native iterator over arg0; a null list is passed as a zero handle.
    /// </summary>
    public Graphic3d_ShaderAttributeList_Iterator(Graphic3d_ShaderAttributeList arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderAttributeList_Iterator(Graphic3d_ShaderAttributeList.getCPtr(arg0)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool More() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Iterator_More(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Next() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Iterator_Next(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call returns a new owning wrapper, so Current yields a distinct object every time it is
    /// read.
    /// </summary>
    public Graphic3d_ShaderAttribute Value() {
      Graphic3d_ShaderAttribute ret = new Graphic3d_ShaderAttribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Iterator_Value(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like Value, this wraps the returned pointer fresh and owned on every call.
    /// </summary>
    public Graphic3d_ShaderAttribute ChangeValue() {
      Graphic3d_ShaderAttribute ret = new Graphic3d_ShaderAttribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttributeList_Iterator_ChangeValue(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
