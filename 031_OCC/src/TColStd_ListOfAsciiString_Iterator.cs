/*
 * Walks a native list of ASCII strings by wrapping a native iterator and adapting its
 * More/Next/Value calls to IEnumerator. The native iterator is read at its starting position
 * before any Next, so myIsPreFirst lets the first MoveNext report More without advancing. Value
 * gives owning copies-by-wrapper, while ChangeValue gives a view tied to the iterator. Ownership
 * and disposal use the same handle pattern as the list wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC { namespace TColStd { 
public class TColStd_ListOfAsciiString_Iterator : global::System.Collections.Generic.IEnumerator<global::OCC.TCollection.TCollection_AsciiString>, global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object  swigParent;
  /// <summary>
  /// True until the first MoveNext. Current throws while it is set.
  /// </summary>
  private bool myIsPreFirst = true;

  public TColStd_ListOfAsciiString_Iterator(IntPtr cPtr, bool cMemoryOwn) {
	swigCMemOwn = cMemoryOwn;
	swigCPtr = new HandleRef(this, cPtr);
  }

  public TColStd_ListOfAsciiString_Iterator(IntPtr cPtr, bool cMemoryOwn, object  Parent) {
	swigCMemOwn = cMemoryOwn;
	swigCPtr = new HandleRef(this, cPtr);
	if( !cMemoryOwn ) {
		swigParent = Parent;
	}	
  }

  public static HandleRef getCPtr(TColStd_ListOfAsciiString_Iterator obj) {
	return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_ListOfAsciiString_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_ListOfAsciiString_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  // IEnumerator interface
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]  
  public virtual bool MoveNext () {
    // Trace for a two-element list: the first call only clears the flag and returns true, the
    // second calls Next and returns true, and the third calls Next and returns false. An empty
    // list returns false on the first call.
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }

  /// <summary>
  /// These members are marked obsolete as an error, so direct calls fail to compile. foreach still
  /// reaches them through the IEnumerator interface.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]  
  public virtual void Reset () {
    // Restarting is unsupported. A new enumerator from the list's GetEnumerator starts over.
    throw new System.InvalidOperationException("Not implemented");
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]  
  object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      
      return Value();
    }
  }
  
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]  
  public global::OCC.TCollection.TCollection_AsciiString Current {
    get {
      if (myIsPreFirst) {
        throw new System.InvalidOperationException("Enumerator at invalid position");
      }
      
      // Each read calls Value again, producing a new owning wrapper.
      return Value();
    }
  }

  /// <summary>
  /// Same result as Value, without the pre-first check that Current applies.
  /// </summary>
  public global::OCC.TCollection.TCollection_AsciiString value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// Called by the list's GetEnumerator. The new wrapper owns the native iterator.
  /// </summary>
  public TColStd_ListOfAsciiString_Iterator(TColStd_ListOfAsciiString arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfAsciiString_Iterator(TColStd_ListOfAsciiString.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.TCollection.TCollection_AsciiString Value() {
    // Created with ownership, so disposing the returned wrapper deletes the native object it
    // points to.
    global::OCC.TCollection.TCollection_AsciiString ret = new global::OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.TCollection.TCollection_AsciiString.CRef ChangeValue() {
    // Unlike Value, this returns a non-owning wrapper parented to this iterator inside a CRef, so
    // it owns nothing and keeps the iterator reachable.
    global::OCC.TCollection.TCollection_AsciiString tmp = new global::OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfAsciiString_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.TCollection.TCollection_AsciiString.CRef(tmp);
  }

}

} }
