/*
 * Adapts a native sequence iterator's More/Next/Value protocol to IEnumerator so that foreach can
 * drive it. MoveNext treats a freshly created iterator as already on the first element, and a
 * pre-first flag bridges that to IEnumerator's rule of calling MoveNext before the first Current.
 * Ownership and disposal follow the same owning and borrowing rules as the sequence wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace OCC.TColStd {
  public class TColStd_SequenceOfExtendedString_Iterator : IEnumerator<OCC.TCollection.TCollection_ExtendedString>, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;

    public TColStd_SequenceOfExtendedString_Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public TColStd_SequenceOfExtendedString_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
		if (!cMemoryOwn) {
			swigParent = Parent;
		}
    }
	
    public static HandleRef getCPtr(TColStd_SequenceOfExtendedString_Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~TColStd_SequenceOfExtendedString_Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfExtendedString_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// True until the first MoveNext; while it is set, Current throws instead of reading a value.
    /// </summary>
    private bool myIsPreFirst = true;

    /// <summary>
    /// Obsolete with error set means code that calls these members on this class type does not
    /// compile; foreach still reaches them through IEnumerator&lt;T&gt;.
    /// </summary>
    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() {
	// Trace with two elements: the first call clears the flag and More is true (element 1). The
	// second call advances and More is true (element 2). The third advances past the end and
	// returns false. With an empty sequence the first call returns false.
	if (myIsPreFirst) {
		myIsPreFirst = false;
		return More();
	}
	Next();
	return More();
    }

    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void Reset() {
	// Restarting is unsupported; get a new enumerator from the sequence instead.
	throw new InvalidOperationException("Not implemented");
    }

    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
    global::System.Object IEnumerator.Current {
      get {
        // Only the pre-first state is checked before Value is read.
        if (myIsPreFirst) throw new InvalidOperationException("Enumerator at invalid position");
        return Value();
      }
    }
	 
    [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
    public OCC.TCollection.TCollection_ExtendedString Current {
      get {
        if (myIsPreFirst) throw new InvalidOperationException("Enumerator at invalid position");
        return Value();
      }
    }
	
    /// <summary>
    /// Reads Value directly, with no pre-first check and no obsolete marking, for callers that
    /// drive More and Next themselves.
    /// </summary>
    public OCC.TCollection.TCollection_ExtendedString value {
      get {
        return Value();
      }
    }
    /// <summary>
    /// Creates and owns a native iterator over arg0; a null sequence passes a null pointer.
    /// </summary>
    public TColStd_SequenceOfExtendedString_Iterator(TColStd_SequenceOfExtendedString arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfExtendedString_Iterator(TColStd_SequenceOfExtendedString.getCPtr(arg0)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool More() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Iterator_More(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Next() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Iterator_Next(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call returns a new owning wrapper, so every read of Current yields a separate object
    /// the caller may dispose.
    /// </summary>
    public OCC.TCollection.TCollection_ExtendedString Value() {
      OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Iterator_Value(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Borrowing wrapper with this iterator as parent, so the iterator stays reachable while the
    /// CRef is held.
    /// </summary>
    public OCC.TCollection.TCollection_ExtendedString.CRef ChangeValue() {
      OCC.TCollection.TCollection_ExtendedString tmpRef = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Iterator_ChangeValue(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.TCollection.TCollection_ExtendedString.CRef(tmpRef);
    }

  }

}
