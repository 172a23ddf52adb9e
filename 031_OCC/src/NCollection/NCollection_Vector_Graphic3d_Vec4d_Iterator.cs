/*
 * Adapts a native vector iterator driven by More, Next and Value to the .NET IEnumerator pattern.
 * That pattern calls MoveNext once before the first Current, and the code treats a new native
 * iterator as already positioned on the first element. myIsPreFirst bridges the two: the first
 * MoveNext only tests More, and later ones call Next and then More. The IEnumerator members are
 * marked Obsolete with error set, so calling them directly through this class fails to compile,
 * while foreach and calls through the interface still work. Element values come back as non-owning
 * wrappers whose parent is this iterator.
 */
namespace OCC.NCollection {
using System;
using System.Runtime.InteropServices;

public class NCollection_Vector_Graphic3d_Vec4d_Iterator : global::System.Collections.Generic.IEnumerator<OCC.Graphic3d.Graphic3d_Vec4d>, global::System.IDisposable, global::System.Collections.IEnumerator  {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// Stays true until the first MoveNext; while it is set, both Current properties throw.
  /// </summary>
  private bool myIsPreFirst = true;

  public NCollection_Vector_Graphic3d_Vec4d_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public NCollection_Vector_Graphic3d_Vec4d_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if(!cMemoryOwn) {
        this.swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NCollection_Vector_Graphic3d_Vec4d_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_Vector_Graphic3d_Vec4d_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Vector_Graphic3d_Vec4d_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Trace for a two-element vector: the first call clears the flag and returns More, true, at
  /// element one. The second calls Next and returns true at element two. The third calls Next and
  /// returns false.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    if ( myIsPreFirst ) {
      myIsPreFirst = false;
      return this.More();
    }
    this.Next();
    return this.More();
     }

  /// <summary>
  /// Always throws, so an enumeration cannot be rewound; call GetEnumerator again to start a fresh
  /// pass.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new global::System.InvalidOperationException("Not implemented");
  }

  /// <summary>
  /// Reads Value at the native position and returns it boxed as object; it throws before the first
  /// MoveNext.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current { 
    get { 
        if ( this.myIsPreFirst )
          throw new System.InvalidOperationException( "Enumerator at invalid position" );
      
        return this.Value();
    } 
  }
  
  /// <summary>
  /// This typed property is what foreach and elementsAsList read. Each read wraps the native
  /// element anew, so two reads return two distinct wrapper objects.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public OCC.Graphic3d.Graphic3d_Vec4d Current { 
    get { 
        if ( this.myIsPreFirst )
          throw new System.InvalidOperationException( "Enumerator at invalid position" );
      
        return this.Value();
    } 
  }

  /// <summary>
  /// Unlike Current, this property skips the pre-first check and reads the native position
  /// directly.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec4d value {
    get {
      return Value();
    } 
  }
  
  /// <summary>
  /// Creates an owning native iterator over arg0. It keeps a reference to arg0, so the collection
  /// outlives this iterator.
  /// </summary>
  public NCollection_Vector_Graphic3d_Vec4d_Iterator(NCollection_Vector_Graphic3d_Vec4d arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vector_Graphic3d_Vec4d_Iterator(NCollection_Vector_Graphic3d_Vec4d.getCPtr(arg0)), true) {
    // The delegated constructor received cMemoryOwn true and so stored no parent; this assignment
    // is the only place the collection is recorded.
    this.swigParent = arg0;
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Graphic3d.Graphic3d_Vec4d Value() {
    // The wrapper is built without ownership and with this iterator as its parent. The iterator,
    // and through it the collection, therefore stay referenced while the element wrapper is
    // reachable.
    OCC.Graphic3d.Graphic3d_Vec4d ret = new OCC.Graphic3d.Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_Vec4d ChangeValue() {
    // Same ownership and parent rules as Value, but goes through the native ChangeValue entry
    // instead.
    OCC.Graphic3d.Graphic3d_Vec4d ret = new OCC.Graphic3d.Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
