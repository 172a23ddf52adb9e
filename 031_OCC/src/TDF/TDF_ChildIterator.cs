/*
 * Wraps a native iterator over the child labels of a label and also exposes it as an IEnumerator
 * of TDF_Label. Construction or Initialize positions it on a label, optionally across all levels.
 * After that, More, Value, Next and NextBrother forward directly to the native iterator. The
 * enumerator members add a pre-first state on top of that protocol: MoveNext only advances from
 * its second call on, and Current refuses to read before the first call. Ownership, disposal and
 * pending-exception handling follow the same handle-and-flag pattern as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.TDF {

using global::System;
using global::System.Runtime.InteropServices;

public class TDF_ChildIterator : global::System.Collections.Generic.IEnumerator<TDF_Label>
,IDisposable, global::System.Collections.IEnumerator {
  //Iterator support
  bool myIsPreFirst = true;
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public TDF_ChildIterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public TDF_ChildIterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF_ChildIterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF_ChildIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_ChildIterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  
  public TDF_ChildIterator() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_ChildIterator__SWIG_0(), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// allLevels is passed straight through. The one-argument overload below calls a separate native
  /// constructor and leaves the depth choice to it.
  /// </summary>
  public TDF_ChildIterator(OCC.TDF.TDF_Label aLabel, bool allLevels) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_ChildIterator__SWIG_1(OCC.TDF.TDF_Label.getCPtr(aLabel), allLevels), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public TDF_ChildIterator(OCC.TDF.TDF_Label aLabel) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_ChildIterator__SWIG_2(OCC.TDF.TDF_Label.getCPtr(aLabel)), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public void Initialize(OCC.TDF.TDF_Label aLabel, bool allLevels) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_Initialize__SWIG_0(swigCPtr, OCC.TDF.TDF_Label.getCPtr(aLabel), allLevels);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.TDF.TDF_Label aLabel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_Initialize__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(aLabel));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NextBrother() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_NextBrother(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TDF.TDF_Label Value() {
    // Each call wraps the native result in a fresh owning TDF_Label, so repeated calls return
    // distinct managed objects that are each freed on their own disposal.
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // Trace with two children: the first call returns More() true on the first child, the second
    // calls Next and returns true on the second child, and the third calls Next and returns false.
    if (myIsPreFirst) { 
      myIsPreFirst = false;
      return More();
    } else {
      Next();
      return More();
    }
  }

    [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new InvalidOperationException("Not implemented");
  }

    [Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current {
    get {
      // Reading before any MoveNext throws, in line with the IEnumerator rule that Current is
      // undefined before the first move.
      if (myIsPreFirst) {
        throw new InvalidOperationException("Enumerator at invalid position");
      } 
      return Value();
    }
  }
  
    [Obsolete("Internal method for IEnumerator interface.", true)]
  public OCC.TDF.TDF_Label Current {
    get {
      if (myIsPreFirst) {
        throw new InvalidOperationException("Enumerator at invalid position");
      } 
      return Value();
    }
  }      

  /// <summary>
  /// Unlike Current, this property has no pre-first guard and reads Value() directly at whatever
  /// position the iterator is.
  /// </summary>
  public TDF_Label value {
    get {
        return Value();
    }
  }
  
}

}
