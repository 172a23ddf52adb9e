/*
 * Wraps a native BRepGProp_Vinert object that the constructors create or adopt and that many
 * Perform overloads drive. Each overload forwards the stored handle and its argument handles to
 * its own numbered native entry point. The overloads combine a face S with an optional domain D,
 * an optional point O or plane Pl, and an optional Eps, and only the Eps forms return a double.
 * Every native call is followed by a pending-exception check that rethrows native errors as
 * managed exceptions. The class is also a GProp_GProps, whose base holds a converted pointer to
 * the same native object and is disposed after this class releases its own pointer.
 */
namespace OCC.BRepGProp {
    using System;
    using System.Runtime.InteropServices;
    
    public class BRepGProp_Vinert : OCC.GProp.GProp_GProps {
        /// <summary>
        /// Pointer to the native object as this class's type. The HandleRef keeps the wrapper
        /// reachable for the duration of each native call that receives it.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Adopts an existing native pointer, and cMemoryOwn decides whether this wrapper deletes
        /// the object on Dispose. The base receives the pointer returned by the SWIGUpcast call,
        /// not cPtr itself.
        /// </summary>
        public BRepGProp_Vinert(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Same as the two-argument form, with Parent passed on to the base constructor.
        /// </summary>
        public BRepGProp_Vinert(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Returns a zero handle for null, so every method that forwards an argument handle turns a
        /// null argument into a null native pointer without a managed null check.
        /// </summary>
        public static HandleRef getCPtr(BRepGProp_Vinert obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Reached only when Dispose was not called first, since Dispose suppresses finalization.
        /// </summary>
        ~BRepGProp_Vinert() {
            Dispose();
        }
        
        public override void Dispose() {
            // Serialises disposal so that the finalizer and an explicit Dispose cannot both delete
            // the native object. A first call on an owned object deletes it and zeroes the handle,
            // and a repeat call sees the zero handle and skips the delete.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    // The inherited ownership flag is cleared before the delete, so an exception
                    // or re-entry cannot lead to a second delete.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepGProp_Vinert(swigCPtr);
                    }
                    // The handle is zeroed even when the object is not owned, so later method
                    // calls on this wrapper send a zero pointer rather than one whose owner may
                    // already have freed it.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Finalization is suppressed and the base is disposed on every call, including
                // repeat calls where the handle is already zero.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        /// <summary>
        /// Every public constructor passes true for ownership, so the new native object lives until
        /// this wrapper is disposed or finalized.
        /// </summary>
        public BRepGProp_Vinert() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Vinert__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// VLocation is passed only as a handle, and this wrapper keeps no reference to the managed
        /// gp_Pnt.
        /// </summary>
        public BRepGProp_Vinert(OCC.BRepGProp.BRepGProp_Face S, OCC.gp.gp_Pnt VLocation) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Vinert__SWIG_1(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(VLocation)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// ref on S only forces the caller to pass a variable; the constructor never assigns it.
        /// Eps is forwarded unchanged to its own native constructor entry point.
        /// </summary>
        public BRepGProp_Vinert(ref OCC.BRepGProp.BRepGProp_Face S, OCC.gp.gp_Pnt VLocation, double Eps) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Vinert__SWIG_2(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(VLocation), Eps), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// O and VLocation are both points and are sent in that order, so swapping the arguments
        /// compiles but changes what the native side receives.
        /// </summary>
        public BRepGProp_Vinert(OCC.BRepGProp.BRepGProp_Face S, OCC.gp.gp_Pnt O, OCC.gp.gp_Pnt VLocation) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Vinert__SWIG_3(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(O), OCC.gp.gp_Pnt.getCPtr(VLocation)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public BRepGProp_Vinert(ref OCC.BRepGProp.BRepGProp_Face S, OCC.gp.gp_Pnt O, OCC.gp.gp_Pnt VLocation, double Eps) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Vinert__SWIG_4(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(O), OCC.gp.gp_Pnt.getCPtr(VLocation), Eps), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Pl takes the place of O here: a gp_Pln handle goes where the extra point handle went, so
        /// the static type of the second argument picks between this family and the point family.
        /// </summary>
        public BRepGProp_Vinert(OCC.BRepGProp.BRepGProp_Face S, OCC.gp.gp_Pln Pl, OCC.gp.gp_Pnt VLocation) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Vinert__SWIG_5(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.gp.gp_Pln.getCPtr(Pl), OCC.gp.gp_Pnt.getCPtr(VLocation)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public BRepGProp_Vinert(ref OCC.BRepGProp.BRepGProp_Face S, OCC.gp.gp_Pln Pl, OCC.gp.gp_Pnt VLocation, double Eps) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Vinert__SWIG_6(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.gp.gp_Pln.getCPtr(Pl), OCC.gp.gp_Pnt.getCPtr(VLocation), Eps), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The domain constructors new_BRepGProp_Vinert__SWIG_7 through _SWIG_12 mirror _SWIG_1
        /// through _SWIG_6, with D inserted right after S and both taken by ref.
        /// </summary>
        public BRepGProp_Vinert(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D, OCC.gp.gp_Pnt VLocation) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Vinert__SWIG_7(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D), OCC.gp.gp_Pnt.getCPtr(VLocation)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public BRepGProp_Vinert(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D, OCC.gp.gp_Pnt VLocation, double Eps) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Vinert__SWIG_8(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D), OCC.gp.gp_Pnt.getCPtr(VLocation), Eps), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Argument order to native code is S, D, O, then VLocation, matching the face-only point
        /// constructor with D added.
        /// </summary>
        public BRepGProp_Vinert(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D, OCC.gp.gp_Pnt O, OCC.gp.gp_Pnt VLocation) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Vinert__SWIG_9(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D), OCC.gp.gp_Pnt.getCPtr(O), OCC.gp.gp_Pnt.getCPtr(VLocation)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public BRepGProp_Vinert(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D, OCC.gp.gp_Pnt O, OCC.gp.gp_Pnt VLocation, double Eps) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Vinert__SWIG_10(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D), OCC.gp.gp_Pnt.getCPtr(O), OCC.gp.gp_Pnt.getCPtr(VLocation), Eps), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The plane-with-domain variant sends S, D, Pl and VLocation in that order.
        /// </summary>
        public BRepGProp_Vinert(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D, OCC.gp.gp_Pln Pl, OCC.gp.gp_Pnt VLocation) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Vinert__SWIG_11(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D), OCC.gp.gp_Pln.getCPtr(Pl), OCC.gp.gp_Pnt.getCPtr(VLocation)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public BRepGProp_Vinert(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D, OCC.gp.gp_Pln Pl, OCC.gp.gp_Pnt VLocation, double Eps) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_Vinert__SWIG_12(OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D), OCC.gp.gp_Pln.getCPtr(Pl), OCC.gp.gp_Pnt.getCPtr(VLocation), Eps), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Forwards the new point's handle to the native object and stores nothing on the managed
        /// side.
        /// </summary>
        public void SetLocation(OCC.gp.gp_Pnt VLocation) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_SetLocation(swigCPtr, OCC.gp.gp_Pnt.getCPtr(VLocation));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The Perform overloads pair up: each form without Eps returns nothing, and its Eps twin
        /// returns the double from the native call.
        /// </summary>
        public void Perform(OCC.BRepGProp.BRepGProp_Face S) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_Perform__SWIG_0(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// For example, Perform(ref face, 1e-6) calls _SWIG_1 and returns its double, while
        /// Perform(face) calls _SWIG_0 and returns nothing.
        /// </summary>
        public double Perform(ref OCC.BRepGProp.BRepGProp_Face S, double Eps) {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_Perform__SWIG_1(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S), Eps);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Overload choice is made at compile time by argument types: Perform(face, point) binds to
        /// _SWIG_2 and Perform(face, plane) binds to _SWIG_4.
        /// </summary>
        public void Perform(OCC.BRepGProp.BRepGProp_Face S, OCC.gp.gp_Pnt O) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_Perform__SWIG_2(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(O));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public double Perform(ref OCC.BRepGProp.BRepGProp_Face S, OCC.gp.gp_Pnt O, double Eps) {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_Perform__SWIG_3(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.gp.gp_Pnt.getCPtr(O), Eps);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Sends the plane's handle in the slot where the point overloads send O.
        /// </summary>
        public void Perform(OCC.BRepGProp.BRepGProp_Face S, OCC.gp.gp_Pln Pl) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_Perform__SWIG_4(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.gp.gp_Pln.getCPtr(Pl));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public double Perform(ref OCC.BRepGProp.BRepGProp_Face S, OCC.gp.gp_Pln Pl, double Eps) {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_Perform__SWIG_5(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.gp.gp_Pln.getCPtr(Pl), Eps);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The domain overloads _SWIG_6 through _SWIG_11 repeat the face-only set with D after S. S
        /// and D are taken by ref but never reassigned.
        /// </summary>
        public void Perform(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_Perform__SWIG_6(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public double Perform(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D, double Eps) {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_Perform__SWIG_7(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D), Eps);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Argument order is S, D, then O, matching _SWIG_2 with D added.
        /// </summary>
        public void Perform(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D, OCC.gp.gp_Pnt O) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_Perform__SWIG_8(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D), OCC.gp.gp_Pnt.getCPtr(O));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public double Perform(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D, OCC.gp.gp_Pnt O, double Eps) {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_Perform__SWIG_9(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D), OCC.gp.gp_Pnt.getCPtr(O), Eps);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Argument order is S, D, then Pl, matching _SWIG_4 with D added.
        /// </summary>
        public void Perform(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D, OCC.gp.gp_Pln Pl) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_Perform__SWIG_10(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D), OCC.gp.gp_Pln.getCPtr(Pl));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public double Perform(ref OCC.BRepGProp.BRepGProp_Face S, ref OCC.BRepGProp.BRepGProp_Domain D, OCC.gp.gp_Pln Pl, double Eps) {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_Perform__SWIG_11(swigCPtr, OCC.BRepGProp.BRepGProp_Face.getCPtr(S), OCC.BRepGProp.BRepGProp_Domain.getCPtr(D), OCC.gp.gp_Pln.getCPtr(Pl), Eps);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Reads a double held by the native object, with no managed copy; like every method here,
        /// it is called through swigCPtr, which is zero after Dispose.
        /// </summary>
        public double GetEpsilon() {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_Vinert_GetEpsilon(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
    }
    
}
