/*
 * Lets managed code use a native hash map from unsigned keys to AIS_MouseGesture values. The
 * wrapper holds a HandleRef to the native map and a flag saying whether it must delete that map.
 * Constructors create a native map and own it, while Assign returns a non-owning view tied back to
 * this object through swigParent. Every member passes swigCPtr to a matching OCCwrapCSharpPINVOKE
 * entry and then checks SWIGPendingException, so a native error becomes a managed throw once the
 * call returns. Dispose, called directly or by the finalizer, deletes an owned native map once and
 * then zeroes the handle.
 */
using OCC.SWIG;

namespace OCC.AIS
{
    public class AIS_MouseGestureMap : global::System.IDisposable {
      /// <summary>
      /// Pairs the native pointer with this wrapper, so the wrapper stays reachable during each
      /// P/Invoke call that receives it.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// True only while this wrapper must delete the native map. It is cleared just before the
      /// delete call.
      /// </summary>
      protected bool swigCMemOwn;
      /// <summary>
      /// Set only for wrappers that do not own their pointer, such as the one Assign returns. The
      /// stored parent then stays reachable for as long as this wrapper does.
      /// </summary>
      protected object swigParent;

      public AIS_MouseGestureMap(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public AIS_MouseGestureMap(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        // An owning wrapper ignores Parent, because it does not depend on another object for its
        // memory.
        if (!cMemoryOwn) {
          swigParent = Parent;
        }
      }

      public static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_MouseGestureMap obj) {
        // A null wrapper maps to a zero handle, so passing null to any method here sends a zero
        // pointer to native code.
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      ~AIS_MouseGestureMap() {
        // Runs only when Dispose was never called explicitly, because a completed Dispose
        // suppresses finalization.
        Dispose();
      }

      public virtual void Dispose() {
        // The lock serializes an explicit Dispose with the finalizer. Once the handle has been
        // zeroed, any later call skips deletion and only suppresses finalization again.
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              OCCwrapCSharpPINVOKE.delete_AIS_MouseGestureMap(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
        }
      }

      public AIS_MouseGestureMap() : this(OCCwrapCSharpPINVOKE.new_AIS_MouseGestureMap__SWIG_0(), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// theNbBuckets and the allocator pointer go straight to the native constructor, with no
      /// range check here.
      /// </summary>
      public AIS_MouseGestureMap(int theNbBuckets, NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_AIS_MouseGestureMap__SWIG_1(theNbBuckets, Standard.Standard_Transient.getCPtr(theAllocator)), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public AIS_MouseGestureMap(int theNbBuckets) : this(OCCwrapCSharpPINVOKE.new_AIS_MouseGestureMap__SWIG_2(theNbBuckets), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Builds a new owning native map through the native constructor that takes theOther's
      /// pointer; theOther itself is only read.
      /// </summary>
      public AIS_MouseGestureMap(AIS_MouseGestureMap theOther) : this(OCCwrapCSharpPINVOKE.new_AIS_MouseGestureMap__SWIG_3(AIS_MouseGestureMap.getCPtr(theOther)), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Only the two native pointers are passed and neither managed reference is reassigned, so
      /// any exchange happens on the native maps themselves.
      /// </summary>
      public void Exchange(ref AIS_MouseGestureMap theOther) {
        OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_Exchange(swigCPtr, AIS_MouseGestureMap.getCPtr(theOther));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public AIS_MouseGestureMap Assign(AIS_MouseGestureMap theOther) {
        // The result is created with cMemoryOwn false and this map as its parent. Disposing it
        // never deletes native memory, and it keeps this map reachable.
        AIS_MouseGestureMap ret = new AIS_MouseGestureMap(OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_Assign(swigCPtr, AIS_MouseGestureMap.getCPtr(theOther)), false, this);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void ReSize(int N) {
        OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_ReSize(swigCPtr, N);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// theItem is passed to the native Bind by reference, and that call's bool result is returned
      /// unchanged.
      /// </summary>
      public bool Bind(uint theKey, ref AIS_MouseGesture theItem) {
        bool ret = OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_Bind(swigCPtr, theKey, ref theItem);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool IsBound(uint theKey) {
        bool ret = OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_IsBound(swigCPtr, theKey);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool UnBind(uint theKey) {
        bool ret = OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_UnBind(swigCPtr, theKey);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public AIS_MouseGesture Find(uint theKey) {
        AIS_MouseGesture ret = OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_Find__SWIG_0(swigCPtr, theKey);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Unlike the one-argument Find, this overload returns a bool from the native call and writes
      /// the value it finds into theValue through ref.
      /// </summary>
      public bool Find(uint theKey, ref AIS_MouseGesture theValue) {
        bool ret = OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_Find__SWIG_1(swigCPtr, theKey, ref theValue);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Has the same key-only shape as the one-argument Find but goes to the native ChangeFind
      /// entry.
      /// </summary>
      public AIS_MouseGesture ChangeFind(uint theKey) {
        AIS_MouseGesture ret = OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_ChangeFind(swigCPtr, theKey);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The three Clear overloads go to three separate native entries. One takes a release-memory
      /// flag, one takes no argument and one takes an allocator.
      /// </summary>
      public void Clear(bool doReleaseMemory) {
        OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Clear() {
        OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_Clear__SWIG_1(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
        OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_Clear__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Returns the native map's element count as an int.
      /// </summary>
      public int Size() {
        int ret = OCCwrapCSharpPINVOKE.AIS_MouseGestureMap_Size(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
}
