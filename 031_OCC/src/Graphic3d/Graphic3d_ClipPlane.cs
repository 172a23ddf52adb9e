/*
 * Wraps a native clipping-plane object so managed code can create it, set its plane equation,
 * switch it on or off, configure capping appearance, link it into a chain of planes and test
 * points or boxes against it. Each method passes the inherited swigCPtr and the native pointers of
 * its arguments to a static entry point in OCCwrapCSharpPINVOKE. It then checks
 * SWIGPendingException.Pending and rethrows any error the native call recorded before any result
 * reaches the caller. The plane's state lives on the native side and the managed object only
 * carries the pointer. Results that are native objects come back as raw pointers, which are
 * wrapped in new managed objects whose ownership flag decides which wrapper is responsible for the
 * native memory.
 */
using System;

namespace OCC.Graphic3d
{
    /// <summary>
    /// Managed handle for one native clip plane, deriving from Standard_Transient so it can be
    /// passed wherever a transient handle is expected, as SetChainNextPlane and DownCast do.
    /// </summary>
    public class Graphic3d_ClipPlane : OCC.Standard.Standard_Transient
    {
        /// <summary>
        /// Adopts an existing native pointer; cMemoryOwn tells the base whether this wrapper is
        /// responsible for releasing it, and every public constructor below passes true.
        /// </summary>
        public Graphic3d_ClipPlane(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Overrides the base hook with an empty body, so this class adds no release work beyond
        /// what Standard_Transient itself does.
        /// </summary>
        protected override void disposeUnused()
        {
        }

        /// <summary>
        /// Forwards to the base's checkTransientInheritance.
        /// </summary>
        private void ensureTransientInheritance()
        {
            this.checkTransientInheritance();
        }

        /// <summary>
        /// Static: asks the native side for the type name and returns it as a managed string, with
        /// no instance needed.
        /// </summary>
        public static string get_type_name()
        {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The base constructor stores the new native pointer with ownership true before this body
        /// runs; if the pending check throws, the half-built wrapper is never handed to the caller.
        /// </summary>
        public Graphic3d_ClipPlane() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ClipPlane__SWIG_0(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds a separate native plane from theOther's native object, reached through the
        /// Standard_Transient pointer accessor; the result is owned by the new wrapper, not shared
        /// with theOther.
        /// </summary>
        public Graphic3d_ClipPlane(Graphic3d_ClipPlane theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ClipPlane__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theOther)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a plane from a four-component equation vector; only the vector's native pointer
        /// is passed, so the managed vector stays with the caller.
        /// </summary>
        public Graphic3d_ClipPlane(Graphic3d_Vec4d theEquation) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ClipPlane__SWIG_2(Graphic3d_Vec4d.getCPtr(theEquation)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a plane from a gp_Pln; like the equation constructor, ownership of the new
        /// native plane goes to this wrapper.
        /// </summary>
        public Graphic3d_ClipPlane(OCC.gp.gp_Pln thePlane) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ClipPlane__SWIG_3(OCC.gp.gp_Pln.getCPtr(thePlane)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Replaces the plane's equation with one taken from a geometric plane; the overload with a
        /// Graphic3d_Vec4d below sets the same state from raw coefficients.
        /// </summary>
        public void SetEquation(OCC.gp.gp_Pln thePlane)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetEquation__SWIG_0(swigCPtr, OCC.gp.gp_Pln.getCPtr(thePlane));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetEquation(Graphic3d_Vec4d theEquation)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetEquation__SWIG_1(swigCPtr, Graphic3d_Vec4d.getCPtr(theEquation));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Unlike ToPlane, which passes true, this wraps the returned pointer with ownership false
        /// and hands this plane along, so the vector wrapper does not take responsibility for
        /// freeing that native memory.
        /// </summary>
        public Graphic3d_Vec4d GetEquation()
        {
            Graphic3d_Vec4d ret = new Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_GetEquation(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same wrapping as GetEquation: ownership false and this plane passed along, so the result
        /// is not an independently owned vector.
        /// </summary>
        public Graphic3d_Vec4d ReversedEquation()
        {
            Graphic3d_Vec4d ret = new Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ReversedEquation(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reads the on/off flag stored natively; SetOn below writes it.
        /// </summary>
        public bool IsOn()
        {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_IsOn(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetOn(bool theIsOn)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetOn(swigCPtr, theIsOn);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Toggles capping for this plane; IsCapping reads the flag back.
        /// </summary>
        public void SetCapping(bool theIsOn)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCapping(swigCPtr, theIsOn);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsCapping()
        {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_IsCapping(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the equation converted to a gp_Pln; ownership is true, so the caller's wrapper
        /// owns this plane object.
        /// </summary>
        public OCC.gp.gp_Pln ToPlane()
        {
            OCC.gp.gp_Pln ret = new OCC.gp.gp_Pln(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ToPlane(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Virtual, so a subclass can override it; the default wraps the native clone with
        /// ownership true, giving the caller a distinct plane object.
        /// </summary>
        public virtual Graphic3d_ClipPlane Clone()
        {
            Graphic3d_ClipPlane ret = new Graphic3d_ClipPlane(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_Clone(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reports whether the native plane belongs to a chain; ChainPreviousPlane, ChainNextPlane
        /// and NbChainNextPlanes walk and measure that chain.
        /// </summary>
        public bool IsChain()
        {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_IsChain(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each call wraps the returned native pointer in a fresh managed wrapper with ownership
        /// true, so two calls give two different wrapper objects.
        /// </summary>
        public Graphic3d_ClipPlane ChainPreviousPlane()
        {
            Graphic3d_ClipPlane ret = new Graphic3d_ClipPlane(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ChainPreviousPlane(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Graphic3d_ClipPlane ChainNextPlane()
        {
            Graphic3d_ClipPlane ret = new Graphic3d_ClipPlane(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ChainNextPlane(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Native count of planes after this one in the chain, returned as a signed int.
        /// </summary>
        public int NbChainNextPlanes()
        {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_NbChainNextPlanes(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes thePlane through the Standard_Transient pointer accessor, because the native link
        /// expects a transient handle rather than a plain value.
        /// </summary>
        public void SetChainNextPlane(Graphic3d_ClipPlane thePlane)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetChainNextPlane(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePlane));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the capping colour in a new wrapper with ownership true.
        /// </summary>
        public OCC.Quantity.Quantity_Color CappingColor()
        {
            OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_CappingColor(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Colour and material are passed through their own getCPtr accessors, whereas texture,
        /// custom hatch and aspect further down go through Standard_Transient.getCPtr as
        /// handle-type objects.
        /// </summary>
        public void SetCappingColor(OCC.Quantity.Quantity_Color theColor)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetCappingMaterial(Graphic3d_MaterialAspect theMat)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingMaterial(swigCPtr, Graphic3d_MaterialAspect.getCPtr(theMat));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the capping material wrapped with ownership true.
        /// </summary>
        public Graphic3d_MaterialAspect CappingMaterial()
        {
            Graphic3d_MaterialAspect ret = new Graphic3d_MaterialAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_CappingMaterial(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The texture goes through Standard_Transient.getCPtr, so it is handed over as a transient
        /// handle, not as a value.
        /// </summary>
        public void SetCappingTexture(Graphic3d_TextureMap theTexture)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingTexture(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTexture));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the native texture pointer in a new Graphic3d_TextureMap with ownership true.
        /// </summary>
        public Graphic3d_TextureMap CappingTexture()
        {
            Graphic3d_TextureMap ret = new Graphic3d_TextureMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_CappingTexture(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The enum crosses the native boundary as its underlying int value.
        /// </summary>
        public void SetCappingHatch(OCC.Aspect.Aspect_HatchStyle theStyle)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingHatch(swigCPtr, (int)theStyle);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Casts the native int back to Aspect_HatchStyle; a C# cast does not validate, so an int
        /// that matches no named member still yields an enum value and throws nothing.
        /// </summary>
        public OCC.Aspect.Aspect_HatchStyle CappingHatch()
        {
            OCC.Aspect.Aspect_HatchStyle ret = (OCC.Aspect.Aspect_HatchStyle)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_CappingHatch(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sets a Graphic3d_HatchStyle object instead of the Aspect_HatchStyle enum used by
        /// SetCappingHatch; it is passed as a transient handle.
        /// </summary>
        public void SetCappingCustomHatch(Graphic3d_HatchStyle theStyle)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingCustomHatch(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStyle));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the native custom hatch pointer in a new managed object with ownership true.
        /// </summary>
        public Graphic3d_HatchStyle CappingCustomHatch()
        {
            Graphic3d_HatchStyle ret = new Graphic3d_HatchStyle(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_CappingCustomHatch(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Takes no arguments and only switches hatching on; the style comes from SetCappingHatch
        /// or SetCappingCustomHatch.
        /// </summary>
        public void SetCappingHatchOn()
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingHatchOn(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Counterpart of SetCappingHatchOn; IsHatchOn reports the current state.
        /// </summary>
        public void SetCappingHatchOff()
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingHatchOff(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsHatchOn()
        {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_IsHatchOn(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the plane's identifier as a TCollection_AsciiString wrapper that owns its native
        /// string.
        /// </summary>
        public OCC.TCollection.TCollection_AsciiString GetId()
        {
            OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_GetId(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the fill-area aspect used for capping, in a new wrapper with ownership true.
        /// </summary>
        public Graphic3d_AspectFillArea3d CappingAspect()
        {
            Graphic3d_AspectFillArea3d ret = new Graphic3d_AspectFillArea3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_CappingAspect(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the aspect as a transient handle, like texture and custom hatch.
        /// </summary>
        public void SetCappingAspect(Graphic3d_AspectFillArea3d theAspect)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each of the object-material, object-texture and object-shader flags has a getter and a
        /// setter here.
        /// </summary>
        public bool ToUseObjectMaterial()
        {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ToUseObjectMaterial(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetUseObjectMaterial(bool theToUse)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetUseObjectMaterial(swigCPtr, theToUse);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool ToUseObjectTexture()
        {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ToUseObjectTexture(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetUseObjectTexture(bool theToUse)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetUseObjectTexture(swigCPtr, theToUse);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool ToUseObjectShader()
        {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ToUseObjectShader(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetUseObjectShader(bool theToUse)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetUseObjectShader(swigCPtr, theToUse);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only a getter is offered for this combined flag; no matching setter appears in this
        /// class.
        /// </summary>
        public bool ToUseObjectProperties()
        {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ToUseObjectProperties(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The native int result is cast to Graphic3d_ClipState without range checking, as in every
        /// Probe method that returns that enum.
        /// </summary>
        public Graphic3d_ClipState ProbePoint(Graphic3d_Vec4d thePoint)
        {
            Graphic3d_ClipState ret = (OCC.Graphic3d.Graphic3d_ClipState)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ProbePoint(swigCPtr, Graphic3d_Vec4d.getCPtr(thePoint));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Takes the box only as an opaque SWIGTYPE pointer, so the box must come from other
        /// wrapper calls that hand out that type.
        /// </summary>
        public Graphic3d_ClipState ProbeBox(OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d theBox)
        {
            Graphic3d_ClipState ret = (OCC.Graphic3d.Graphic3d_ClipState)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ProbeBox(swigCPtr, OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d.getCPtr(theBox));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same opaque box input as ProbeBox, but the native answer is a plain bool instead of a
        /// clip state.
        /// </summary>
        public bool ProbeBoxTouch(OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d theBox)
        {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ProbeBoxTouch(swigCPtr, OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d.getCPtr(theBox));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Point test that returns a clip state, like ProbePoint; the result is cast from the
        /// native int without validation.
        /// </summary>
        public Graphic3d_ClipState ProbePointHalfspace(Graphic3d_Vec4d thePoint)
        {
            Graphic3d_ClipState ret = (OCC.Graphic3d.Graphic3d_ClipState)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ProbePointHalfspace(swigCPtr, Graphic3d_Vec4d.getCPtr(thePoint));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Box counterpart of ProbePointHalfspace, using the same opaque box pointer as ProbeBox.
        /// </summary>
        public Graphic3d_ClipState ProbeBoxHalfspace(OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d theBox)
        {
            Graphic3d_ClipState ret = (OCC.Graphic3d.Graphic3d_ClipState)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ProbeBoxHalfspace(swigCPtr, OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d.getCPtr(theBox));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Bool-returning point test; IsBoxFullOutHalfspace and IsBoxFullInHalfspace are its box
        /// counterparts.
        /// </summary>
        public bool IsPointOutHalfspace(Graphic3d_Vec4d thePoint)
        {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_IsPointOutHalfspace(swigCPtr, Graphic3d_Vec4d.getCPtr(thePoint));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsBoxFullOutHalfspace(OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d theBox)
        {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_IsBoxFullOutHalfspace(swigCPtr, OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d.getCPtr(theBox));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a clip state cast from the native int, for the same opaque box type.
        /// </summary>
        public Graphic3d_ClipState ProbeBoxMaxPointHalfspace(OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d theBox)
        {
            Graphic3d_ClipState ret = (OCC.Graphic3d.Graphic3d_ClipState)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ProbeBoxMaxPointHalfspace(swigCPtr, OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d.getCPtr(theBox));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsBoxFullInHalfspace(OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d theBox)
        {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_IsBoxFullInHalfspace(swigCPtr, OCC.SWIG.SWIGTYPE_p_Graphic3d_BndBox3d.getCPtr(theBox));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Virtual; this overload passes theDepth to the native dump, while the overload below
        /// omits it.
        /// </summary>
        public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes only the stream to the native side, so the depth used is decided there.
        /// </summary>
        public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Unsigned counter read from the native plane; MCountAspect is the matching counter for
        /// the capping aspect.
        /// </summary>
        public uint MCountEquation()
        {
            uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_MCountEquation(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public uint MCountAspect()
        {
            uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_MCountAspect(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static: wraps whatever pointer the native downcast returns in a new wrapper with
        /// ownership true, so the caller gets a distinct managed object even when T already refers
        /// to a clip plane.
        /// </summary>
        public static Graphic3d_ClipPlane DownCast(OCC.Standard.Standard_Transient T)
        {
            Graphic3d_ClipPlane ret = new Graphic3d_ClipPlane(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static: returns the native type descriptor in a new wrapper with ownership true.
        /// </summary>
        public static OCC.Standard.Standard_Type TypeOf()
        {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
