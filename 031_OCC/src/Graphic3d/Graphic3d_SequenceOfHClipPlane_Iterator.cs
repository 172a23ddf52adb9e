/*
 * Wraps a native iterator over a sequence of clip planes. The public constructor asks the native
 * side for an iterator over the given sequence and keeps the returned pointer, and More, Next,
 * Value and ChangeValue each forward that pointer to one native call. A caller loops while More
 * returns true, reading Value or ChangeValue and then calling Next. After every native call the
 * wrapper checks for an error recorded during that call and rethrows it, so no result is returned
 * once one is pending. Dispose, reached directly or from the finalizer, frees the native iterator
 * at most once, and only when this wrapper owns it.
 */
namespace OCC.Graphic3d {
  public class Graphic3d_SequenceOfHClipPlane_Iterator : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper must free the native iterator; Dispose clears it before deleting, so
    /// repeated Dispose calls delete only once.
    /// </summary>
    protected bool swigCMemOwn;

    internal Graphic3d_SequenceOfHClipPlane_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_SequenceOfHClipPlane_Iterator obj) {
      // A null wrapper maps to a zero handle, so a null argument reaches the native call as a null
      // pointer instead of throwing here.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Graphic3d_SequenceOfHClipPlane_Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_SequenceOfHClipPlane_Iterator(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The sequence handle is taken through the Standard_Transient accessor, and the new native
    /// iterator is wrapped as owned before the pending-error check runs.
    /// </summary>
    public Graphic3d_SequenceOfHClipPlane_Iterator(Graphic3d_SequenceOfHClipPlane arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_SequenceOfHClipPlane_Iterator(OCC.Standard.Standard_Transient.getCPtr(arg0)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool More() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_Iterator_More(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Next() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_Iterator_Next(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_ClipPlane Value() {
      // Each call builds a fresh owning wrapper, so two reads at the same position give distinct
      // C# objects.
      Graphic3d_ClipPlane ret = new Graphic3d_ClipPlane(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_Iterator_Value(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_ClipPlane ChangeValue() {
      Graphic3d_ClipPlane ret = new Graphic3d_ClipPlane(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_Iterator_ChangeValue(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
