/*
 * Wraps a native sweep builder that exposes its first and last shapes. The only constructors take
 * an existing pointer, so an instance always wraps a pointer obtained elsewhere. Both shape
 * accessors wrap their result as an owned TopoDS_Shape.
 */
namespace OCC.BRepPrimAPI
{
    public class BRepPrimAPI_MakeSweep : OCC.BRepBuilderAPI.BRepBuilderAPI_MakeShape
    {
        /// <summary>
        /// Derived-type native pointer; the base class stores its upcast form.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// With cMemoryOwn true, Dispose deletes the native sweep builder; with false, it only
        /// drops the pointer.
        /// </summary>
        public BRepPrimAPI_MakeSweep(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeSweep_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public BRepPrimAPI_MakeSweep(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeSweep_SWIGUpcast(cPtr), cMemoryOwn, Parent)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(BRepPrimAPI_MakeSweep obj)
        {
            return (obj != null) ? obj.swigCPtr : new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }

        ~BRepPrimAPI_MakeSweep() { Dispose(); }

        /// <summary>
        /// Deletes the native builder at most once: the ownership flag is cleared first, the handle
        /// is then zeroed, and base.Dispose runs last.
        /// </summary>
        public override void Dispose()
        {
            lock (this)
            {
                if ((swigCPtr.Handle != System.IntPtr.Zero) && swigCMemOwn)
                {
                    swigCMemOwn = false;
                    SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeSweep(swigCPtr);
                }
                swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Virtual, so subclasses may override it. The returned shape is created with cMemoryOwn
        /// true, so disposing it deletes the native shape it wraps, and any pending native
        /// exception is thrown before it is returned.
        /// </summary>
        public virtual OCC.TopoDS.TopoDS_Shape FirstShape() { OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeSweep_FirstShape(swigCPtr), true); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

        /// <summary>
        /// Mirrors FirstShape with a different native call; the returned wrapper owns its native
        /// shape in the same way.
        /// </summary>
        public virtual OCC.TopoDS.TopoDS_Shape LastShape() { OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeSweep_LastShape(swigCPtr), true); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

    }
}
