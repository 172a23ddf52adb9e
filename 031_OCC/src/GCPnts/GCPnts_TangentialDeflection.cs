/*
 * Wraps a native GCPnts_TangentialDeflection object behind a pointer handle and forwards every
 * operation to a matching entry point in OCCwrapCSharpPINVOKE. A constructor either adopts an
 * existing native pointer or creates a new native object from a 3D or 2D curve adaptor, optionally
 * limited to a first and last parameter. The Initialize overloads rerun that setup on the native
 * object that already exists. Results are read back through NbPoints, Parameter and Value, and
 * AddPoint hands a point and parameter to the same native object. After each native call the
 * wrapper checks the pending-exception slot and rethrows before it uses a result, and Dispose or
 * the finalizer frees the native object only when this wrapper owns it.
 */
namespace OCC.GCPnts {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Apart from the three fields below, the class keeps no managed state, so all points and
    /// parameters live in the native object. Two variables that hold the same wrapper therefore see
    /// the same points, and disposing through either one affects both.
    /// </summary>
    public class GCPnts_TangentialDeflection : IDisposable {
        /// <summary>
        /// Pairs the native pointer with this wrapper. HandleRef keeps the wrapper reachable for
        /// the length of each P/Invoke call, so the finalizer cannot free the native object while a
        /// call is still using it. After Dispose the pointer is set to IntPtr.Zero.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object. Dispose clears it before deleting,
        /// so the native delete runs at most once per wrapper.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds a managed reference to whatever object really owns the native memory, but only for
        /// non-owning wrappers. Holding the reference keeps that owner from being collected, and
        /// freeing its native data, while this wrapper still points into it.
        /// </summary>
        protected object swigParent;
        
