/*
 * Wraps a native sky-dome background, a sun direction plus cloudiness, time, fogginess and size
 * settings, behind a disposable C# object. Every call forwards swigCPtr to the
 * OCCwrapCSharpPINVOKE layer and then checks for a pending native exception. The swigCMemOwn flag
 * decides whether Dispose or the finalizer deletes the native object. swigParent keeps an owning
 * object alive for a borrowed pointer. The CRef struct lets a caller either share this wrapper or
 * take an owning copy made by MakeCopy.
 */
namespace OCC.Aspect {

    public class Aspect_SkydomeBackground : System.IDisposable {
        /// <summary>
        /// Native address used by every call; Dispose resets it to zero, and getCPtr hands it to
        /// other wrappers' native calls.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object. Dispose clears it before deleting,
        /// so a second Dispose or a later finalizer run cannot delete twice.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only on borrowing wrappers. It keeps the object that owns the native memory
        /// reachable by the garbage collector for as long as this wrapper is alive.
        /// </summary>
        protected object swigParent;

        public Aspect_SkydomeBackground(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public Aspect_SkydomeBackground(nint cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            // An owning wrapper frees its own memory, so Parent is stored only when ownership lies
            // elsewhere.
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// A null wrapper becomes a handle with a zero pointer, so native calls receive a null
        /// pointer instead of C# throwing here.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(Aspect_SkydomeBackground obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization. This
        /// still frees an owned native object.
        /// </summary>
        ~Aspect_SkydomeBackground() {
            Dispose();
        }

        public virtual void Dispose() {
            // The lock serialises an explicit Dispose with the finalizer. The zero-handle check
            // makes repeated calls do nothing.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_SkydomeBackground(swigCPtr);
                    }
                    // Borrowed and owned wrappers alike drop the address, so later calls on this
                    // object pass a zero pointer.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The wrapper owns the new native object (cMemoryOwn true). Native errors are recorded
        /// during the call and rethrown here once it returns.
        /// </summary>
        public Aspect_SkydomeBackground() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_SkydomeBackground__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The four values are forwarded unchanged with no C# range checks. A null theSunDirection
        /// passes a zero pointer.
        /// </summary>
        public Aspect_SkydomeBackground(OCC.gp.gp_Dir theSunDirection, float theCloudiness, float theTime, float theFogginess, int theSize) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_SkydomeBackground__SWIG_1(OCC.gp.gp_Dir.getCPtr(theSunDirection), theCloudiness, theTime, theFogginess, theSize), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.gp.gp_Dir SunDirection() {
            // The returned gp_Dir owns its own native object. Disposing it leaves this background
            // untouched.
            OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SkydomeBackground_SunDirection(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
  
        public float Cloudiness() {
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SkydomeBackground_Cloudiness(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
  
        public float TimeParameter() {
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SkydomeBackground_TimeParameter(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
  
        public float Fogginess() {
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SkydomeBackground_Fogginess(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
  
        public int Size() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SkydomeBackground_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
  
        /// <summary>
        /// Only the native pointer of theSunDirection is passed, so a null direction arrives as
        /// zero.
        /// </summary>
        public void SetSunDirection(OCC.gp.gp_Dir theSunDirection) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SkydomeBackground_SetSunDirection(swigCPtr, OCC.gp.gp_Dir.getCPtr(theSunDirection));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
  
        public void SetCloudiness(float theCloudiness) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SkydomeBackground_SetCloudiness(swigCPtr, theCloudiness);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
  
        public void SetTimeParameter(float theTime) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SkydomeBackground_SetTimeParameter(swigCPtr, theTime);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
  
        public void SetFogginess(float theFogginess) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SkydomeBackground_SetFogginess(swigCPtr, theFogginess);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
  
        public void SetSize(int theSize) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SkydomeBackground_SetSize(swigCPtr, theSize);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theDepth is forwarded as given. The overload below omits it and leaves the choice to the
        /// native side.
        /// </summary>
        public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SkydomeBackground_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SkydomeBackground_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The result is wrapped as owning, so its lifetime is independent of this wrapper and it
        /// must be disposed separately.
        /// </summary>
        public Aspect_SkydomeBackground MakeCopy() {
            Aspect_SkydomeBackground ret = new Aspect_SkydomeBackground(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SkydomeBackground_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Gives callers a choice: AsReference shares the held wrapper, including its ownership
        /// state, and AsCopy produces a separately owned object.
        /// </summary>
        public struct CRef {
	        public Aspect_SkydomeBackground Ptr;

            public CRef(Aspect_SkydomeBackground ptr)
	        {
		        Ptr = ptr;
	        }

	        public Aspect_SkydomeBackground AsReference()
	        {
		        return this.Ptr;
	        }

	        public Aspect_SkydomeBackground AsCopy()
	        {
		        // With a null Ptr this throws NullReferenceException, whereas AsReference simply
		        // returns null.
		        return this.Ptr.MakeCopy();
	        }
        }

    }
}
