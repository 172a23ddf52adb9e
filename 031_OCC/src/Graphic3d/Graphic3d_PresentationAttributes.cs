/*
 * Wraps a native set of presentation attributes: highlight method, color, transparency, z layer,
 * display mode and a basic fill area aspect. The pointer and ownership flag go to the
 * Standard_Transient base class, and no release logic is added here. Getters return plain values
 * or fresh owning wrappers. Setters and DumpJson are virtual, so a subclass can intercept changes
 * before they reach the native object. Each call rethrows any exception recorded during its native
 * call. DownCast and TypeOf give runtime type access through native functions.
 */
namespace OCC.Graphic3d
{
    using System;

    public class Graphic3d_PresentationAttributes : OCC.Standard.Standard_Transient
    {
        /// <summary>
        /// The pointer and ownership flag go straight to the base class, which holds the handle
        /// used as swigCPtr in the members below.
        /// </summary>
        public Graphic3d_PresentationAttributes(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }
        /// <summary>
        /// This override of the base hook does nothing, so this class adds no work of its own when
        /// the base invokes it.
        /// </summary>
        protected override void disposeUnused() {
        }
        private void ensureTransientInheritance() {
          // Checking and according transients subtype
          checkTransientInheritance();
        }

        /// <summary>Returns the type name.</summary>
        public static string get_type_name()
        {
            // Static; needs no instance and returns the name string supplied by the native side.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Constructor</summary>
        public Graphic3d_PresentationAttributes()
		: this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_PresentationAttributes(), true) {
          // Creates a new native object and hands it to the base class as owned.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Returns the highlight method.</summary>
        public OCC.Aspect.Aspect_TypeOfHighlightMethod Method()
        {
            // The native int is cast to the enum without any range check.
            OCC.Aspect.Aspect_TypeOfHighlightMethod ret = (OCC.Aspect.Aspect_TypeOfHighlightMethod)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_Method(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Sets the highlight method.</summary>
        public virtual void SetMethod(OCC.Aspect.Aspect_TypeOfHighlightMethod theMethod)
        {
            // Virtual, so a derived wrapper can react to or replace the change; the enum is passed
            // as its int value.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_SetMethod(swigCPtr, (int)theMethod);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Returns the color with alpha.</summary>
        public OCC.Quantity.Quantity_ColorRGBA ColorRGBA()
        {
            // The result wrapper owns its native color and has a lifetime independent of this
            // object.
            OCC.Quantity.Quantity_ColorRGBA ret = new OCC.Quantity.Quantity_ColorRGBA(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_ColorRGBA(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Returns the color.</summary>
        public OCC.Quantity.Quantity_Color Color()
        {
            // Color() and ColorRGBA() read through separate native functions, and each call
            // returns a new owning wrapper.
            OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_Color(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Sets the color.</summary>
        public virtual void SetColor(OCC.Quantity.Quantity_Color theColor)
        {
            // A null color becomes a zero pointer through getCPtr.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_SetColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Returns the transparency coefficient.</summary>
        public float Transparency()
        {
            // The value is read from the native object on every call; the wrapper caches nothing.
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_Transparency(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Sets the transparency coefficient.</summary>
        public virtual void SetTransparency(float theTranspCoef)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_SetTransparency(swigCPtr, theTranspCoef);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Returns the z layer identifier.</summary>
        public int ZLayer()
        {
            // Layer identifiers are plain ints here, and this wrapper checks no range.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_ZLayer(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Sets the z layer identifier.</summary>
        public virtual void SetZLayer(int theLayer)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_SetZLayer(swigCPtr, theLayer);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Returns the display mode.</summary>
        public int DisplayMode()
        {
            // The display mode is a plain int that this wrapper does not validate.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_DisplayMode(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Sets the display mode.</summary>
        public virtual void SetDisplayMode(int theMode)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_SetDisplayMode(swigCPtr, theMode);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Returns the basic fill area aspect.</summary>
        public Graphic3d_AspectFillArea3d BasicFillAreaAspect()
        {
            // Each call builds a new owning wrapper around the returned aspect pointer, so two
            // calls give two distinct managed objects.
            Graphic3d_AspectFillArea3d ret = new Graphic3d_AspectFillArea3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_BasicFillAreaAspect(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Sets the basic fill area aspect.</summary>
        public virtual void SetBasicFillAreaAspect(Graphic3d_AspectFillArea3d theAspect)
        {
            // The aspect is passed through the Standard_Transient accessor, so a null argument
            // becomes a zero pointer.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_SetBasicFillAreaAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Dump content in JSON format.</summary>
        /// <param name="theOStream">output stream.</param>
        /// <param name="theDepth">maximum recursion depth.</param>
        public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth)
        {
            // Virtual, so a derived type can extend the dump; the stream is an opaque native
            // handle.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Dump content in JSON format.</summary>
        public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream)
        {
            // This overload has no depth argument and leaves the limit to the native side.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Converts a Standard_Transient handle to this type through the native DownCast. The
        /// result is always wrapped with ownership, and a null T is passed as a zero pointer.
        /// </summary>
        public static Graphic3d_PresentationAttributes DownCast(OCC.Standard.Standard_Transient T)
        {
            Graphic3d_PresentationAttributes ret = new Graphic3d_PresentationAttributes(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Returns type descriptor of Graphic3d_PresentationAttributes class.</summary>
        public static OCC.Standard.Standard_Type TypeOf()
        {
            // Each call wraps the returned type descriptor in a new owning Standard_Type wrapper.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
