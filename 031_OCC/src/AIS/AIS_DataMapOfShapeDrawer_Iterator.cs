/*
 * Wraps a native iterator over the shape-to-colored-drawer map so managed code can walk its
 * entries. The proxy keeps the native address in swigCPtr along with an ownership flag. The
 * constructor that takes a map creates a new native iterator and owns it, while the pointer-taking
 * constructors wrap one created elsewhere. Every member passes swigCPtr to a PINVOKE entry point
 * and then rethrows any exception the native side left pending, so native errors surface as
 * managed exceptions once the call returns.
 */
namespace OCC.AIS
{
    /// <summary>
    /// Iterator over a Data Map from shapes (TopoDS_Shape) to colored drawers (AIS_ColoredDrawer)
    /// </summary>
    public class AIS_DataMapOfShapeDrawer_Iterator : global::System.IDisposable
    {
        /// <summary>
        /// Native iterator address wrapped in a HandleRef, which keeps this proxy reachable for the
        /// duration of each PINVOKE call that receives it; it becomes a zero handle after Dispose.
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

        public AIS_DataMapOfShapeDrawer_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        public AIS_DataMapOfShapeDrawer_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            // A non-owning proxy stores Parent so that the managed object it was obtained from
            // stays reachable as long as this proxy is; an owning proxy ignores the argument.
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Internal use only
        /// </summary>
        public static  global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_DataMapOfShapeDrawer_Iterator obj)
        {
            // A null proxy maps to a zero pointer, so the native side receives a null address
            // instead of this method throwing.
            if (obj != null)
                return obj.swigCPtr;
            else
                return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }

        ~AIS_DataMapOfShapeDrawer_Iterator() {
            Dispose();
        }
        
        /// <summary>
        /// Call the unmanaged destructor. This method is called automatically by the finalizer (~AIS_DataMapOfShapeDrawer_Iterator)
        /// </summary>
        public virtual void Dispose() {
            // Locking on this serializes concurrent Dispose calls on the same proxy.
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // Only an owning proxy calls the native delete; the flag is cleared first so a
                    // repeated Dispose or the finalizer finds nothing to delete, and a non-owning
                    // proxy just forgets the pointer.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AIS_DataMapOfShapeDrawer_Iterator(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Builds a new native iterator over arg0's native map and owns it; a null arg0 passes a
        /// zero pointer to the native constructor.
        /// </summary>
        public AIS_DataMapOfShapeDrawer_Iterator(AIS_DataMapOfShapeDrawer arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_DataMapOfShapeDrawer_Iterator(AIS_DataMapOfShapeDrawer.getCPtr(arg0)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool More() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_Iterator_More(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Next() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_Iterator_Next(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public global::OCC.TopoDS.TopoDS_Shape Key() {
            // The returned shape proxy is marked as owning, so disposing or finalizing it deletes
            // the native pointer it received.
            global::OCC.TopoDS.TopoDS_Shape ret = new global::OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_Iterator_Key(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public AIS_ColoredDrawer Value() {
            // Value and ChangeValue both wrap their result in a new owning AIS_ColoredDrawer proxy
            // and differ only in the native entry point they call.
            AIS_ColoredDrawer ret = new AIS_ColoredDrawer(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_Iterator_Value(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public AIS_ColoredDrawer ChangeValue() {
            AIS_ColoredDrawer ret = new AIS_ColoredDrawer(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_DataMapOfShapeDrawer_Iterator_ChangeValue(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
