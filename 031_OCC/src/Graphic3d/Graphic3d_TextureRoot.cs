/*
 * Wraps a native texture source. It reports where image data comes from: a static folder, a
 * per-instance path and an identifier string. It also reports an IsDone status and hands out pixel
 * data, compressed or plain, selected through a supported-formats object. A revision number is
 * read and changed through a pair of calls, and GetParams exposes the Graphic3d_TextureParams
 * object tied to the texture. Every member forwards to a native entry point and rethrows any
 * pending native exception before returning.
 */
namespace OCC.Graphic3d {
    using System;
    
    /// <summary>
    /// Declares no managed fields; all state stays in the native object behind swigCPtr.
    /// </summary>
    public class Graphic3d_TextureRoot : OCC.Standard.Standard_Transient {
        /// <summary>
        /// Wraps an existing native pointer and hands it, with the ownership flag, to the base
        /// class unchanged.
        /// </summary>
        public Graphic3d_TextureRoot(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        /// <summary>
        /// Empty override: no cleanup beyond the base class is added here.
        /// </summary>
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        public static string get_type_name() {
            // Static; as everywhere in this class, the pending native exception is checked before
            // ret is returned.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_get_type_name();
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        /// <summary>
        /// Static, so the folder is read without any instance; each call returns a new owning
        /// string wrapper.
        /// </summary>
        public static OCC.TCollection.TCollection_AsciiString TexturesFolder() {
            OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_TexturesFolder(), true);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        /// <summary>
        /// Virtual in managed code, but this body always calls the native entry point through
        /// swigCPtr.
        /// </summary>
        public virtual bool IsDone() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_IsDone(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public OCC.OSD.OSD_Path Path() {
            // The returned path is wrapped with ownership set to true, unlike the non-owning
            // vectors handed out by Graphic3d_TextureParams.
            OCC.OSD.OSD_Path ret = new OCC.OSD.OSD_Path(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_Path(swigCPtr), true);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public Graphic3d_TypeOfTexture Type() {
            // The native integer is cast to the enum, so both sides must agree on the numeric
            // values.
            Graphic3d_TypeOfTexture ret = (Graphic3d_TypeOfTexture)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_Type(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public OCC.TCollection.TCollection_AsciiString GetId() {
            // Returns a new owning string wrapper on every call, so two calls never yield the same
            // managed object.
            OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_GetId(swigCPtr), true);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public uint Revision() {
            // Reads the counter as an unsigned 32-bit value; call it again after UpdateRevision to
            // see the changed number.
            uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_Revision(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public void UpdateRevision() {
            // Changes the revision only on the native side and returns nothing.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_UpdateRevision(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public virtual OCC.Image.Image_CompressedPixMap GetCompressedImage(OCC.Image.Image_SupportedFormats theSupported) {
            // The supported-formats object is passed as a transient handle via
            // Standard_Transient.getCPtr, and the result is always wrapped as an owning
            // Image_CompressedPixMap with no null check here.
            OCC.Image.Image_CompressedPixMap ret = new OCC.Image.Image_CompressedPixMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_GetCompressedImage(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSupported)), true);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public virtual OCC.Image.Image_PixMap GetImage(OCC.Image.Image_SupportedFormats theSupported) {
            // Same shape as GetCompressedImage, but the result is wrapped as an owning
            // Image_PixMap.
            OCC.Image.Image_PixMap ret = new OCC.Image.Image_PixMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_GetImage(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSupported)), true);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public Graphic3d_TextureParams GetParams() {
            // Builds a new owning Graphic3d_TextureParams wrapper on each call, so results must be
            // compared by content, not by reference.
            Graphic3d_TextureParams ret = new Graphic3d_TextureParams(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_GetParams(swigCPtr), true);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public bool IsColorMap() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_IsColorMap(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public void SetColorMap(bool theIsColor) {
            // The flag is sent unchanged; IsColorMap reads it back from the native object.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_SetColorMap(swigCPtr, theIsColor);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public bool HasMipmaps() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_HasMipmaps(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public void SetMipmapsGeneration(bool theToGenerateMipmaps) {
            // The flag is sent unchanged; HasMipmaps is read through its own native call.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_SetMipmapsGeneration(swigCPtr, theToGenerateMipmaps);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public bool IsTopDown() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_IsTopDown(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public static Graphic3d_TextureRoot DownCast(OCC.Standard.Standard_Transient T) {
            // Always wraps the native downcast result as an owning Graphic3d_TextureRoot, with no
            // null check before wrapping.
            Graphic3d_TextureRoot ret = new Graphic3d_TextureRoot(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public static OCC.Standard.Standard_Type TypeOf() {
            // Each call returns a new owning Standard_Type wrapper for this class.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_TypeOf(), true);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
    }
}
