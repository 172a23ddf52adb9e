/*
 * Adapts a native iterator over the connected-edge-set array to the .NET IEnumerator contract.
 * More, Next and Value forward swigCPtr to native calls. MoveNext and both Current properties
 * build foreach behavior on top of them using the myIsPreFirst flag. Dispose, whether called
 * directly or from the finalizer, deletes the native iterator only when this wrapper owns it.
 */
namespace OCC.StepShape {
  public class StepShape_Array1OfConnectedEdgeSet_Iterator : System.Collections.Generic.IEnumerator<StepShape_ConnectedEdgeSet>, System.IDisposable , System.Collections.IEnumerator
 {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;
    /// <summary>
    /// MoveNext uses this flag to skip Next on its first call, so the first element is returned
    /// rather than skipped.
    /// </summary>
    private bool myIsPreFirst = true;
    
    public StepShape_Array1OfConnectedEdgeSet_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public StepShape_Array1OfConnectedEdgeSet_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepShape_Array1OfConnectedEdgeSet_Iterator obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~StepShape_Array1OfConnectedEdgeSet_Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfConnectedEdgeSet_Iterator(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Trace for two elements: call one clears the flag and returns More, true, at the first
    /// element. Call two runs Next and returns true at the second. Call three runs Next and returns
    /// false. The error-level Obsolete attribute makes direct calls from source fail to compile.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() {
      if (myIsPreFirst) {
        myIsPreFirst = false;
        return More();
      }
      Next();
      return More();
    }

    /// <summary>
    /// Rewinding is not supported; call the array's GetEnumerator again to start over.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void Reset() {
      throw new System.InvalidOperationException("Not implemented");
    }

    /// <summary>
    /// Throws while the flag is still set, that is, before the first MoveNext; otherwise each read
    /// returns a new wrapper from Value.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    object System.Collections.IEnumerator.Current { get {
      if (myIsPreFirst)
        throw new System.InvalidOperationException("Enumerator at invalid position");
      return Value();
    } }

    /// <summary>
    /// Same guard as the non-generic Current, but typed; each read creates a new owning wrapper.
    /// </summary>
    [System.Obsolete("Internal method for IEnumerator interface.", true)]
    public StepShape_ConnectedEdgeSet Current { get {
      if (myIsPreFirst)
        throw new System.InvalidOperationException("Enumerator at invalid position");
      return Value();
    } }

    /// <summary>
    /// Skips the pre-first check, so it can be read on an iterator driven directly by More and
    /// Next.
    /// </summary>
    public StepShape_ConnectedEdgeSet value { get {
      return Value();
    } }

    /// <summary>
    /// Creates and owns a native iterator for arg0; a null arg0 is passed as a zero handle.
    /// </summary>
    public StepShape_Array1OfConnectedEdgeSet_Iterator(StepShape_Array1OfConnectedEdgeSet arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfConnectedEdgeSet_Iterator(StepShape_Array1OfConnectedEdgeSet.getCPtr(arg0)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool More() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_Iterator_More(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Next() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_Iterator_Next(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepShape_ConnectedEdgeSet Value() {
      StepShape_ConnectedEdgeSet ret = new StepShape_ConnectedEdgeSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_Iterator_Value(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like Value, returns a new owning wrapper on each call.
    /// </summary>
    public StepShape_ConnectedEdgeSet ChangeValue() {
      StepShape_ConnectedEdgeSet ret = new StepShape_ConnectedEdgeSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfConnectedEdgeSet_Iterator_ChangeValue(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
