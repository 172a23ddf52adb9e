/*
 * Gives each of thirty-two native pointer types its own opaque C# class, so a pointer of one kind
 * cannot be passed where another kind is expected, even though every class holds nothing but one
 * address wrapped in a HandleRef. An address enters through a class's internal constructor, is
 * kept unchanged in the private field, and leaves only through the static getCPtr, which returns
 * it in the HandleRef form that platform invoke calls accept. No class reads, frees or changes the
 * pointed-to memory, and the classes share no state. The only required order is constructing an
 * instance before passing it to getCPtr. A null argument and an instance built with the protected
 * constructor both yield a zero handle.
 */
namespace OCC.SWIG {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Opaque handle for one native pointer type. The class exposes no public member, so code
    /// outside this assembly can hold and pass an instance but cannot read its address.
    /// </summary>
    public class SWIGTYPE_p_NCollection_AllocatorT_NCollection_Vec3T_float_t_t {
        /// <summary>
        /// Pairs this wrapper with the native address. Passing a HandleRef to a platform invoke
        /// call keeps its Wrapper object from being collected until the call returns, so the
        /// wrapper cannot vanish in the middle of a native call. Only the constructors write this
        /// field.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Takes the raw address without checking it. IntPtr.Zero here gives a handle whose Handle
        /// is zero but whose Wrapper is this object. Because this constructor is internal, it is
        /// the only way to attach a real address, and only code in this assembly can call it.
        /// </summary>
        internal SWIGTYPE_p_NCollection_AllocatorT_NCollection_Vec3T_float_t_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Lets a derived class build an instance with no address. Both Wrapper and Handle are
        /// empty, so getCPtr on such an instance returns the same zero handle as getCPtr(null).
        /// </summary>
        protected SWIGTYPE_p_NCollection_AllocatorT_NCollection_Vec3T_float_t_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        /// <summary>
        /// Converts a wrapper, or null, into the HandleRef form used for native calls. For example,
        /// getCPtr(null) builds HandleRef(null, IntPtr.Zero), so native code receives a null
        /// pointer instead of the call throwing NullReferenceException. getCPtr(w) returns w's
        /// stored field unchanged.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_NCollection_Vec3T_float_t_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    /// <summary>
    /// Has the same shape as the class above but is a separate type, so the compiler rejects
    /// passing a pointer of this kind where another wrapper type is expected.
    /// </summary>
    public class SWIGTYPE_p_NCollection_AllocatorT_Plate_PinpointConstraint_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_Plate_PinpointConstraint_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_Plate_PinpointConstraint_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        /// <summary>
        /// HandleRef is a struct, so the caller receives a copy of the stored value. Nothing it
        /// does with that copy changes swigCPtr.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_Plate_PinpointConstraint_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    /// <summary>
    /// Equals is not overridden, so two instances over one address are unequal as objects. To test
    /// whether two instances refer to the same native pointer, compare their getCPtr(x).Handle
    /// values.
    /// </summary>
    public class SWIGTYPE_p_NCollection_AllocatorT_Poly_Triangle_t {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Nothing records which addresses already have a wrapper. Calling this twice with the same
        /// pointer yields two distinct objects whose Handle values are equal.
        /// </summary>
        internal SWIGTYPE_p_NCollection_AllocatorT_Poly_Triangle_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_Poly_Triangle_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_Poly_Triangle_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_Quantity_Color_t {
        /// <summary>
        /// Private and written only in the constructors, so the address cannot change after
        /// construction and concurrent getCPtr calls all read the same value.
        /// </summary>
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_Quantity_Color_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_Quantity_Color_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_Quantity_Color_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumReferenceCompartment_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumReferenceCompartment_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Protected rather than public. Code in another assembly can get only an address-free
        /// instance, by deriving from the class, because the pointer-taking constructor is internal
        /// and not visible to a derived class outside this assembly.
        /// </summary>
        protected SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumReferenceCompartment_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumReferenceCompartment_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumReferenceModifier_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumReferenceModifier_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumReferenceModifier_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        /// <summary>
        /// The ternary is needed because reading obj.swigCPtr would throw on a null obj. With it, a
        /// missing argument becomes a zero handle.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumReferenceModifier_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    /// <summary>
    /// Declares no Dispose method or finalizer, so dropping the last reference to an instance does
    /// nothing to the native memory its address points to.
    /// </summary>
    public class SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumSystemOrReference_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumSystemOrReference_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumSystemOrReference_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumSystemOrReference_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_GeometricToleranceModifier_t {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// The Wrapper half of the HandleRef is set to this, which ties the native address to this
        /// object's lifetime during interop calls rather than to any other object.
        /// </summary>
        internal SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_GeometricToleranceModifier_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_GeometricToleranceModifier_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_GeometricToleranceModifier_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_ToleranceZoneTarget_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_ToleranceZoneTarget_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// For a new derived instance, swigCPtr.Handle is IntPtr.Zero and swigCPtr.Wrapper is null.
        /// That matches the content of the handle getCPtr builds for a null argument.
        /// </summary>
        protected SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_ToleranceZoneTarget_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_ToleranceZoneTarget_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepGeom_PcurveOrSurface_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepGeom_PcurveOrSurface_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepGeom_PcurveOrSurface_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can read the address. It is static so it can
        /// accept null rather than needing an instance to call on.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepGeom_PcurveOrSurface_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    /// <summary>
    /// Carries no data of its own beyond one HandleRef. All work on the pointed-to object is done
    /// by code other than this class.
    /// </summary>
    public class SWIGTYPE_p_NCollection_AllocatorT_StepGeom_SurfaceBoundary_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepGeom_SurfaceBoundary_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepGeom_SurfaceBoundary_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepGeom_SurfaceBoundary_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepGeom_TrimmingSelect_t {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Accepts any IntPtr, including a stale or arbitrary value. Nothing here dereferences the
        /// address, so its validity rests on the caller.
        /// </summary>
        internal SWIGTYPE_p_NCollection_AllocatorT_StepGeom_TrimmingSelect_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepGeom_TrimmingSelect_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepGeom_TrimmingSelect_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepShape_GeometricSetSelect_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepShape_GeometricSetSelect_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepShape_GeometricSetSelect_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        /// <summary>
        /// For a wrapper built by the internal constructor with address A, returns a handle whose
        /// Handle is A and whose Wrapper is that wrapper, which is the value stored at
        /// construction.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepShape_GeometricSetSelect_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepShape_Shell_t {
        /// <summary>
        /// Holding the address in a HandleRef rather than a bare IntPtr is what lets getCPtr return
        /// a value that also keeps this instance reachable during a native call.
        /// </summary>
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepShape_Shell_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepShape_Shell_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepShape_Shell_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    /// <summary>
    /// Public and not sealed, so other assemblies may derive from it. A derived type still cannot
    /// supply an address, because the field is private.
    /// </summary>
    public class SWIGTYPE_p_NCollection_AllocatorT_StepVisual_AnnotationPlaneElement_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepVisual_AnnotationPlaneElement_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepVisual_AnnotationPlaneElement_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_AnnotationPlaneElement_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepVisual_BoxCharacteristicSelect_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepVisual_BoxCharacteristicSelect_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// After this constructor, the instance acts like a null reference when passed to native
        /// code through getCPtr, though it is a real object in C#.
        /// </summary>
        protected SWIGTYPE_p_NCollection_AllocatorT_StepVisual_BoxCharacteristicSelect_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_BoxCharacteristicSelect_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepVisual_DirectionCountSelect_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepVisual_DirectionCountSelect_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepVisual_DirectionCountSelect_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        /// <summary>
        /// Returns a HandleRef, not an IntPtr. A caller that extracts Handle and keeps only that
        /// loses the guarantee that the wrapper stays reachable.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_DirectionCountSelect_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepVisual_DraughtingCalloutElement_t {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Stores the pointer as given. Nothing in the class offsets it, reads through it or copies
        /// the pointed-to data into managed memory.
        /// </summary>
        internal SWIGTYPE_p_NCollection_AllocatorT_StepVisual_DraughtingCalloutElement_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepVisual_DraughtingCalloutElement_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_DraughtingCalloutElement_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    /// <summary>
    /// Has the same three members as every other class in this namespace, so getCPtr treats null
    /// and address-free instances identically across all of them.
    /// </summary>
    public class SWIGTYPE_p_NCollection_AllocatorT_StepVisual_FillStyleSelect_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepVisual_FillStyleSelect_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepVisual_FillStyleSelect_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_FillStyleSelect_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    /// <summary>
    /// An instance is only as valid as the address it was built with. The class keeps no flag and
    /// offers no check for whether that address is still live.
    /// </summary>
    public class SWIGTYPE_p_NCollection_AllocatorT_StepVisual_InvisibleItem_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepVisual_InvisibleItem_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepVisual_InvisibleItem_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_InvisibleItem_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepVisual_LayeredItem_t {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// The handle built here is what getCPtr returns for every later call on this instance.
        /// </summary>
        internal SWIGTYPE_p_NCollection_AllocatorT_StepVisual_LayeredItem_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepVisual_LayeredItem_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_LayeredItem_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepVisual_PresentationStyleSelect_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepVisual_PresentationStyleSelect_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepVisual_PresentationStyleSelect_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        /// <summary>
        /// The null test comes first, so a null argument never reaches the field access. For a
        /// non-null argument, the result is a plain field read with no heap allocation.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_PresentationStyleSelect_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepVisual_StyleContextSelect_t {
        /// <summary>
        /// A zero Handle here means either that the protected constructor was used or that
        /// IntPtr.Zero was passed to the internal one. Only Wrapper, which is null in the first
        /// case and this in the second, tells them apart.
        /// </summary>
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepVisual_StyleContextSelect_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepVisual_StyleContextSelect_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_StyleContextSelect_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    /// <summary>
    /// Keeps no count or tracking of instances, so two wrappers sharing an address give no sign of
    /// each other.
    /// </summary>
    public class SWIGTYPE_p_NCollection_AllocatorT_StepVisual_SurfaceStyleElementSelect_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepVisual_SurfaceStyleElementSelect_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepVisual_SurfaceStyleElementSelect_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_SurfaceStyleElementSelect_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TessellatedEdgeOrVertex_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TessellatedEdgeOrVertex_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Unlike the internal constructor, this leaves Wrapper null, so handles taken from such an
        /// instance keep no object reachable.
        /// </summary>
        protected SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TessellatedEdgeOrVertex_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TessellatedEdgeOrVertex_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TessellatedStructuredItem_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TessellatedStructuredItem_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TessellatedStructuredItem_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        /// <summary>
        /// The parameter is of this class type, so an instance of a derived class passes through
        /// too and yields its inherited handle.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TessellatedStructuredItem_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    /// <summary>
    /// Only instances created by the internal constructor can have a getCPtr result that carries a
    /// non-zero address.
    /// </summary>
    public class SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TextOrCharacter_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TextOrCharacter_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TextOrCharacter_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TextOrCharacter_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_TCollection_AsciiString_t {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// The HandleRef is built once here. Later changes to the native object at that address are
        /// not mirrored anywhere, because no managed copy of it is kept.
        /// </summary>
        internal SWIGTYPE_p_NCollection_AllocatorT_TCollection_AsciiString_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_TCollection_AsciiString_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_TCollection_AsciiString_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_TCollection_ExtendedString_t {
        /// <summary>
        /// The only state of the class. Apart from this handle, instances differ only by object
        /// identity.
        /// </summary>
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_TCollection_ExtendedString_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_TCollection_ExtendedString_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_TCollection_ExtendedString_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_TopoDS_Shape_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_TopoDS_Shape_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_TopoDS_Shape_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        /// <summary>
        /// With w built from address A, getCPtr(w).Handle is A and getCPtr(w).Wrapper is w. With w
        /// null, Handle is IntPtr.Zero and Wrapper is null.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_TopoDS_Shape_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    public class SWIGTYPE_p_NCollection_AllocatorT_bool_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_bool_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Produces the same empty-handle state as a null argument to getCPtr. A subclass starting
        /// here has no means in this class to set an address later.
        /// </summary>
        protected SWIGTYPE_p_NCollection_AllocatorT_bool_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_bool_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
    
    /// <summary>
    /// The last of the thirty-two wrappers, with the same two constructors and the same
    /// null-to-zero rule in getCPtr.
    /// </summary>
    public class SWIGTYPE_p_NCollection_AllocatorT_double_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_AllocatorT_double_t(global::System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_AllocatorT_double_t() {
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        
        /// <summary>
        /// Returns a zero handle for null, so native code sees a null pointer. Callers that must
        /// reject null have to check before calling.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_AllocatorT_double_t obj) {
            return ((obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr);
        }
    }
}
