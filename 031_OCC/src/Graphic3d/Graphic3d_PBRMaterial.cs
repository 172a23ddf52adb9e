/*
 * Wraps a native physically based material behind a managed handle and forwards each property read
 * and write to the native side. Each instance holds a handle and an ownership flag. When the flag
 * is set, Dispose or the finalizer deletes the native object once and then clears the handle. Each
 * getter, setter and helper rethrows any exception recorded during its native call before it
 * returns. Static helpers estimate roughness and metallic values and fill an environment look-up
 * image without needing an instance. CRef lets a caller either share a wrapper or copy it.
 */
namespace OCC.Graphic3d
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Material definition with physically based rendering attributes:
    /// metallic, roughness, index of refraction, base color, alpha and emission.
    /// </summary>
    public class Graphic3d_PBRMaterial : global::System.IDisposable
    {
        /// <summary>
        /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable while an
        /// interop call is using the pointer, and Dispose replaces it with a zero handle.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>Delete is called</summary>
        protected bool swigCMemOwn;
        /// <summary>swig Parent object</summary>
        protected object swigParent;
        /// <summary>Pointer to unmanaged C++ object, no owning by default</summary>
        public Graphic3d_PBRMaterial(IntPtr cPtr, bool cMemoryOwn)
        {
            // The ownership flag decides whether Dispose deletes the native object. Pass true only
            // when this wrapper alone is responsible for deleting the pointer; false leaves
            // deletion to whoever else holds it.
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>Pointer to unmanaged C++ object, on destruction will call C++ delete on pointer</summary>
        public Graphic3d_PBRMaterial(IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            // A non-owning wrapper keeps a reference to Parent, so that object stays reachable as
            // long as this wrapper does and cannot be finalized first. An owning wrapper needs no
            // such link.
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }
        /// <summary>Get the C pointer to the C++ object.</summary>
        public static HandleRef getCPtr(Graphic3d_PBRMaterial obj)
        {
            // A null wrapper maps to a zero handle, so null arguments reach native functions as a
            // zero pointer without a separate check here.
            return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
        }
        /// <summary>Finalizer</summary>
        ~Graphic3d_PBRMaterial()
        {
            // This runs only when Dispose was never called, because Dispose suppresses
            // finalization. It shares the same release path.
            Dispose();
        }
        /// <summary>Dispose method</summary>
        public virtual void Dispose()
        {
            // Locking serializes Dispose calls, so the delete below runs at most once even if two
            // threads dispose the same wrapper together.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
                    // Ownership is cleared before the delete, so a second Dispose finds no
                    // ownership and skips deleting again.
                    swigCMemOwn = false;
                    OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_PBRMaterial(swigCPtr);
                }
                // The handle is reset even for non-owning wrappers, so later calls pass a zero
                // pointer instead of the old one.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }
        /// <summary>Creates new PBR material with default properties.</summary>
        public Graphic3d_PBRMaterial()
		: this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_PBRMaterial__SWIG_0(), true) {
          // The native object is created first and wrapped as owned by the chained constructor.
          // This check then rethrows any exception recorded during native construction.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>Constructs material with specified BSDF.</summary>
        public Graphic3d_PBRMaterial(Graphic3d_BSDF theBSDF)
		: this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_PBRMaterial__SWIG_1(Graphic3d_BSDF.getCPtr(theBSDF)), true) {
          // The BSDF is handed over through its handle, and a null argument becomes a zero
          // pointer. Any native exception is rethrown after the wrapper has been built.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>Returns the metallic coefficient.</summary>
        public float Metallic()
        {
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_Metallic(swigCPtr);
            // The value waits in ret until the pending-exception check passes, so a failed native
            // call throws instead of returning a meaningless number.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Sets the metallic coefficient.</summary>
        public void SetMetallic(float theMetallic)
        {
            // This wrapper enforces no range; the value goes to the native setter exactly as
            // given.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_SetMetallic(swigCPtr, theMetallic);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Returns the roughness used in calculations for the given normalized roughness.</summary>
        public static float Roughness(float theNormalizedRoughness)
        {
            // This static overload converts a normalized roughness passed in by the caller and
            // reads no material, so it works without an instance.
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_Roughness__SWIG_0(theNormalizedRoughness);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Returns the roughness used in calculations.</summary>
        public float Roughness()
        {
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_Roughness__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Returns the normalized roughness coefficient.</summary>
        public float NormalizedRoughness()
        {
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_NormalizedRoughness(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Sets the normalized roughness coefficient.</summary>
        public void SetRoughness(float theRoughness)
        {
            // Despite its name, this setter takes the normalized value. NormalizedRoughness()
            // reads that value back, while Roughness() returns the value used in calculations.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_SetRoughness(swigCPtr, theRoughness);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Returns the index of refraction.</summary>
        public float IOR()
        {
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_IOR(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Sets the index of refraction.</summary>
        public void SetIOR(float theIOR)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_SetIOR(swigCPtr, theIOR);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Gets the base color.</summary>
        public OCC.Quantity.Quantity_ColorRGBA Color()
        {
            // The returned wrapper is created with ownership, so disposing it deletes that native
            // color object, and its lifetime is independent of this material's wrapper.
            OCC.Quantity.Quantity_ColorRGBA ret = new OCC.Quantity.Quantity_ColorRGBA(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_Color(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Sets the base color with alpha.</summary>
        public void SetColor(OCC.Quantity.Quantity_ColorRGBA theColor)
        {
            // The two SetColor overloads select different native entry points by argument type. A
            // null color is passed as a zero pointer.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_SetColor__SWIG_0(swigCPtr, OCC.Quantity.Quantity_ColorRGBA.getCPtr(theColor));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Sets the base color.</summary>
        public void SetColor(OCC.Quantity.Quantity_Color theColor)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_SetColor__SWIG_1(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Returns the alpha coefficient.</summary>
        public float Alpha()
        {
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_Alpha(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Sets the alpha coefficient.</summary>
        public void SetAlpha(float theAlpha)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_SetAlpha(swigCPtr, theAlpha);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Gets the material self-illuminating color.</summary>
        public Graphic3d_Vec3 Emission()
        {
            // Same ownership pattern as Color(): the caller receives an owning vector wrapper and
            // should dispose it when done.
            Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_Emission(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Sets the material self-illuminating color.</summary>
        public void SetEmission(Graphic3d_Vec3 theEmission)
        {
            // A null vector becomes a zero pointer through getCPtr.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_SetEmission(swigCPtr, Graphic3d_Vec3.getCPtr(theEmission));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Sets BSDF.</summary>
        public void SetBSDF(Graphic3d_BSDF theBSDF)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_SetBSDF(swigCPtr, Graphic3d_BSDF.getCPtr(theBSDF));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Generates the environment map look-up table used in the PBR pipeline.
        ///     <param name="theLUT">the output look-up texture.</param>
        ///     <param name="theNbIntegralSamples">the number of integration samples.</param> </summary>
        public static void GenerateEnvLUT(OCC.Image.Image_PixMap theLUT, uint theNbIntegralSamples)
        {
            // theLUT is passed through the Standard_Transient handle accessor. The output goes
            // into the caller's existing pixmap rather than into a returned object.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_GenerateEnvLUT__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(theLUT), theNbIntegralSamples);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Generates the environment map look-up table used in the PBR pipeline.
        ///     <param name="theLUT">the output look-up texture.</param> </summary>
        public static void GenerateEnvLUT(OCC.Image.Image_PixMap theLUT)
        {
            // This overload has no sample count and leaves the number of integration samples to
            // the native side.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_GenerateEnvLUT__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theLUT));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Estimates roughness from specular value.</summary>
        public static float RoughnessFromSpecular(OCC.Quantity.Quantity_Color theSpecular, double theShiness)
        {
            // This static estimator needs no material and reads only the given specular color and
            // shininess.
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_RoughnessFromSpecular(OCC.Quantity.Quantity_Color.getCPtr(theSpecular), theShiness);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Estimates metallic from specular value.</summary>
        public static float MetallicFromSpecular(OCC.Quantity.Quantity_Color theSpecular)
        {
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_MetallicFromSpecular(OCC.Quantity.Quantity_Color.getCPtr(theSpecular));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Returns minimum permitted roughness factor.</summary>
        public static float MinRoughness()
        {
            // Static lower bound for roughness, fetched from the native side on every call.
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_MinRoughness();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Calculate the number of needed IBL map samples for specular term.</summary>
        public static float SpecIBLMapSamplesFactor(float theProbability, float theRoughness)
        {
            // Static; it works from the two arguments alone and needs no material instance.
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_SpecIBLMapSamplesFactor(theProbability, theRoughness);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Dump content in JSON format.</summary>
        /// <param name="theOStream">output stream.</param>
        /// <param name="theDepth">maximum recursion depth.</param>
        public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth)
        {
            // theOStream is an opaque native stream handle, which the wrapper forwards together
            // with the depth limit.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Dump content in JSON format.</summary>
        public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream)
        {
            // This overload has no depth argument and leaves the limit to the native default.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Create a copy of the material, by calling copy constructor.</summary>
        public Graphic3d_PBRMaterial MakeCopy()
        {
            // The copy is wrapped with ownership, so it has its own lifetime and must be disposed
            // separately from this material.
            Graphic3d_PBRMaterial ret = new Graphic3d_PBRMaterial(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PBRMaterial_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Lightweight reference wrapper around Graphic3d_PBRMaterial.</summary>
        public struct CRef
        {
            /// <summary>Pointer to decorated object.</summary>
            public Graphic3d_PBRMaterial Ptr;

            /// <summary>Constructor based on pointer.</summary>
            public CRef(Graphic3d_PBRMaterial ptr)
            {
                // CRef holds a managed reference, not a native pointer, so copying the struct is
                // cheap and every copy shares the same wrapper.
                this.Ptr = ptr;
            }
            /// <summary>Returns the referenced object.</summary>
            public Graphic3d_PBRMaterial AsReference()
            {
                // Returns the same wrapper, so edits and Dispose through it affect every holder of
                // that wrapper.
                return this.Ptr;
            }
            /// <summary>Returns a copy of the referenced object.</summary>
            public Graphic3d_PBRMaterial AsCopy()
            {
                // Throws NullReferenceException when Ptr is null; otherwise returns an owning copy
                // made by MakeCopy.
                return this.Ptr.MakeCopy();
            }
        }
    }
}
