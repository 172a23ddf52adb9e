namespace OCC.AIS
{
    /// <summary>
    /// A Data Map from shapes (TopoDS_Shape) to colored drawers (AIS_ColoredDrawer)
    /// </summary>
    public class AIS_DataMapOfShapeDrawer : global::System.IDisposable
    {
        /// <summary>
        /// Native object address. Dispose resets it to a zero handle, so every call after Dispose
        /// passes a null pointer to native code.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// unmanaged resource, can be one of the followings:
        /// element t was created by C# proxy,
        /// element t was created by C# director,
        /// element t was created by code out of the wrapper
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// The parent object, e.g the handle that wrapped this class (can be null)
        /// </summary>
        protected object swigParent;

        /// <summary>
        /// Wraps an existing native pointer. Pass cMemoryOwn true only when this proxy alone must
        /// delete it; otherwise the native side keeps ownership.
        /// </summary>
        public AIS_DataMapOfShapeDrawer(global::System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Borrowed pointers keep a reference to Parent so the owner cannot be collected while this
        /// view of its memory is still in use. Owned pointers drop Parent because they do not
        /// depend on it.
        /// </summary>
        public AIS_DataMapOfShapeDrawer(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Internal use only
        /// </summary>
        public static  global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_DataMapOfShapeDrawer obj)
        {
            // A null proxy maps to a zero handle, so native code gets a null pointer instead of a
            // NullReferenceException being thrown here.
            if (obj != null)
                return obj.swigCPtr;
            else
                return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }

        /// <summary>
        /// The finalizer and Dispose share the same path, and the owned flag is cleared before
        /// deletion, so the native delete runs at most once.
        /// </summary>
        ~AIS_DataMapOfShapeDrawer() {
            Dispose();
        }
        
        /// <summary>
        /// Call the unmanaged destructor. This method is called automatically by the finalizer (~AIS_DataMapOfShapeDrawer)
        /// </summary>
        public virtual void Dispose() {
            // Locking on the instance serializes a user Dispose against the finalizer thread.
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the native delete, so a re-entrant or repeated Dispose
                        // cannot free the same pointer twice.
                        swigCMemOwn = false;
                        // Only owned pointers are deleted. A borrowed pointer is left to its
                        // owner, and only the handle is dropped.
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AIS_DataMapOfShapeDrawer(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Runs even when the handle was already zero, so a disposed proxy never reaches
                // the finalizer queue again.
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public AIS_DataMapOfShapeDrawer() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_DataMapOfShapeDrawer__SWIG_0(), true) {
            // Native exceptions are recorded in a pending slot instead of unwinding across the
            // interop boundary. Every wrapper checks it right after the call and rethrows it as a
            // managed exception.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theNbBuckets sizes the initial bucket table. A null allocator is passed as a zero
        /// handle.
        /// </summary>
        public AIS_DataMapOfShapeDrawer(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_DataMapOfShapeDrawer__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public AIS_DataMapOfShapeDrawer(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_DataMapOfShapeDrawer__SWIG_2(theNbBuckets), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public AIS_DataMapOfShapeDrawer(AIS_DataMapOfShapeDrawer theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_DataMapOfShapeDrawer__SWIG_3(AIS_DataMapOfShapeDrawer.getCPtr(theOther)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Exchange the content of two maps without re-allocations.<br />
        /// Notice that allocators will be swapped as well!
        /// </summary>
        public void Exchange(ref AIS_DataMapOfShapeDrawer theOther) {
            // The ref parameter is never reassigned. Only the native contents and allocators are
            // swapped, so both proxies keep their own pointers.
            OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_Exchange(swigCPtr, AIS_DataMapOfShapeDrawer.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Assignment. This method does not change the internal allocator.
        /// </summary>
        public AIS_DataMapOfShapeDrawer Assign(AIS_DataMapOfShapeDrawer theOther) {
            // The returned proxy is non-owning and holds this as its parent. It points at this
            // map's native object, so disposing it frees nothing and this map stays alive while it
            // is in use.
            AIS_DataMapOfShapeDrawer ret = new AIS_DataMapOfShapeDrawer(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_Assign(swigCPtr, AIS_DataMapOfShapeDrawer.getCPtr(theOther)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// ReSize
        /// </summary>
        public void ReSize(int N) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_ReSize(swigCPtr, N);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Bind
        /// </summary>
        public bool Bind(global::OCC.TopoDS.TopoDS_Shape theKey, AIS_ColoredDrawer theItem) {
            // The key and value are passed by handle. A null key or value crosses as a zero
            // pointer.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_Bind(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey), OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// IsBound
        /// </summary>
        public bool IsBound(global::OCC.TopoDS.TopoDS_Shape theKey) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_IsBound(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// UnBind
        /// </summary>
        public bool UnBind(global::OCC.TopoDS.TopoDS_Shape theKey) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_UnBind(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Find one item for the Key. Raises if the key is not in the map.
        /// </summary>
        public AIS_ColoredDrawer Find(global::OCC.TopoDS.TopoDS_Shape theKey) {
            // The result is marked as owned although it comes from a lookup. Ownership and
            // lifetime follow what the native binding returns for this call.
            AIS_ColoredDrawer ret = new AIS_ColoredDrawer(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_Find__SWIG_0(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Find the item stored for theKey. If theKey is not in the map
        /// returns False and does not change theValue.
        /// </summary>
        public bool Find(global::OCC.TopoDS.TopoDS_Shape theKey, AIS_ColoredDrawer theValue) {
            // theValue is passed as a native handle, not by ref. The bool result is the only way
            // this overload reports a hit to the caller.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_Find__SWIG_1(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey), OCC.Standard.Standard_Transient.getCPtr(theValue));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// ChangeFind
        /// </summary>
        public AIS_ColoredDrawer ChangeFind(global::OCC.TopoDS.TopoDS_Shape theKey) {
            // Like Find, but uses the non-const native accessor. The proxy is created with
            // ownership set to true.
            AIS_ColoredDrawer ret = new AIS_ColoredDrawer(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_ChangeFind(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theKey)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Clear data. <br />
        /// If doReleaseMemory is false then the table  of buckets being a field of map is not deleted.<br />
        /// This method is to be used once again for the same map.
        /// </summary>
        public void Clear(bool doReleaseMemory) {
            // Passing false keeps the bucket table allocated for reuse. Passing true frees it as
            // well.
            OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_Clear__SWIG_0(swigCPtr, doReleaseMemory);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Clear
        /// </summary>
        public void Clear() {
            // Calls a separate native overload, so its memory behaviour is whatever that overload
            // defaults to.
            OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_Clear__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Clear this map and set a new allocator
        /// </summary>
        public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
            // Replaces the allocator as well as emptying the map, unlike Assign, which keeps the
            // existing allocator.
            OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Size
        /// </summary>
        public int Size() {
            // Number of bound keys, not the bucket count set through ReSize or the constructor.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
