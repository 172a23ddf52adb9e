/*
 * Adapts a native More/Next/Value cursor over a gp_XYZ sequence to the IEnumerator<gp_XYZ>
 * contract. The constructor builds a native iterator on a sequence's pointer and owns it.
 * myIsPreFirst records whether MoveNext has run yet: the first MoveNext only tests More, and later
 * ones call Next first, so the native cursor is treated as already sitting on the first element.
 * The interface members are marked Obsolete with error set, so code using the class type calls
 * More, Next, Value and ChangeValue, while foreach reaches MoveNext and Current through the
 * interface.
 */
namespace OCC.TColgp {
    using System;
    using System.Runtime.InteropServices;

    public class TColgp_SequenceOfXYZ_Iterator : global::System.Collections.Generic.IEnumerator<OCC.gp.gp_XYZ>, global::System.IDisposable, global::System.Collections.IEnumerator {
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      protected bool swigCMemOwn;
      protected object swigParent;
      
      /// <summary>
      /// True until the first MoveNext; both Current properties throw while it is set.
      /// </summary>
      private bool myIsPreFirst = true;
      public TColgp_SequenceOfXYZ_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public TColgp_SequenceOfXYZ_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        if (!cMemoryOwn) {
          swigParent = Parent;
        }
      }
      
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColgp_SequenceOfXYZ_Iterator obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }
    
      ~TColgp_SequenceOfXYZ_Iterator() {
        Dispose();
      }
      
      public virtual void Dispose() {
        lock(this) {
          // A zero handle makes repeat calls skip the delete, so the native iterator is freed at
          // most once.
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_SequenceOfXYZ_Iterator(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
        }
      }
        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual bool MoveNext() {
          if (myIsPreFirst) {
            myIsPreFirst = false;
            return More();
          }
          Next();
          return More();
        }

        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual void Reset() {
          // Rewinding is not supported; enumerate again with a new iterator.
          throw new global::System.InvalidOperationException(@"Not implemented");
        }
            
        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        object global::System.Collections.IEnumerator.Current  {
            // This boxed path serves non-generic enumeration and applies the same pre-first check
            // as the typed Current.
            get {
                if (myIsPreFirst) {
                    throw new global::System.InvalidOperationException(@"Enumerator at invalid position");
                  }
                return Value();
            }
        }

        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public OCC.gp.gp_XYZ Current {
            get {
                if (myIsPreFirst) {
                    throw new global::System.InvalidOperationException(@"Enumerator at invalid position");
                  }
                return Value();
            }
        }

        public OCC.gp.gp_XYZ value {
          get {
            // Reads Value() directly, without the pre-first check that the Current properties
            // make.
            return Value();
	  }
        }
/// <summary>
/// Builds and owns a native iterator over arg0; no reference to arg0 is stored here.
/// </summary>
public TColgp_SequenceOfXYZ_Iterator(TColgp_SequenceOfXYZ arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfXYZ_Iterator(TColgp_SequenceOfXYZ.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning gp_XYZ wrapper, so every read yields an object that deletes its
  /// own native pointer when disposed.
  /// </summary>
  public OCC.gp.gp_XYZ Value() {
    OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a borrowed element wrapper with this iterator as parent, so the iterator stays
  /// reachable while the CRef is in use.
  /// </summary>
  public OCC.gp.gp_XYZ.CRef ChangeValue() {
    OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_XYZ.CRef(ret);
  }

}
}
