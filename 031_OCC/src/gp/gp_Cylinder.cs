/*
 * Wraps a native cylinder behind a managed class: each instance holds a handle to native memory
 * and a flag saying whether it must delete that memory. Every public operation passes this handle,
 * plus the handles of any geometry arguments obtained through their getCPtr, to a matching
 * OCCwrapCSharpPINVOKE entry point. It then checks SWIGPendingException and rethrows any error the
 * native side recorded before returning. Results that are native objects come back as new wrappers
 * created with ownership set, so each must be disposed or left to its finalizer. Dispose and the
 * finalizer share one release path guarded by the ownership flag.
 */
namespace OCC.gp {
    
    using OCC.SWIG;
    using System;
    
    /// <summary>
    /// Assigning an instance to another variable shares one native object between both; use
    /// MakeCopy or CRef.AsCopy to get a separate one.
    /// </summary>
    public class gp_Cylinder : IDisposable {
        /// <summary>
        /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable for
        /// the length of each native call; Dispose replaces it with a zero handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object; Dispose clears it before deleting,
        /// so deletion happens at most once.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Set only by the three-argument constructor for non-owning wrappers; holding Parent here
        /// keeps that object reachable for as long as this wrapper is.
        /// </summary>
        protected object swigParent;
        
        /// <summary>
        /// Adopts an existing native pointer; with cMemoryOwn true this wrapper deletes it on
        /// Dispose, with false the caller keeps that responsibility.
        /// </summary>
        public gp_Cylinder(global::System.IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
      
        /// <summary>
        /// When cMemoryOwn is true, Parent is ignored and swigParent stays null.
        /// </summary>
        public gp_Cylinder(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                this.swigParent = Parent;
            }
        }
        
