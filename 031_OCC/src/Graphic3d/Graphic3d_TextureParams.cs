/*
 * Exposes a native texture parameter object to managed code. Each getter and setter passes the
 * wrapper's native pointer to a matching P/Invoke entry point. Right after the call, it rethrows
 * any exception the native layer left pending, so a failure surfaces before a value is returned or
 * a setter completes. Enums cross the boundary as integers and vectors as raw native pointers. The
 * static members report type information or turn a generic transient into this type. Coordinate
 * generation is written in one call that takes the mode and both planes, but it is read back
 * through three separate getters.
 */
namespace OCC.Graphic3d {
    using System;
    
    /// <summary>
    /// Declares no managed fields, so every setting lives in the native object reached through
    /// swigCPtr, and any wrapper around the same pointer reads the same values.
    /// </summary>
    public class Graphic3d_TextureParams : OCC.Standard.Standard_Transient {
        /// <summary>
        /// Wraps an existing native pointer and hands it, with the cMemoryOwn flag, to the base
        /// class; the public parameterless constructor passes true because it created the native
        /// object itself.
        /// </summary>
        public Graphic3d_TextureParams(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        /// <summary>
        /// Left empty: this type adds no cleanup step of its own on top of the base class.
        /// </summary>
        protected override void disposeUnused() {
        }
        
        /// <summary>
        /// Private, and only delegates to the base class check on the transient hierarchy.
        /// </summary>
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        /// <summary>
        /// Static and needs no instance; like every member here, it checks for a pending native
        /// exception before handing back the string.
        /// </summary>
        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_get_type_name();
            {
                // A native error cannot be thrown across the P/Invoke boundary, so the native call
                // records it instead; Retrieve returns that exception and it is thrown before ret
                // is ever used.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        /// <summary>
        /// Creates a fresh native object and owns it; the pending check runs after the chained
        /// constructor, so a native failure throws out of construction and no usable object is
        /// returned.
        /// </summary>
        public Graphic3d_TextureParams() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_TextureParams(), true) {
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public Graphic3d_TextureUnit TextureUnit() {
            // The native integer is cast straight to the enum, so the managed enum's member values
            // must match the native numbering; an integer with no matching member still casts
            // without any error in C#.
            Graphic3d_TextureUnit ret = (Graphic3d_TextureUnit)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_TextureUnit(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public void SetTextureUnit(Graphic3d_TextureUnit theUnit) {
            // The enum travels as its integer value, and no range check happens on this side
            // before the native call.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_SetTextureUnit(swigCPtr, (int)theUnit);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public bool IsModulate() {
            // Read straight from the native object on every call; nothing is cached in managed
            // code.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_IsModulate(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public void SetModulate(bool theToModulate) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_SetModulate(swigCPtr, theToModulate);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public bool IsRepeat() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_IsRepeat(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public void SetRepeat(bool theToRepeat) {
            // The flag is passed through as given; the managed side keeps no copy to compare
            // against later.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_SetRepeat(swigCPtr, theToRepeat);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public Graphic3d_TypeOfTextureFilter Filter() {
            // Same integer-to-enum cast as TextureUnit, so an out-of-range native value would come
            // back as an unnamed enum value rather than an exception.
            Graphic3d_TypeOfTextureFilter ret = (Graphic3d_TypeOfTextureFilter)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_Filter(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public void SetFilter(Graphic3d_TypeOfTextureFilter theFilter) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_SetFilter(swigCPtr, (int)theFilter);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public Graphic3d_LevelOfTextureAnisotropy AnisoFilter() {
            Graphic3d_LevelOfTextureAnisotropy ret = (Graphic3d_LevelOfTextureAnisotropy)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_AnisoFilter(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public void SetAnisoFilter(Graphic3d_LevelOfTextureAnisotropy theLevel) {
            // Same integer passing as SetFilter; the anisotropy level is a separate setting with
            // its own native entry point.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_SetAnisoFilter(swigCPtr, (int)theLevel);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public float Rotation() {
            // Returns the stored float as the native side reports it; no conversion or unit change
            // happens here.
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_Rotation(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public void SetRotation(float theAngleDegrees) {
            // The float goes through unchanged; no normalization or clamping of the angle happens
            // in managed code.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_SetRotation(swigCPtr, theAngleDegrees);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public Graphic3d_Vec2 Scale() {
            // Wraps the returned pointer with ownership set to false and passes this instance to
            // the vector, so the vector wrapper does not free that native memory and carries a
            // reference to this parameter object.
            Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_Scale(swigCPtr), false, this);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public void SetScale(Graphic3d_Vec2 theScale) {
            // Only the vector's native pointer is sent, via getCPtr; this wrapper stores no
            // reference to the managed Vec2 afterward.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_SetScale(swigCPtr, Graphic3d_Vec2.getCPtr(theScale));
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public Graphic3d_Vec2 Translation() {
            // Same non-owning wrap as Scale: ownership false, with this instance passed along.
            Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_Translation(swigCPtr), false, this);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public void SetTranslation(Graphic3d_Vec2 theVec) {
            // Passes the vector's native pointer just as SetScale does, and keeps nothing on the
            // managed side.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_SetTranslation(swigCPtr, Graphic3d_Vec2.getCPtr(theVec));
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public Graphic3d_TypeOfTextureMode GenMode() {
            // The mode comes back as an integer cast to the enum; the two planes are fetched by
            // separate calls.
            Graphic3d_TypeOfTextureMode ret = (Graphic3d_TypeOfTextureMode)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_GenMode(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public Graphic3d_Vec4 GenPlaneS() {
            // Non-owning wrap like Scale; GenPlaneT does the same for the second plane.
            Graphic3d_Vec4 ret = new Graphic3d_Vec4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_GenPlaneS(swigCPtr), false, this);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public Graphic3d_Vec4 GenPlaneT() {
            Graphic3d_Vec4 ret = new Graphic3d_Vec4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_GenPlaneT(swigCPtr), false, this);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public void SetGenMode(Graphic3d_TypeOfTextureMode theMode, Graphic3d_Vec4 thePlaneS, Graphic3d_Vec4 thePlaneT) {
            // The mode and both planes travel in one call, so changing only the mode still needs
            // planes, for example the current GenPlaneS() and GenPlaneT() results passed back in.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_SetGenMode(swigCPtr, (int)theMode, Graphic3d_Vec4.getCPtr(thePlaneS), Graphic3d_Vec4.getCPtr(thePlaneT));
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public int BaseLevel() {
            // Read separately from MaxLevel, so two calls are needed to read the full range.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_BaseLevel(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public int MaxLevel() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_MaxLevel(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public void SetLevelsRange(int theFirstLevel, int theSecondLevel) {
            // Both levels go unchanged to the two-argument native entry point; no ordering check
            // between them happens here, and BaseLevel and MaxLevel read them back through
            // separate calls.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_SetLevelsRange__SWIG_0(swigCPtr, theFirstLevel, theSecondLevel);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public void SetLevelsRange(int theFirstLevel) {
            // Sends only the first level, through a separate one-argument native entry point.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_SetLevelsRange__SWIG_1(swigCPtr, theFirstLevel);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public uint SamplerRevision() {
            // Returned as an unsigned 32-bit value read straight from the native object, so it is
            // never negative on this side.
            uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_SamplerRevision(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public static Graphic3d_TextureParams DownCast(OCC.Standard.Standard_Transient T) {
            // Always builds a new owning wrapper around whatever pointer the native downcast
            // returns; no null check happens before wrapping.
            Graphic3d_TextureParams ret = new Graphic3d_TextureParams(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public static OCC.Standard.Standard_Type TypeOf() {
            // Each call returns a new owning Standard_Type wrapper for this class's native type
            // descriptor.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureParams_TypeOf(), true);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
    }
}
