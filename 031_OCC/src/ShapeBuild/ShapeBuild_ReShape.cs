/*
 * Wraps a native reshaping object, derived from the BRepTools reshape wrapper, that applies
 * recorded shape replacements and reports their status. Each method passes this object's handle,
 * which the base class holds, together with the argument handles to a native entry point, then
 * rethrows any exception the native side left pending. Returned shapes and types are new wrappers
 * that own their native object. The static type helpers hide the base versions rather than
 * override them, so which one runs depends on the type name written at the call.
 */
namespace OCC.ShapeBuild {
    public class ShapeBuild_ReShape : OCC.BRepTools.BRepTools_ReShape
    {
        /// <summary>
        /// Takes an existing pointer; the base constructor stores the handle and the ownership
        /// flag.
        /// </summary>
        public ShapeBuild_ReShape(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }
        
        /// <summary>
        /// Empty override: this class adds no cleanup of its own to the base class's disposal hook.
        /// </summary>
        protected override void disposeUnused()
        {
        }
        
        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        public ShapeBuild_ReShape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeBuild_ReShape(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Declared virtual here instead of override, so this three-argument form can only be
        /// reached through a ShapeBuild_ReShape reference; the enum is passed as its integer value.
        /// </summary>
        public virtual OCC.TopoDS.TopoDS_Shape Apply(OCC.TopoDS.TopoDS_Shape shape, OCC.TopAbs.TopAbs_ShapeEnum until, int buildmode) {
            OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeBuild_ReShape_Apply__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), (int)until, buildmode), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Overrides the base method, so calls made through a BRepTools_ReShape reference also
        /// reach this native entry point.
        /// </summary>
        public override OCC.TopoDS.TopoDS_Shape Apply(OCC.TopoDS.TopoDS_Shape shape, OCC.TopAbs.TopAbs_ShapeEnum until) {
            OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeBuild_ReShape_Apply__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), (int)until), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override OCC.TopoDS.TopoDS_Shape Apply(OCC.TopoDS.TopoDS_Shape shape) {
            OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeBuild_ReShape_Apply__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// newsh is never reassigned here, so the caller receives the result through the native
        /// shape behind the wrapper it passes in.
        /// </summary>
        public override int Status(OCC.TopoDS.TopoDS_Shape shape, ref OCC.TopoDS.TopoDS_Shape newsh, bool last) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeBuild_ReShape_Status__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), OCC.TopoDS.TopoDS_Shape.getCPtr(newsh), last);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override int Status(OCC.TopoDS.TopoDS_Shape shape, ref OCC.TopoDS.TopoDS_Shape newsh) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeBuild_ReShape_Status__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), OCC.TopoDS.TopoDS_Shape.getCPtr(newsh));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// An overload rather than an override: it passes the status flag as its integer value and
        /// returns a bool.
        /// </summary>
        public virtual bool Status(OCC.ShapeExtend.ShapeExtend_Status status) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeBuild_ReShape_Status__SWIG_2(swigCPtr, (int)status);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static new string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeBuild_ReShape_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Always returns a new owning wrapper and never a null reference, whatever pointer the
        /// native cast gives back.
        /// </summary>
        public static new ShapeBuild_ReShape DownCast(OCC.Standard.Standard_Transient T) {
            ShapeBuild_ReShape ret = new ShapeBuild_ReShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeBuild_ReShape_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Hides the base TypeOf, so calling it through BRepTools_ReShape returns the base type
        /// instead.
        /// </summary>
        public new static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeBuild_ReShape_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