        /// <summary>
        /// A null wrapper maps to a zero handle rather than throwing, so the native function
        /// receives a null pointer.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(gp_Cylinder obj) {
            if (obj == null) {
                return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            return obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~gp_Cylinder() {
            Dispose();
        }
        
        /// <summary>
        /// Locking on this stops two concurrent calls from both deleting. Example: the first call
        /// with ownership true clears the flag, deletes, and zeroes the handle; a second call finds
        /// a zero handle and goes straight to SuppressFinalize. Non-owning wrappers only drop the
        /// handle.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_gp_Cylinder(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
            }
        }
    /// <summary>
    /// The chained constructor stores the new pointer with ownership before the pending-exception
    /// check runs.
    /// </summary>
    public gp_Cylinder() : this(OCCwrapCSharpPINVOKE.new_gp_Cylinder__SWIG_0(), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

        /// <summary>
        /// A null theA3 is passed as a zero handle. The radius is forwarded unchecked, so any range
        /// rule lives on the native side and surfaces here only through the pending exception.
        /// </summary>
        public gp_Cylinder(gp_Ax3 theA3, double theRadius) : this(OCCwrapCSharpPINVOKE.new_gp_Cylinder__SWIG_1(gp_Ax3.getCPtr(theA3), theRadius), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Setters change the native object in place through the stored handle; the argument
        /// wrappers are only read for their handles and stay owned by the caller.
        /// </summary>
        public void SetAxis(gp_Ax1 theA1) {
            OCCwrapCSharpPINVOKE.gp_Cylinder_SetAxis(swigCPtr, gp_Ax1.getCPtr(theA1));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetLocation(gp_Pnt theLoc) {
            OCCwrapCSharpPINVOKE.gp_Cylinder_SetLocation(swigCPtr, gp_Pnt.getCPtr(theLoc));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetPosition(gp_Ax3 theA3) {
            OCCwrapCSharpPINVOKE.gp_Cylinder_SetPosition(swigCPtr, gp_Ax3.getCPtr(theA3));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRadius(double theR) {
            OCCwrapCSharpPINVOKE.gp_Cylinder_SetRadius(swigCPtr, theR);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UReverse() {
            OCCwrapCSharpPINVOKE.gp_Cylinder_UReverse(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void VReverse() {
            OCCwrapCSharpPINVOKE.gp_Cylinder_VReverse(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The error check comes after the call, so a recorded native error throws instead of
        /// returning the value.
        /// </summary>
        public bool Direct() {
            bool ret = OCCwrapCSharpPINVOKE.gp_Cylinder_Direct(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The returned native pointer is wrapped with ownership set, so the caller must dispose
        /// this result separately from the cylinder.
        /// </summary>
        public gp_Ax1 Axis() {
            gp_Ax1 ret = new gp_Ax1(OCCwrapCSharpPINVOKE.gp_Cylinder_Axis(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The native call writes ten values through the ref parameters; C# requires each variable
        /// to be assigned before the call, and this wrapper does not read the incoming values
        /// itself.
        /// </summary>
        public void Coefficients(ref double theA1, ref double theA2, ref double theA3, ref double theB1, ref double theB2, ref double theB3, ref double theC1, ref double theC2, ref double theC3, ref double theD) {
            OCCwrapCSharpPINVOKE.gp_Cylinder_Coefficients(swigCPtr, ref theA1, ref theA2, ref theA3, ref theB1, ref theB2, ref theB3, ref theC1, ref theC2, ref theC3, ref theD);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp_Pnt Location() {
            gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.gp_Cylinder_Location(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public gp_Ax3 Position() {
            gp_Ax3 ret = new gp_Ax3(OCCwrapCSharpPINVOKE.gp_Cylinder_Position(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double Radius() {
            double ret = OCCwrapCSharpPINVOKE.gp_Cylinder_Radius(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public gp_Ax1 XAxis() {
            gp_Ax1 ret = new gp_Ax1(OCCwrapCSharpPINVOKE.gp_Cylinder_XAxis(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public gp_Ax1 YAxis() {
            gp_Ax1 ret = new gp_Ax1(OCCwrapCSharpPINVOKE.gp_Cylinder_YAxis(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each transform comes in two forms. The verb form changes this native object and returns
        /// nothing. The form ending in -ed returns a new owning gp_Cylinder built from the native
        /// result pointer.
        /// </summary>
        public void Mirror(gp_Pnt theP) {
            OCCwrapCSharpPINVOKE.gp_Cylinder_Mirror__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp_Cylinder Mirrored(gp_Pnt theP) {
            gp_Cylinder ret = new gp_Cylinder(OCCwrapCSharpPINVOKE.gp_Cylinder_Mirrored__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The argument type selects the native entry point: a point, an axis, or a coordinate
        /// system each map to a different function.
        /// </summary>
        public void Mirror(gp_Ax1 theA1) {
            OCCwrapCSharpPINVOKE.gp_Cylinder_Mirror__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp_Cylinder Mirrored(gp_Ax1 theA1) {
            gp_Cylinder ret = new gp_Cylinder(OCCwrapCSharpPINVOKE.gp_Cylinder_Mirrored__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Mirror(gp_Ax2 theA2) {
            OCCwrapCSharpPINVOKE.gp_Cylinder_Mirror__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp_Cylinder Mirrored(gp_Ax2 theA2) {
            gp_Cylinder ret = new gp_Cylinder(OCCwrapCSharpPINVOKE.gp_Cylinder_Mirrored__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// theAng is forwarded unchanged; this wrapper applies no unit conversion.
        /// </summary>
        public void Rotate(gp_Ax1 theA1, double theAng) {
            OCCwrapCSharpPINVOKE.gp_Cylinder_Rotate(swigCPtr, gp_Ax1.getCPtr(theA1), theAng);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp_Cylinder Rotated(gp_Ax1 theA1, double theAng) {
            gp_Cylinder ret = new gp_Cylinder(OCCwrapCSharpPINVOKE.gp_Cylinder_Rotated(swigCPtr, gp_Ax1.getCPtr(theA1), theAng), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// theS is forwarded without checks; whatever the native side does with a zero or negative
        /// factor shows up here only if it records a pending exception.
        /// </summary>
        public void Scale(gp_Pnt theP, double theS) {
            OCCwrapCSharpPINVOKE.gp_Cylinder_Scale(swigCPtr, gp_Pnt.getCPtr(theP), theS);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp_Cylinder Scaled(gp_Pnt theP, double theS) {
            gp_Cylinder ret = new gp_Cylinder(OCCwrapCSharpPINVOKE.gp_Cylinder_Scaled(swigCPtr, gp_Pnt.getCPtr(theP), theS), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Transform(gp_Trsf theT) {
            OCCwrapCSharpPINVOKE.gp_Cylinder_Transform(swigCPtr, gp_Trsf.getCPtr(theT));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp_Cylinder Transformed(gp_Trsf theT) {
            gp_Cylinder ret = new gp_Cylinder(OCCwrapCSharpPINVOKE.gp_Cylinder_Transformed(swigCPtr, gp_Trsf.getCPtr(theT)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Translate(gp_Vec theV) {
            OCCwrapCSharpPINVOKE.gp_Cylinder_Translate__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp_Cylinder Translated(gp_Vec theV) {
            gp_Cylinder ret = new gp_Cylinder(OCCwrapCSharpPINVOKE.gp_Cylinder_Translated__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// theP1 and theP2 reach the native side as two handles in that order, so swapping them
        /// changes the call.
        /// </summary>
        public void Translate(gp_Pnt theP1, gp_Pnt theP2) {
            OCCwrapCSharpPINVOKE.gp_Cylinder_Translate__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp_Cylinder Translated(gp_Pnt theP1, gp_Pnt theP2) {
            gp_Cylinder ret = new gp_Cylinder(OCCwrapCSharpPINVOKE.gp_Cylinder_Translated__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a wrapper that owns the pointer from the native copy function; it is the only
        /// way here to avoid sharing, since assigning the wrapper shares the handle.
        /// </summary>
        public gp_Cylinder MakeCopy() {
            gp_Cylinder ret = new gp_Cylinder(OCCwrapCSharpPINVOKE.gp_Cylinder_MakeCopy(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// AsReference hands back the same wrapper, sharing its native object and ownership, while
        /// AsCopy goes through MakeCopy to get a separately owned one. With Ptr null, AsReference
        /// returns null and AsCopy throws NullReferenceException.
        /// </summary>
        public struct CRef {
            public gp_Cylinder Ptr;
            public CRef(gp_Cylinder ptr) { this.Ptr = ptr; }
            public gp_Cylinder AsReference() { return Ptr; }
            public gp_Cylinder AsCopy() { return Ptr.MakeCopy(); }
        }
    }
}
