/*
 * Walks a string-keyed shape map through a native iterator object. The constructor creates that
 * iterator over a given map and owns it. More, Next, Key, Value and ChangeValue each forward to
 * the native iterator and rethrow any pending native exception. Key and Value return wrappers that
 * own their pointers, while ChangeValue returns a borrowed shape tied to this iterator.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepToTopoDS {

  public class StepToTopoDS_DataMapOfRINames_Iterator : global::System.IDisposable {
    /// <summary>
    /// Zero once disposed. Every later call then sends a null pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native iterator, at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Kept only by borrowed wrappers to hold their owner reachable.
    /// </summary>
    protected object swigParent;

    public StepToTopoDS_DataMapOfRINames_Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public StepToTopoDS_DataMapOfRINames_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn)
    {
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(StepToTopoDS_DataMapOfRINames_Iterator obj) {
      // A null iterator becomes a zero handle.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~StepToTopoDS_DataMapOfRINames_Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock keeps concurrent Dispose calls from both deleting the native iterator.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_DataMapOfRINames_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Only the native pointer of arg0 is passed. No reference to the map wrapper is stored, so
    /// nothing here keeps the map reachable while the iterator is in use.
    /// </summary>
    public StepToTopoDS_DataMapOfRINames_Iterator(StepToTopoDS_DataMapOfRINames arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfRINames_Iterator(StepToTopoDS_DataMapOfRINames.getCPtr(arg0)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool More() {
      // Result comes straight from the native iterator. It is meant to be checked before Key,
      // Value or ChangeValue.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Iterator_More(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Next() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Iterator_Next(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.TCollection.TCollection_AsciiString Key() {
      // The returned string wrapper owns its pointer and deletes it on Dispose.
      OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Iterator_Key(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Shape Value() {
      // Owning wrapper, independent of this iterator's lifetime on the C# side.
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Iterator_Value(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Shape.CRef ChangeValue() {
      // Borrowed: the shape does not own its pointer and keeps this iterator reachable as parent
      // while the CRef is used.
      OCC.TopoDS.TopoDS_Shape tmp = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Iterator_ChangeValue(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.TopoDS.TopoDS_Shape.CRef(tmp);
    }

  }

}
