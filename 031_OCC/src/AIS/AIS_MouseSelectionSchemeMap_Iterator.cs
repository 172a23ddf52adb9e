/*
 * Iterates the entries of a native AIS_MouseSelectionSchemeMap from managed code through a native
 * iterator that this wrapper creates from the map's pointer and owns. More, Next, Key, Value and
 * ChangeValue all forward to that one native iterator, so each read reflects its current position.
 * Every call rethrows any pending native exception, and Dispose deletes an owned native iterator
 * once and then zeroes the handle.
 */
using OCC.SWIG;

namespace OCC.AIS
{
    public class AIS_MouseSelectionSchemeMap_Iterator : global::System.IDisposable {
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      protected bool swigCMemOwn;
      /// <summary>
      /// Assigned only by the three-argument constructor, and only for a wrapper that does not own
      /// its pointer.
      /// </summary>
      protected object swigParent;

      public AIS_MouseSelectionSchemeMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public AIS_MouseSelectionSchemeMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        if (!cMemoryOwn) {
          swigParent = Parent;
        }
      }

      public static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_MouseSelectionSchemeMap_Iterator obj) {
        // A null iterator maps to a zero handle, not to an exception.
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      ~AIS_MouseSelectionSchemeMap_Iterator() {
        Dispose();
      }

      /// <summary>
      /// Clears the ownership flag before the delete call and zeroes the handle afterwards, so
      /// repeat calls and the finalizer never delete twice.
      /// </summary>
      public virtual void Dispose() {
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              OCCwrapCSharpPINVOKE.delete_AIS_MouseSelectionSchemeMap_Iterator(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
        }
      }

      /// <summary>
      /// Only arg0's pointer is passed and no reference to arg0 is stored, so nothing in this
      /// wrapper keeps that map object reachable after construction. A null arg0 sends a zero
      /// pointer.
      /// </summary>
      public AIS_MouseSelectionSchemeMap_Iterator(AIS_MouseSelectionSchemeMap arg0) : this(OCCwrapCSharpPINVOKE.new_AIS_MouseSelectionSchemeMap_Iterator(AIS_MouseSelectionSchemeMap.getCPtr(arg0)), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool More() {
        bool ret = OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_Iterator_More(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Has no managed-side bounds check, so checking More first decides whether there is a
      /// current entry to read.
      /// </summary>
      public void Next() {
        OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_Iterator_Next(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Key, Value and ChangeValue all read through the same native iterator, and none of them
      /// calls Next.
      /// </summary>
      public uint Key() {
        uint ret = OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_Iterator_Key(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public AIS_SelectionScheme Value() {
        AIS_SelectionScheme ret = OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_Iterator_Value(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Uses the native ChangeValue entry instead of Value, but returns its result the same way.
      /// </summary>
      public AIS_SelectionScheme ChangeValue() {
        AIS_SelectionScheme ret = OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_Iterator_ChangeValue(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
}
