/*
 * Walks a native one-dimensional Graphic3d_Vec3d array through a native iterator and adapts it to
 * the managed enumerator interfaces. The native iterator starts on the first element and is driven
 * with More, Next and Value. IEnumerator expects MoveNext before the first Current, so a pre-first
 * flag bridges the two styles. Ownership and disposal follow the array wrapper: an owned native
 * iterator is deleted once, by Dispose or by the finalizer.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;

namespace OCC.NCollection
{



  public class NCollection_Array1_Graphic3d_Vec3d_Iterator: global::System.IDisposable, global::System.Collections.IEnumerator
     , global::System.Collections.Generic.IEnumerator<OCC.Graphic3d.Graphic3d_Vec3d>
  {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
/// <summary>
/// Keeps the owner of borrowed native memory reachable for non-owning wrappers. It is set only by
/// the three-argument constructor when cMemoryOwn is false.
/// </summary>
protected object swigParent;

    public NCollection_Array1_Graphic3d_Vec3d_Iterator (global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
    
    public NCollection_Array1_Graphic3d_Vec3d_Iterator (global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
       }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NCollection_Array1_Graphic3d_Vec3d_Iterator obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    ~NCollection_Array1_Graphic3d_Vec3d_Iterator() {
      Dispose();
  }
   
  /// <summary>
  /// Locked so that only one caller deletes the native iterator. The handle is zeroed afterwards,
  /// which makes any further call a no-op.
  /// </summary>
  public virtual void Dispose() {
  lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Array1_Graphic3d_Vec3d_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
  }
  }
        /// <summary>
        /// Stays true until the first MoveNext, and Current throws while it is set.
        /// </summary>
        private bool myIsPreFirst = true;

        /// <summary>
        /// Marking the member obsolete with error makes direct calls fail to compile, so it is used
        /// only through the enumerator interfaces, as foreach does. The first call only tests More
        /// because the native iterator already sits on the first element. Later calls advance with
        /// Next before testing. For two elements the results are true, true, then false, and for an
        /// empty array the first call returns false.
        /// </summary>
        [Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual bool MoveNext() {
          if (myIsPreFirst) {
            myIsPreFirst = false;
            return More();
          }
          this.Next();
          return More ();
        }

        /// <summary>
        /// Rewinding is not supported. Starting over needs a new enumerator from GetEnumerator.
        /// </summary>
        [Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual void Reset() {
          throw new System.InvalidOperationException("Not implemented");
        }

        [Obsolete("Internal method for IEnumerator interface.", true)]
        object System.Collections.IEnumerator.Current {
            get {
              if (myIsPreFirst) {
                throw new System.InvalidOperationException("Enumerator at invalid position");
              }
              return this.Value ();
            }
        }

        /// <summary>
        /// Throws before the first MoveNext. Otherwise each read returns a new non-owning wrapper
        /// of the current native element.
        /// </summary>
        [Obsolete("Internal method for IEnumerator interface.", true)]
        public OCC.Graphic3d.Graphic3d_Vec3d Current {
            get {
              if (myIsPreFirst) {
                throw new System.InvalidOperationException("Enumerator at invalid position");
              }
              return this.Value ();
            }
        }

  /// <summary>
  /// Lowercase alias of Value() without the pre-first check, for code that drives the iterator with
  /// More and Next directly.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec3d value {
    get {
      return Value ();
    }
  }


  /// <summary>
  /// Creates a native iterator over arg0 and owns it.
  /// </summary>
  public NCollection_Array1_Graphic3d_Vec3d_Iterator(NCollection_Array1_Graphic3d_Vec3d arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Array1_Graphic3d_Vec3d_Iterator(NCollection_Array1_Graphic3d_Vec3d.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool     More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void     Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrappers do not own their memory and keep this iterator as their parent.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec3d      Value() {
    OCC.Graphic3d.Graphic3d_Vec3d ret = new OCC.Graphic3d.Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_Vec3d      ChangeValue() {
    OCC.Graphic3d.Graphic3d_Vec3d ret = new OCC.Graphic3d.Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
