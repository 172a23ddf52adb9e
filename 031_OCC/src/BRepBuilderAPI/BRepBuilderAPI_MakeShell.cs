/*
 * Wraps a native shell builder that works from a surface, optionally limited to a U and V
 * parameter window and with a Segment flag, all passed straight to native code. Constructors
 * create the native object and take ownership, and Init reconfigures an existing builder with the
 * same surface and parameter arguments. Error and Shell then read the outcome back. As in the
 * other builders, each call forwards the stored handle and rethrows a pending native exception,
 * and Dispose deletes the native object once before the base levels zero their handles.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BRepBuilderAPI {
    public class BRepBuilderAPI_MakeShell : BRepBuilderAPI_MakeShape {
        /// <summary>
        /// Handle to the native shell builder; the base receives the upcast form of the same
        /// pointer.
        /// </summary>
        private HandleRef swigCPtr;
        
        public BRepBuilderAPI_MakeShell(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShell_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public BRepBuilderAPI_MakeShell(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShell_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepBuilderAPI_MakeShell obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~BRepBuilderAPI_MakeShell() {
            Dispose();
        }
      
        /// <summary>
        /// Same disposal chain as the other builders: delete once if owned, zero this handle, then
        /// let MakeShape and its bases zero theirs.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeShell(swigCPtr);
                    }

                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }

                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Creates a native builder with no surface; Init can supply the surface and bounds
        /// afterwards.
        /// </summary>
        public BRepBuilderAPI_MakeShell() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeShell__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Surfaces are passed through the Standard_Transient getCPtr, that is, as their transient
        /// base pointer, so a null surface reaches native code as a zero handle.
        /// </summary>
        public BRepBuilderAPI_MakeShell(OCC.Geom.Geom_Surface S, bool Segment) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeShell__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(S), Segment), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakeShell(OCC.Geom.Geom_Surface S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeShell__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(S)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// UMin, UMax, VMin and VMax are forwarded unchecked, and no ordering is enforced on the
        /// managed side; for example, UMin 2 and UMax 1 reach the native call exactly as given.
        /// </summary>
        public BRepBuilderAPI_MakeShell(OCC.Geom.Geom_Surface S,double UMin,double UMax,double VMin,double VMax,bool Segment) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeShell__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(S), UMin, UMax, VMin, VMax, Segment), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakeShell(OCC.Geom.Geom_Surface S,double UMin,double UMax,double VMin,double VMax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeShell__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(S), UMin, UMax, VMin, VMax), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Re-initialises the builder that swigCPtr already points at instead of creating a new
        /// one, so the same wrapper and its ownership carry over.
        /// </summary>
        public void Init(OCC.Geom.Geom_Surface S,double UMin,double UMax,double VMin,double VMax,bool Segment) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShell_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), UMin, UMax, VMin, VMax, Segment);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Init(OCC.Geom.Geom_Surface S,double UMin,double UMax,double VMin,double VMax) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShell_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), UMin, UMax, VMin, VMax);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native status is cast to the BRepBuilderAPI_ShellError enum without a range check,
        /// so a value with no named member still casts successfully.
        /// </summary>
        public BRepBuilderAPI_ShellError Error() {
            BRepBuilderAPI_ShellError ret = (BRepBuilderAPI_ShellError)OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShell_Error(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The result is wrapped with ownership true, so the caller disposes it separately from
        /// this builder.
        /// </summary>
        public OCC.TopoDS.TopoDS_Shell Shell() {
            OCC.TopoDS.TopoDS_Shell ret = new OCC.TopoDS.TopoDS_Shell(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShell_Shell(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
