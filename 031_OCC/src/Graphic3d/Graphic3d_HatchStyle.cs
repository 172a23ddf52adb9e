/*
 * Gives managed code a handle-based hatch style, built either from a pixel-map pattern or from an
 * Aspect_HatchStyle enumeration value. Construction, queries, JSON dumps, downcasting and type
 * lookup each call one native function through the P/Invoke layer. Each then rethrows any pending
 * native exception before returning. Lifetime is handled by the Standard_Transient base, which
 * holds the native pointer these methods pass along.
 */
namespace OCC.Graphic3d {
    
    using global::System;
    using global::System.Runtime.InteropServices;
    
    public class Graphic3d_HatchStyle : global::OCC.Standard.Standard_Transient {
        
        /// <summary>
        /// Wraps an existing native pointer with no further setup; the base stores the pointer and
        /// the ownership flag.
        /// </summary>
        public Graphic3d_HatchStyle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance()
        {
          checkTransientInheritance();
        }

        public new static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HatchStyle_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The pixel map goes through the Standard_Transient pointer lookup, so it is passed as a
        /// transient handle. The new native style is owned by this wrapper.
        /// </summary>
        public Graphic3d_HatchStyle(global::OCC.Image.Image_PixMap thePattern) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_HatchStyle__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(thePattern)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The enumeration is cast to its integer value for the native call.
        /// </summary>
        public Graphic3d_HatchStyle(global::OCC.Aspect.Aspect_HatchStyle theType) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_HatchStyle__SWIG_1((int)theType), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the raw native address without wrapping it, so the caller gets no ownership or
        /// lifetime tracking with it.
        /// </summary>
        public IntPtr Pattern() {
            IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HatchStyle_Pattern(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The hatch type comes back as a plain int, not cast back to Aspect_HatchStyle.
        /// </summary>
        public int HatchType() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HatchStyle_HatchType(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes a JSON description of the native object to the given native stream; theDepth is
        /// passed through unchanged.
        /// </summary>
        public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HatchStyle_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same dump without a depth argument; a separate native overload handles it.
        /// </summary>
        public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HatchStyle_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native cast result is wrapped as an owning Graphic3d_HatchStyle, separate from the
        /// wrapper passed in as T.
        /// </summary>
        public new static Graphic3d_HatchStyle DownCast(global::OCC.Standard.Standard_Transient T) {
            Graphic3d_HatchStyle ret = new Graphic3d_HatchStyle(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HatchStyle_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each call returns a new owning wrapper around the native type descriptor.
        /// </summary>
        public static global::OCC.Standard.Standard_Type TypeOf() {
            global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HatchStyle_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
