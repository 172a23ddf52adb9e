/*
 * Wraps a native window object derived from Standard_Transient and relies on the base class for
 * the stored handle and its lifetime. Init hands a driver, two windows, a raw context pointer,
 * caps and a share context to native code. Each typed argument is converted through
 * Standard_Transient.getCPtr. Accessors either return ints and bools directly or wrap a returned
 * native pointer in a fresh managed object marked as owning. The static get_type_name, TypeOf and
 * DownCast need no instance.
 */
namespace OCC.OpenGl {
    public class OpenGl_Window : OCC.Standard.Standard_Transient {
        /// <summary>
        /// There is no local handle field here; the pointer and ownership flag go straight to
        /// Standard_Transient.
        /// </summary>
        public OpenGl_Window(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected override void disposeUnused() {}

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        public static string get_type_name() {
            // The name comes back as a managed string marshalled from the native call.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The base receives the new pointer with ownership set before the pending-exception check
        /// can throw.
        /// </summary>
        public OpenGl_Window() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OpenGl_Window(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Init(OpenGl_GraphicDriver theDriver, OCC.Aspect.Aspect_Window thePlatformWindow, OCC.Aspect.Aspect_Window theSizeWindow, System.IntPtr theGContext, OpenGl_Caps theCaps, OpenGl_Context theShareCtx) {
            // theGContext is passed as a raw IntPtr without conversion; every other argument
            // becomes a HandleRef through Standard_Transient.getCPtr, so the derived types all
            // travel as their common base handle.
            OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDriver), OCC.Standard.Standard_Transient.getCPtr(thePlatformWindow), OCC.Standard.Standard_Transient.getCPtr(theSizeWindow), theGContext, OCC.Standard.Standard_Transient.getCPtr(theCaps), OCC.Standard.Standard_Transient.getCPtr(theShareCtx));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void Resize() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_Resize(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.Aspect.Aspect_Window PlatformWindow() {
            // Each call builds a new owning Aspect_Window wrapper around the returned pointer, so
            // repeated calls give distinct managed objects.
            OCC.Aspect.Aspect_Window ret = new OCC.Aspect.Aspect_Window(OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_PlatformWindow(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.Aspect.Aspect_Window SizeWindow() {
            // Wrapped the same way as PlatformWindow, around the pointer returned for the size
            // window.
            OCC.Aspect.Aspect_Window ret = new OCC.Aspect.Aspect_Window(OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_SizeWindow(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Width() {
            // Width and Height return the native int values unchanged.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_Width(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Height() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_Height(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OpenGl_Context GetGlContext() {
            // Returns a new owning OpenGl_Context wrapper on every call rather than a cached one.
            OpenGl_Context ret = new OpenGl_Context(OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_GetGlContext(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual bool Activate() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_Activate(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetSwapInterval(bool theToForceNoSync) {
            // The flag is handed to native code unchanged.
            OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_SetSwapInterval(swigCPtr, theToForceNoSync);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static OpenGl_Window DownCast(OCC.Standard.Standard_Transient T) {
            // The argument travels as a Standard_Transient handle, and the result is always a
            // newly constructed owning wrapper, so the returned reference is never null whatever
            // native code returns.
            OpenGl_Window ret = new OpenGl_Window(OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.Standard.Standard_Type TypeOf() {
            // Each call wraps the returned type pointer in a new owning Standard_Type.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