        /// <summary>
        /// Adopts a native pointer that has already been created. When cMemoryOwn is true, this
        /// wrapper becomes responsible for deleting it in Dispose. The public constructors below
        /// chain here with true.
        /// </summary>
        public GCPnts_TangentialDeflection(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Does the same as the two-argument form and can also anchor a parent object. The parent
        /// is stored only when the wrapper does not own the memory, because an owning wrapper frees
        /// the native object itself and needs no anchor.
        /// </summary>
        public GCPnts_TangentialDeflection(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }
        
        /// <summary>
        /// Gives the raw handle to marshalling code. For a null wrapper it returns a handle whose
        /// pointer is IntPtr.Zero, so callers can pass an optional object without checking for null
        /// first.
        /// </summary>
        public static HandleRef getCPtr(GCPnts_TangentialDeflection obj) {
            if ((obj != null)) {
                return obj.swigCPtr;
            }
            // A HandleRef with a null wrapper and IntPtr.Zero reaches native code as a null
            // pointer.
            return new HandleRef(null, IntPtr.Zero);
        }
        
        /// <summary>
        /// The finalizer runs Dispose so that an owned native object is still freed when the caller
        /// forgets to dispose. Dispose then suppresses finalization, so an object that was disposed
        /// explicitly is not finalized a second time.
        /// </summary>
        ~GCPnts_TangentialDeflection() {
            Dispose();
        }
        
        /// <summary>
        /// It is virtual so a subclass can release its own resources and then call this version.
        /// The lock on this serialises an explicit Dispose with other Dispose calls that lock the
        /// same object.
        /// </summary>
        public virtual void Dispose() {
            lock (this) {
                // A zero pointer means the object was already disposed or never had one. Example:
                // on the first call the handle is non-zero and the owning flag is true, so the
                // flag is cleared, the native object is deleted and the handle is zeroed. On a
                // second call the handle is zero, so the code goes straight to SuppressFinalize.
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        // Clearing the flag before the delete means a re-entrant Dispose cannot
                        // reach the delete a second time.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_TangentialDeflection(swigCPtr);
                    }
                    // The handle is reset even when this wrapper does not own the memory. Later
                    // instance calls then pass a null pointer instead of a stale address.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // This is reached on every call, whether or not anything was freed. After an
                // explicit Dispose the finalizer never runs.
                GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Creates an empty native object that owns its own memory. Before any results are read, it
        /// is set up for a curve through one of the Initialize overloads.
        /// </summary>
        public GCPnts_TangentialDeflection() : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_0(), true) {
            // A native failure is stored as a pending exception instead of unwinding through the
            // native frames. It is retrieved and thrown here, after the native call has returned.
            // The same check follows every native call in this class.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Creates and owns a native object computed over a 3D curve adaptor. The adaptor is passed
        /// as a Standard_Transient handle, and the angular deflection, curvature deflection,
        /// minimum point count, parameter tolerance and minimum length go to the native side
        /// unchanged.
        /// </summary>
        public GCPnts_TangentialDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol, double theMinLen) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol, theMinLen), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Each shorter 3D overload drops the last argument of the one before it, first theMinLen
        /// and then theUTol. Each overload calls its own native entry point, so the dropped values
        /// are never sent from managed code.
        /// </summary>
        public GCPnts_TangentialDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// This 3D form takes only the curve, both deflections and theMinimumOfPoints, and calls a
        /// separate native entry point for that argument list.
        /// </summary>
        public GCPnts_TangentialDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// This is the shortest 3D form: the curve plus the angular and curvature deflections, with
        /// no point count, tolerance or minimum length sent from managed code.
        /// </summary>
        public GCPnts_TangentialDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theAngularDeflection, double theCurvatureDeflection) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The bounded 3D forms add theFirstParameter and theLastParameter right after the curve.
        /// The pair is passed through in the order given, and their relative order is not checked
        /// here. The trailing arguments are then dropped in the same order as in the unbounded
        /// forms.
        /// </summary>
        public GCPnts_TangentialDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol, double theMinLen) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol, theMinLen), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public GCPnts_TangentialDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_6(OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public GCPnts_TangentialDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_7(OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public GCPnts_TangentialDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_8(OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The 2D overloads mirror the 3D ones one for one but take an Adaptor2d_Curve2d. They call
        /// separately numbered native entry points, so a 2D curve is never sent down a 3D entry
        /// point.
        /// </summary>
        public GCPnts_TangentialDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol, double theMinLen) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_9(OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol, theMinLen), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public GCPnts_TangentialDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_10(OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public GCPnts_TangentialDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_11(OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public GCPnts_TangentialDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theAngularDeflection, double theCurvatureDeflection) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_12(OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// These are the bounded 2D forms. The first and last parameters follow the curve in the
        /// same positions as in the bounded 3D constructors.
        /// </summary>
        public GCPnts_TangentialDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol, double theMinLen) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_13(OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol, theMinLen), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public GCPnts_TangentialDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_14(OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public GCPnts_TangentialDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_15(OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public GCPnts_TangentialDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_16(OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Reuses the native object this wrapper already points to instead of allocating a new one,
        /// so the wrapper identity and ownership stay the same. The object must not be disposed,
        /// because after Dispose the handle is zero and the native call receives a null pointer.
        /// </summary>
        public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol, double theMinLen) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol, theMinLen);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// This form drops theMinLen and goes to its own native entry point, so no minimum length
        /// is sent.
        /// </summary>
        public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// This form also drops theUTol, leaving only the curve, both deflections and
        /// theMinimumOfPoints.
        /// </summary>
        public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// This is the shortest 3D Initialize form: the curve plus the angular and curvature
        /// deflections only.
        /// </summary>
        public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theAngularDeflection, double theCurvatureDeflection) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// This is the bounded 3D form of Initialize. theFirstParameter and theLastParameter are
        /// passed straight after the curve, matching the bounded constructors.
        /// </summary>
        public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol, double theMinLen) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol, theMinLen);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_5(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_6(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_7(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// These are the 2D Initialize overloads, taking Adaptor2d_Curve2d and calling their own
        /// native entry points. They follow the same pattern of dropping trailing arguments as the
        /// 3D Initialize forms above.
        /// </summary>
        public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol, double theMinLen) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_8(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol, theMinLen);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_9(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_10(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theAngularDeflection, double theCurvatureDeflection) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_11(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theAngularDeflection, theCurvatureDeflection);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// This is the bounded 2D form of Initialize, with the parameter range placed right after
        /// the curve as in every other bounded overload.
        /// </summary>
        public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol, double theMinLen) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_12(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol, theMinLen);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints, double theUTol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_13(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints, theUTol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection, int theMinimumOfPoints) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_14(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection, theMinimumOfPoints);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theFirstParameter, double theLastParameter, double theAngularDeflection, double theCurvatureDeflection) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_15(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theFirstParameter, theLastParameter, theAngularDeflection, theCurvatureDeflection);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Passes a point handle, its curve parameter and the replace flag to the native object,
        /// then returns the native integer result unchanged. The point goes over as a handle
        /// through gp_Pnt.getCPtr, so a null point reaches native code as a zero pointer.
        /// </summary>
        public int AddPoint(OCC.gp.gp_Pnt thePnt, double theParam, bool theIsReplace) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_AddPoint__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt), theParam, theIsReplace);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            // The result is returned only after the pending-exception check. A value from a failed
            // native call is never handed back.
            return ret;
        }
        
        /// <summary>
        /// This overload omits theIsReplace and calls a separate native entry point, so no replace
        /// flag is sent from managed code.
        /// </summary>
        public int AddPoint(OCC.gp.gp_Pnt thePnt, double theParam) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_AddPoint__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt), theParam);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Reads the current point count from the native object on every call, so the value
        /// reflects any Initialize or AddPoint that came before it.
        /// </summary>
        public int NbPoints() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_NbPoints(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public double Parameter(int I) {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Parameter(swigCPtr, I);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public OCC.gp.gp_Pnt Value(int I) {
            // The returned pointer is wrapped with the ownership flag set to true, the same flag
            // this class keeps in swigCMemOwn. The point therefore carries its own native memory
            // separate from this object and should be disposed by the caller.
            OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Value(swigCPtr, I), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A static call that sends no instance pointer, so it can be used without constructing or
        /// initialising an object. The radius, linear deflection, angular deflection and minimum
        /// length are forwarded as given, and the native double result is returned.
        /// </summary>
        public static double ArcAngularStep(double theRadius, double theLinearDeflection, double theAngularDeflection, double theMinLength) {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_ArcAngularStep(theRadius, theLinearDeflection, theAngularDeflection, theMinLength);
            // The pending-exception check here has the same role as in the instance methods: a
            // failed native computation raises an exception instead of returning a number.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
