/*
 * Wraps a native helper that checks, measures and builds the triangulation of shapes, exposing it
 * to managed code mostly as static calls into OCCwrapCSharpPINVOKE. Each call turns its arguments
 * into native pointers with getCPtr and runs the native function. It then checks
 * SWIGPendingException and rethrows any error raised on the native side before returning a value.
 * An instance keeps two views of one native object: the base class gets the upcast pointer, while
 * swigCPtr keeps the derived pointer used for deletion. Dispose, reached directly or from the
 * finalizer, deletes the native object only when this wrapper owns it.
 */
namespace OCC
{
    namespace StdPrs
    {
        public class StdPrs_ToolTriangulatedShape : OCC.BRepLib.BRepLib_ToolTriangulatedShape
        {
            /// <summary>
            /// Derived-type pointer to the native object, kept apart from the upcast pointer held
            /// by the base class; it is zeroed once Dispose has run.
            /// </summary>
            private global::System.Runtime.InteropServices.HandleRef swigCPtr;

            /// <summary>
            /// A true cMemoryOwn makes this wrapper responsible for deleting the native object. The
            /// base receives the pointer converted by the upcast call, while swigCPtr records cPtr
            /// unchanged. Putting this inside the HandleRef keeps the wrapper from being collected
            /// while a native call is still using the pointer.
            /// </summary>
            public StdPrs_ToolTriangulatedShape(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StdPrs_ToolTriangulatedShape_SWIGUpcast(cPtr), cMemoryOwn)
            {
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            /// <summary>
            /// Same as the two-argument form, with Parent handed on to the base constructor.
            /// </summary>
            public StdPrs_ToolTriangulatedShape(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StdPrs_ToolTriangulatedShape_SWIGUpcast(cPtr), cMemoryOwn, Parent)
            {
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            public static global::System.Runtime.InteropServices.HandleRef getCPtr(StdPrs_ToolTriangulatedShape obj)
            {
                // A null wrapper maps to a zero pointer, so native functions receive a null
                // pointer instead of a managed exception being thrown here.
                return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }

            ~StdPrs_ToolTriangulatedShape()
            {
                Dispose();
            }

            public override void Dispose()
            {
                lock (this)
                {
                    if (swigCPtr.Handle != global::System.IntPtr.Zero)
                    {
                        // The flag is cleared before the delete call, so a second Dispose or the
                        // finalizer cannot delete the same native object twice.
                        if (swigCMemOwn)
                        {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StdPrs_ToolTriangulatedShape(swigCPtr);
                        }
                        // Zeroing the handle makes later Dispose calls skip this block; a
                        // non-owning wrapper also reaches here and drops its pointer without
                        // deleting it.
                        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }
                    global::System.GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }

            public static bool IsTriangulated(OCC.TopoDS.TopoDS_Shape theShape)
            { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StdPrs_ToolTriangulatedShape_IsTriangulated(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            public static bool IsClosed(OCC.TopoDS.TopoDS_Shape theShape)
            { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StdPrs_ToolTriangulatedShape_IsClosed(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            /// <summary>
            /// The drawer is converted through the Standard_Transient form of getCPtr, so any
            /// Prs3d_Drawer instance passes as its base-type handle.
            /// </summary>
            public static double GetDeflection(OCC.TopoDS.TopoDS_Shape theShape, OCC.Prs3d.Prs3d_Drawer theDrawer)
            { double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StdPrs_ToolTriangulatedShape_GetDeflection(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theDrawer)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            public static bool IsTessellated(OCC.TopoDS.TopoDS_Shape theShape, OCC.Prs3d.Prs3d_Drawer theDrawer)
            { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StdPrs_ToolTriangulatedShape_IsTessellated(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theDrawer)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            public static bool Tessellate(OCC.TopoDS.TopoDS_Shape theShape, OCC.Prs3d.Prs3d_Drawer theDrawer)
            { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StdPrs_ToolTriangulatedShape_Tessellate(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theDrawer)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            public static void ClearOnOwnDeflectionChange(OCC.TopoDS.TopoDS_Shape theShape, OCC.Prs3d.Prs3d_Drawer theDrawer, bool theToResetCoeff)
            { OCC.SWIG.OCCwrapCSharpPINVOKE.StdPrs_ToolTriangulatedShape_ClearOnOwnDeflectionChange(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theDrawer), theToResetCoeff); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

            /// <summary>
            /// The constructor chain runs the native constructor and wraps the result as owned
            /// before this body executes. A pending native error is therefore thrown only after the
            /// wrapper exists, and the finalizer will still call Dispose on it.
            /// </summary>
            public StdPrs_ToolTriangulatedShape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StdPrs_ToolTriangulatedShape(), true)
            { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        }
    }
}
