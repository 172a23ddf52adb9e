/*
 * Wraps a native touch record holding start and end 2D points and a precise-device flag, owned or
 * borrowed according to swigCMemOwn. Properties read and write native fields directly: getters
 * return borrowed Graphic3d_Vec2d wrappers, while Delta returns an owned one. Aspect_TouchMap
 * hands out instances of this class, as owning results or as non-owning ones tied to the map
 * through swigParent. Every native call is followed by a check that rethrows any pending native
 * exception.
 */
namespace OCC.Aspect {

    public class Aspect_Touch : System.IDisposable {
        /// <summary>
        /// Native address passed to every call; zero after Dispose.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the native touch. It is false for elements borrowed from
        /// a map.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds the owner, for example an Aspect_TouchMap, so it is not collected while this
        /// borrowed element is in use.
        /// </summary>
        protected object swigParent;

        public Aspect_Touch(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public Aspect_Touch(nint cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(Aspect_Touch obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~Aspect_Touch() {
            Dispose();
        }

        public virtual void Dispose() {
            // The lock plus clearing swigCMemOwn before the delete means only one of Dispose and
            // the finalizer ever deletes.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_Touch(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The setter sends only the native pointer of value. A null value arrives as a zero
        /// pointer.
        /// </summary>
        public OCC.Graphic3d.Graphic3d_Vec2d From { 
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Touch_From_set(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Touch_From_get(swigCPtr);
                // A zero native pointer yields null. Otherwise the wrapper does not own its target
                // and holds no reference back to this Touch.
                OCC.Graphic3d.Graphic3d_Vec2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.Graphic3d.Graphic3d_Vec2d(cPtr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        public OCC.Graphic3d.Graphic3d_Vec2d To { 
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Touch_To_set(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                // Same rule as From: null on a zero pointer, and a non-owning wrapper with no
                // parent.
                System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Touch_To_get(swigCPtr);
                OCC.Graphic3d.Graphic3d_Vec2d ret = (cPtr == System.IntPtr.Zero) ? null : new OCC.Graphic3d.Graphic3d_Vec2d(cPtr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Plain bool field forwarded directly to and from the native record.
        /// </summary>
        public bool IsPreciseDevice { 
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Touch_IsPreciseDevice_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Touch_IsPreciseDevice_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        public OCC.Graphic3d.Graphic3d_Vec2d Delta() {
            // Unlike the From and To getters, this wraps the result as owning, so disposing it
            // frees only that result.
            OCC.Graphic3d.Graphic3d_Vec2d ret = new OCC.Graphic3d.Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Touch_Delta(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Owns the newly created native touch.
        /// </summary>
        public Aspect_Touch() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_Touch__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only thePnt's native pointer is passed, so a null thePnt arrives as zero.
        /// </summary>
        public Aspect_Touch(OCC.Graphic3d.Graphic3d_Vec2d thePnt, bool theIsPreciseDevice) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_Touch__SWIG_1(OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(thePnt), theIsPreciseDevice), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Coordinates are forwarded unchanged as doubles.
        /// </summary>
        public Aspect_Touch(double theX, double theY, bool theIsPreciseDevice) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_Touch__SWIG_2(theX, theY, theIsPreciseDevice), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Aspect_Touch MakeCopy() {
            // The copy is owning and outlives this wrapper independently.
            Aspect_Touch ret = new Aspect_Touch(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_Touch_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returned by Aspect_TouchMap.ChangeFromIndex and ChangeFromKey around a non-owning
        /// element. AsReference keeps working on the map's element, while AsCopy detaches an owned
        /// copy.
        /// </summary>
        public struct CRef {
	        public Aspect_Touch Ptr;

            public CRef(Aspect_Touch ptr)
	        {
		        Ptr = ptr;
	        }

	        public Aspect_Touch AsReference()
	        {
		        return this.Ptr;
	        }

	        public Aspect_Touch AsCopy()
	        {
		        // Throws NullReferenceException when Ptr is null.
		        return this.Ptr.MakeCopy();
	        }
        }

    }
}
