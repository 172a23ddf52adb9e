/*
 * Walks a native sequence of gp_XY values for C# enumeration by turning the native More/Next/Value
 * cursor into IEnumerator<gp_XY>. The constructor creates a native iterator for a
 * TColgp_SequenceOfXY and owns it. MoveNext uses myIsPreFirst to skip advancing on its first call,
 * because the native cursor is read as already positioned on the first item; every later call
 * advances first and then tests More. Members marked Obsolete with error set block direct calls
 * through the class type, while interface-typed enumeration still reaches them.
 */
namespace OCC.TColgp {
    using System;
    using System.Runtime.InteropServices;

    public class TColgp_SequenceOfXY_Iterator : global::System.Collections.Generic.IEnumerator<OCC.gp.gp_XY>, global::System.IDisposable, global::System.Collections.IEnumerator {
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      protected bool swigCMemOwn;
      protected object swigParent;
      
      /// <summary>
      /// Stays true until MoveNext first runs; Current throws until then.
      /// </summary>
      private bool myIsPreFirst = true;
      public TColgp_SequenceOfXY_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public TColgp_SequenceOfXY_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        if (!cMemoryOwn) {
          swigParent = Parent;
        }
      }
      
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColgp_SequenceOfXY_Iterator obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }
      
      ~TColgp_SequenceOfXY_Iterator() {
        Dispose();
      }
      
      public virtual void Dispose() {
        lock(this) {
          // After the first Dispose, the zero handle stops a second native delete.
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_SequenceOfXY_Iterator(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
        }
      }
      
        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual bool MoveNext() {
          // Example with three items: the calls return true, true, true, then false. Only the
          // second and later calls invoke Next. With no items, the first call already returns
          // false.
          if (myIsPreFirst) {
            myIsPreFirst = false;
            return More();
          }
          Next();
          return More();
        }

        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual void Reset() {
          // This iterator cannot restart; a fresh iterator from the sequence is needed instead.
          throw new global::System.InvalidOperationException(@"Not implemented");
        }
            
        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        object global::System.Collections.IEnumerator.Current  {
            // This non-generic getter applies the same guard as the typed Current before reading
            // Value().
            get {
                if (myIsPreFirst) {
                    throw new global::System.InvalidOperationException(@"Enumerator at invalid position");
                  }
                return Value();
            }
        }

        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public OCC.gp.gp_XY Current {
            get {
                if (myIsPreFirst) {
                    throw new global::System.InvalidOperationException(@"Enumerator at invalid position");
                  }
                return Value();
            }
        }

        public OCC.gp.gp_XY value {
          get {
            // Skips the pre-first guard and reads the native cursor as it stands.
            return Value();
	  }
        }
/// <summary>
/// Owns the new native iterator built on arg0's handle; arg0 itself is not kept in any field.
/// </summary>
public TColgp_SequenceOfXY_Iterator(TColgp_SequenceOfXY arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfXY_Iterator(TColgp_SequenceOfXY.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each read creates a new gp_XY wrapper that owns its native pointer and deletes it on disposal.
  /// </summary>
  public OCC.gp.gp_XY Value() {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning gp_XY with this iterator as parent, wrapped in gp_XY.CRef, so disposing
  /// it frees nothing and the iterator stays reachable.
  /// </summary>
  public OCC.gp.gp_XY.CRef ChangeValue() {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_XY.CRef(ret);
  }

}
}
