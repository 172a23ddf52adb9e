/*
 * Walks the entries of a native AIS_MouseGestureMap from managed code. The constructor creates a
 * native iterator from the map's pointer, and this wrapper owns it. More, Next, Key, Value and
 * ChangeValue all forward to that one native iterator, so every read reflects its current
 * position. Each call rethrows any pending native exception, and Dispose frees the native iterator
 * at most once.
 */
using OCC.SWIG;

namespace OCC.AIS
{
    public class AIS_MouseGestureMap_Iterator : global::System.IDisposable {
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      protected bool swigCMemOwn;
      /// <summary>
      /// Filled only by the three-argument constructor, and only when cMemoryOwn is false.
      /// </summary>
      protected object swigParent;

      public AIS_MouseGestureMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public AIS_MouseGestureMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        if (!cMemoryOwn) {
          swigParent = Parent;
        }
      }

      public static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_MouseGestureMap_Iterator obj) {
        // A null iterator yields a zero handle rather than an exception.
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      ~AIS_MouseGestureMap_Iterator() {
        Dispose();
      }

      /// <summary>
      /// Ownership is dropped before the delete call and the handle is zeroed afterwards, so a
      /// repeated Dispose or the finalizer skips deletion.
      /// </summary>
      public virtual void Dispose() {
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              OCCwrapCSharpPINVOKE.delete_AIS_MouseGestureMap_Iterator(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
        }
      }

      /// <summary>
      /// Only the map's pointer is passed. The wrapper stores no reference to arg0 and leaves
      /// swigParent unset, so nothing here keeps that map object reachable after construction.
      /// </summary>
      public AIS_MouseGestureMap_Iterator(AIS_MouseGestureMap arg0) : this(OCCwrapCSharpPINVOKE.new_AIS_MouseGestureMap_Iterator(AIS_MouseGestureMap.getCPtr(arg0)), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool More() {
        bool ret = OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_Iterator_More(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Forwards to the native Next with no managed-side bounds check. Calling More first decides
      /// whether a current entry exists.
      /// </summary>
      public void Next() {
        OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_Iterator_Next(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Key, Value and ChangeValue read through the same native iterator and none of them calls
      /// Next.
      /// </summary>
      public uint Key() {
        uint ret = OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_Iterator_Key(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public AIS_MouseGesture Value() {
        AIS_MouseGesture ret = OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_Iterator_Value(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Goes to the native ChangeValue entry rather than Value, but returns its result in the same
      /// way.
      /// </summary>
      public AIS_MouseGesture ChangeValue() {
        AIS_MouseGesture ret = OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_Iterator_ChangeValue(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
}
