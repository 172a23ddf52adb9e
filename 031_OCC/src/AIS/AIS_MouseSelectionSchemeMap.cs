/*
 * Lets managed code use a native hash map from unsigned keys to AIS_SelectionScheme values. The
 * wrapper keeps a HandleRef to the native map plus an ownership flag. Constructors allocate and
 * own a native map, and Assign returns a non-owning wrapper that holds this one through
 * swigParent. Each member forwards swigCPtr to an OCCwrapCSharpPINVOKE entry and rethrows any
 * exception the native side left pending. Dispose, reached directly or from the finalizer, deletes
 * an owned native map at most once and then zeroes the handle.
 */
using OCC.SWIG;

namespace OCC.AIS
{
    public class AIS_MouseSelectionSchemeMap : global::System.IDisposable {
      /// <summary>
      /// HandleRef keeps this wrapper reachable while a P/Invoke call is using the pointer.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// Decides whether Dispose deletes the native map. It is reset to false before deletion, so
      /// the delete call runs once.
      /// </summary>
      protected bool swigCMemOwn;
      /// <summary>
      /// Stored only when the wrapper does not own its pointer, so the parent stays reachable as
      /// long as this view is.
      /// </summary>
      protected object swigParent;

      public AIS_MouseSelectionSchemeMap(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public AIS_MouseSelectionSchemeMap(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        if (!cMemoryOwn) {
          swigParent = Parent;
        }
      }

      public static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_MouseSelectionSchemeMap obj) {
        // Null becomes a zero handle, and that zero pointer is what native code receives.
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      ~AIS_MouseSelectionSchemeMap() {
        // Runs only if Dispose never ran, because a completed Dispose suppresses finalization.
        Dispose();
      }

      public virtual void Dispose() {
        // Locking on the instance keeps an explicit Dispose and the finalizer from interleaving.
        // With the handle zeroed, a second call skips the delete call.
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              OCCwrapCSharpPINVOKE.delete_AIS_MouseSelectionSchemeMap(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
        }
      }

      public AIS_MouseSelectionSchemeMap() : this(OCCwrapCSharpPINVOKE.new_AIS_MouseSelectionSchemeMap__SWIG_0(), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// theNbBuckets and the allocator pointer are forwarded unchecked to the native constructor.
      /// </summary>
      public AIS_MouseSelectionSchemeMap(int theNbBuckets, NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_AIS_MouseSelectionSchemeMap__SWIG_1(theNbBuckets, Standard.Standard_Transient.getCPtr(theAllocator)), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public AIS_MouseSelectionSchemeMap(int theNbBuckets) : this(OCCwrapCSharpPINVOKE.new_AIS_MouseSelectionSchemeMap__SWIG_2(theNbBuckets), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Builds a new native map through the constructor overload that takes theOther's pointer,
      /// and this wrapper owns it.
      /// </summary>
      public AIS_MouseSelectionSchemeMap(AIS_MouseSelectionSchemeMap theOther) : this(OCCwrapCSharpPINVOKE.new_AIS_MouseSelectionSchemeMap__SWIG_3(AIS_MouseSelectionSchemeMap.getCPtr(theOther)), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// No managed reference is reassigned here, despite the ref parameter; only the two native
      /// pointers reach the native Exchange.
      /// </summary>
      public void Exchange(ref AIS_MouseSelectionSchemeMap theOther) {
        OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_Exchange(swigCPtr, AIS_MouseSelectionSchemeMap.getCPtr(theOther));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public AIS_MouseSelectionSchemeMap Assign(AIS_MouseSelectionSchemeMap theOther) {
        // The returned wrapper has cMemoryOwn false and this map as its parent. Disposing it frees
        // nothing, and it keeps this map reachable.
        AIS_MouseSelectionSchemeMap ret = new AIS_MouseSelectionSchemeMap(OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_Assign(swigCPtr, AIS_MouseSelectionSchemeMap.getCPtr(theOther)), false, this);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void ReSize(int N) {
        OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_ReSize(swigCPtr, N);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// theItem goes to the native Bind by reference, and the native bool is returned as-is.
      /// </summary>
      public bool Bind(uint theKey, ref AIS_SelectionScheme theItem) {
        bool ret = OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_Bind(swigCPtr, theKey, ref theItem);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool IsBound(uint theKey) {
        bool ret = OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_IsBound(swigCPtr, theKey);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool UnBind(uint theKey) {
        bool ret = OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_UnBind(swigCPtr, theKey);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns the native Find result directly and has no success flag, unlike the two-argument
      /// overload below.
      /// </summary>
      public AIS_SelectionScheme Find(uint theKey) {
        AIS_SelectionScheme ret = OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_Find__SWIG_0(swigCPtr, theKey);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Writes the value it finds into theValue through ref and returns the native call's bool.
      /// </summary>
      public bool Find(uint theKey, ref AIS_SelectionScheme theValue) {
        bool ret = OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_Find__SWIG_1(swigCPtr, theKey, ref theValue);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Routed to the native ChangeFind entry rather than to Find, with the same key-only
      /// signature.
      /// </summary>
      public AIS_SelectionScheme ChangeFind(uint theKey) {
        AIS_SelectionScheme ret = OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_ChangeFind(swigCPtr, theKey);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The three Clear overloads go to separate native entries for a release-memory flag, no
      /// argument and an allocator.
      /// </summary>
      public void Clear(bool doReleaseMemory) {
        OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Clear() {
        OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_Clear__SWIG_1(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
        OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_Clear__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Forwards the native element count as an int.
      /// </summary>
      public int Size() {
        int ret = OCCwrapCSharpPINVOKE.AIS_MouseSelectionSchemeMap_Size(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
}
