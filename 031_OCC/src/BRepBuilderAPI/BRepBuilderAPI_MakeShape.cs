/*
 * Base wrapper for the native shape builders. It holds its own handle to the builder, forwards
 * Build, Shape, Generated, Modified and IsDeleted to native calls, and turns any pending native
 * exception into a managed throw after each call. Subclasses such as the polygon and shell
 * builders pass it an upcast pointer and share its inherited ownership flag. When a subclass has
 * already disposed, this level only zeroes its handle before calling its own base.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BRepBuilderAPI {
    public class BRepBuilderAPI_MakeShape : BRepBuilderAPI_Command {
        /// <summary>
        /// The builder pointer converted to this class's type, kept apart from the subclass handle
        /// because the upcast form is obtained through a separate native conversion.
        /// </summary>
        private HandleRef swigCPtr;
        
        public BRepBuilderAPI_MakeShape(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public BRepBuilderAPI_MakeShape(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepBuilderAPI_MakeShape obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~BRepBuilderAPI_MakeShape() {
            Dispose();
        }
      
        /// <summary>
        /// When disposal starts at this level, it deletes the native object through its own delete
        /// if it still owns it. When a subclass already did so, ownership is false and only the
        /// handle is zeroed.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeShape(swigCPtr);
                    }

                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }

                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// One Build overload passes a progress range to the native builder, and the other calls a
        /// separate entry point without one; both are virtual, so subclasses may replace them.
        /// </summary>
        public virtual void Build(OCC.Message.Message_ProgressRange theRange) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void Build() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_Build__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a new owned wrapper around the native result; disposing that wrapper does not
        /// touch this builder's handle.
        /// </summary>
        public virtual OCC.TopoDS.TopoDS_Shape Shape() {
            OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_Shape(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The list wrapper is created with ownership false and this builder as Parent, so it never
        /// deletes the native list itself; Modified uses the same arrangement.
        /// </summary>
        public virtual OCC.TopTools.TopTools_ListOfShape Generated(OCC.TopoDS.TopoDS_Shape S) {
            OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_Generated(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual OCC.TopTools.TopTools_ListOfShape Modified(OCC.TopoDS.TopoDS_Shape S) {
            OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_Modified(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the handle of S (zero for null) and returns the native answer after the exception
        /// check.
        /// </summary>
        public virtual bool IsDeleted(OCC.TopoDS.TopoDS_Shape S) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_IsDeleted(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
