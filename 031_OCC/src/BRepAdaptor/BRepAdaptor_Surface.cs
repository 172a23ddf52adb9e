/*
 * Wraps a native adaptor that is built or re-initialised from a TopoDS_Face and then exposes that
 * face, a GeomAdaptor_Surface, a gp_Trsf and a tolerance, on top of the Adaptor3d_Surface wrapper.
 * The constructors and Initialize each come in a one-argument and a two-argument form, and each
 * form calls its own native entry point. Every native call is followed by a pending-exception
 * check, so a native error is rethrown in the calling method. Surface and ChangeSurface return
 * non-owning wrappers, while Trsf, Face, DownCast and TypeOf return owning ones.
 */
using System;

namespace OCC.BRepAdaptor
{
    public class BRepAdaptor_Surface : OCC.Adaptor3d.Adaptor3d_Surface
    {
        /// <summary>
        /// Passes the native pointer and ownership flag straight to the Adaptor3d_Surface base; the
        /// public constructors and DownCast use it with true.
        /// </summary>
        public BRepAdaptor_Surface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Empty override, so this type adds no cleanup beyond its base classes.
        /// </summary>
        protected override void disposeUnused()
        {
        }

        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        public static string get_type_name()
        {
            // Static; the type name comes straight from native code without an instance.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates an owning wrapper over a native adaptor built without any face.
        /// </summary>
        public BRepAdaptor_Surface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Surface__SWIG_0(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// F goes by native pointer and R is passed as a plain bool to the __SWIG_1 entry point.
        /// </summary>
        public BRepAdaptor_Surface(OCC.TopoDS.TopoDS_Face F, bool R) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Surface__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F), R), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Calls its own native entry point, __SWIG_2, rather than supplying a managed default for
        /// R, so the native side decides that value.
        /// </summary>
        public BRepAdaptor_Surface(OCC.TopoDS.TopoDS_Face F) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Surface__SWIG_2(OCC.TopoDS.TopoDS_Face.getCPtr(F)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Re-initialises the existing native adaptor in place, so swigCPtr stays the same; the
        /// one-argument overload below again has its own entry point.
        /// </summary>
        public void Initialize(OCC.TopoDS.TopoDS_Face F, bool Restriction)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Initialize__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F), Restriction);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(OCC.TopoDS.TopoDS_Face F)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Initialize__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.GeomAdaptor.GeomAdaptor_Surface Surface()
        {
            // Created with ownership false and, unlike the list accessors on BOPDS_CommonBlock,
            // without being given this adaptor, so it should not be used after this adaptor is
            // disposed.
            OCC.GeomAdaptor.GeomAdaptor_Surface ret = new OCC.GeomAdaptor.GeomAdaptor_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Surface(swigCPtr), false);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.GeomAdaptor.GeomAdaptor_Surface ChangeSurface()
        {
            // Same non-owning wrapping as Surface, through a different native entry point.
            OCC.GeomAdaptor.GeomAdaptor_Surface ret = new OCC.GeomAdaptor.GeomAdaptor_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_ChangeSurface(swigCPtr), false);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.gp.gp_Trsf Trsf()
        {
            // Unlike Surface, the returned gp_Trsf wrapper is created with ownership true.
            OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Trsf(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.TopoDS.TopoDS_Face Face()
        {
            // The face wrapper is likewise created owning its native object.
            OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Face(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double Tolerance()
        {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Tolerance(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static BRepAdaptor_Surface DownCast(OCC.Standard.Standard_Transient T)
        {
            // Always wraps whatever pointer the native downcast returns in a new owning wrapper,
            // so the managed result is never null.
            BRepAdaptor_Surface ret = new BRepAdaptor_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.Standard.Standard_Type TypeOf()
        {
            // Static; returns an owning Standard_Type wrapper for this class.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
