/*
 * Wraps a native selecting-volume manager in a managed class and forwards every call through entry
 * points in OCCwrapCSharpPINVOKE, using the native pointer held in swigCPtr. Each method converts
 * its arguments to native handles with their getCPtr helpers and makes the native call. It then
 * checks SWIGPendingException, so an error recorded on the native side is rethrown as a managed
 * exception before any result is returned. The constructors give the base class an upcast pointer,
 * so both levels hold handles to the same native object; Dispose releases this level's handle
 * first and then the base's. The methods cover setup (camera, viewport, window size, pixel
 * tolerance, clipping), initializing and building a selecting volume, and overlap queries against
 * boxes, points, spheres, cylinders and circles.
 */
namespace OCC.SelectMgr {
    
    public class SelectMgr_SelectingVolumeManager : OCC.SelectBasics.SelectBasics_SelectingVolumeManager {
        /// <summary>
        /// Native pointer for this level of the object, wrapped in a HandleRef so the managed
        /// wrapper stays reachable for the length of each native call. Dispose resets it to a zero
        /// handle, and that zero value is how a later Dispose knows there is nothing left to
        /// release.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The upcast call turns cPtr into the pointer the base class expects, while this class
        /// keeps the original cPtr. With cMemoryOwn true, Dispose deletes the native object; with
        /// false, the wrapper only drops its handle and leaves the object alive.
        /// </summary>
        public SelectMgr_SelectingVolumeManager(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Same as the two-argument constructor, except that Parent is also handed on to the base
        /// constructor.
        /// </summary>
        public SelectMgr_SelectingVolumeManager(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper maps to a zero native pointer rather than throwing, so null arguments
        /// reach native calls as null pointers.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(SelectMgr_SelectingVolumeManager obj) {
          if (obj != null)
          {
            return obj.swigCPtr;
            }
          else
          {
            return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
        }
        
        /// <summary>
        /// The finalizer only runs if Dispose was never called, because Dispose calls
        /// GC.SuppressFinalize.
        /// </summary>
        ~SelectMgr_SelectingVolumeManager() {
            Dispose();
        }
        
        public override void Dispose() {
          // The lock serializes a Dispose on a user thread against the finalizer thread, so the
          // delete cannot run twice for the same pointer.
          lock(this) {
            // A zero handle means this level was already released, so the delete is skipped and a
            // repeated Dispose does no harm.
            if(swigCPtr.Handle != global::System.IntPtr.Zero) {
              if (swigCMemOwn) {
                // The ownership flag is cleared before the delete, so any later pass through this
                // code sees a non-owning wrapper.
                swigCMemOwn = false;
                OCC.SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_SelectingVolumeManager(swigCPtr);
              }
              // The handle is cleared whether or not this wrapper owned the memory, so later calls
              // pass a zero pointer instead of a stale one.
              swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            global::System.GC.SuppressFinalize(this);
            // The base class releases its own copy of the handle. This step runs on every Dispose,
            // including the ones where this level had nothing to release.
            base.Dispose();
          }
        }
        
        /// <summary>
        /// Creates a new native manager that this wrapper owns (true), so Dispose or the finalizer
        /// will delete it.
        /// </summary>
        public SelectMgr_SelectingVolumeManager() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_SelectingVolumeManager(), true) {
          // The exception check runs only after the whole constructor chain has stored the
          // pointer, so the object is fully set up even when this throws.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
      
        /// <summary>
        /// Only the handle of thePoint is passed; a null point reaches native code as a zero
        /// pointer.
        /// </summary>
        public void InitPointSelectingVolume(OCC.gp.gp_Pnt2d thePoint) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_InitPointSelectingVolume(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(thePoint));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Corner points are forwarded in the order given, as min then max.
        /// </summary>
        public void InitBoxSelectingVolume(OCC.gp.gp_Pnt2d theMinPt, OCC.gp.gp_Pnt2d theMaxPt) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_InitBoxSelectingVolume(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theMinPt), OCC.gp.gp_Pnt2d.getCPtr(theMaxPt));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The point array is passed by handle, not copied element by element on the managed side.
        /// </summary>
        public void InitPolylineSelectingVolume(OCC.TColgp.TColgp_Array1OfPnt2d thePoints) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_InitPolylineSelectingVolume(swigCPtr, OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(thePoints));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InitAxisSelectingVolume(OCC.gp.gp_Ax1 theAxis) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_InitAxisSelectingVolume(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theAxis));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
 
        /// <summary>
        /// The intersector's handle is obtained through Standard_Transient.getCPtr, the base-type
        /// helper, and not through a helper of SelectMgr_BaseIntersector.
        /// </summary>
        public void InitSelectingVolume(SelectMgr_BaseIntersector theVolume) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_InitSelectingVolume(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theVolume));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overload with no arguments, bound to the __SWIG_0 entry point; the overloads that take
        /// points are bound to separate entry points further down.
        /// </summary>
        public void BuildSelectingVolume() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_BuildSelectingVolume__SWIG_0(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call wraps the returned pointer in a new wrapper that owns it (true), so every
        /// returned object is disposed on its own.
        /// </summary>
        public SelectMgr_BaseIntersector ActiveVolume() {
            SelectMgr_BaseIntersector ret = new SelectMgr_BaseIntersector(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_ActiveVolume(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a new owning wrapper built from the native result. It is virtual, so a subclass
        /// can replace this managed forwarding; the native entry point called here is fixed.
        /// </summary>
        public virtual SelectMgr_SelectingVolumeManager ScaleAndTransform(int theScaleFactor, OCC.gp.gp_GTrsf theTrsf, SelectMgr_FrustumBuilder theBuilder) {
            SelectMgr_SelectingVolumeManager ret = new SelectMgr_SelectingVolumeManager(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_ScaleAndTransform(swigCPtr, theScaleFactor, OCC.gp.gp_GTrsf.getCPtr(theTrsf), OCC.Standard.Standard_Transient.getCPtr(theBuilder)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Like ScaleAndTransform, the result is a separate owning wrapper, with theBuilder passed
        /// by its Standard_Transient handle.
        /// </summary>
        public virtual SelectMgr_SelectingVolumeManager CopyWithBuilder(SelectMgr_FrustumBuilder theBuilder) {
            SelectMgr_SelectingVolumeManager ret = new SelectMgr_SelectingVolumeManager(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_CopyWithBuilder(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theBuilder)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a new owning camera wrapper on every call; two calls give two wrapper objects.
        /// </summary>
        public OCC.Graphic3d.Graphic3d_Camera Camera() {
            OCC.Graphic3d.Graphic3d_Camera ret = new OCC.Graphic3d.Graphic3d_Camera(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_Camera(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The camera goes through the Standard_Transient handle helper; null becomes a zero
        /// pointer.
        /// </summary>
        public void SetCamera(OCC.Graphic3d.Graphic3d_Camera theCamera) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_SetCamera(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCamera));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The four doubles are passed unchanged as x, y, width and height.
        /// </summary>
        public void SetViewport(double theX, double theY, double theWidth, double theHeight) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_SetViewport(swigCPtr, theX, theY, theWidth, theHeight);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The tolerance is an integer, passed unchanged.
        /// </summary>
        public void SetPixelTolerance(int theTolerance) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_SetPixelTolerance(swigCPtr, theTolerance);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Both ref ints are marshalled by reference, so the native call writes the width and
        /// height straight into the caller's variables.
        /// </summary>
        public void WindowSize(ref int theWidth, ref int theHeight) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_WindowSize(swigCPtr, ref theWidth, ref theHeight);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Width and height go to native code unchanged; no range check is done here.
        /// </summary>
        public void SetWindowSize(int theWidth, int theHeight) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_SetWindowSize(swigCPtr, theWidth, theHeight);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// thePickResult is a ref parameter, but only its native handle is passed, so native code
        /// fills the object it points to and the caller's variable is never reassigned.
        /// </summary>
        public override bool OverlapsBox(OCC.Graphic3d.Graphic3d_Vec3d theBoxMin, OCC.Graphic3d.Graphic3d_Vec3d theBoxMax, ref OCC.SelectBasics.SelectBasics_PickResult thePickResult) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_OverlapsBox__SWIG_0(swigCPtr, OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBoxMin), OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBoxMax), OCC.SelectBasics.SelectBasics_PickResult.getCPtr(thePickResult));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// theInside is marshalled by reference, so native code sets the caller's bool directly
        /// alongside the returned overlap result.
        /// </summary>
        public override bool OverlapsBox(OCC.Graphic3d.Graphic3d_Vec3d theBoxMin, OCC.Graphic3d.Graphic3d_Vec3d theBoxMax, ref bool theInside) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_OverlapsBox__SWIG_1(swigCPtr, OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBoxMin), OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBoxMax), ref theInside);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Overload that only reports whether there is an overlap, with no pick result or inside
        /// flag.
        /// </summary>
        public override bool OverlapsBox(OCC.Graphic3d.Graphic3d_Vec3d theBoxMin, OCC.Graphic3d.Graphic3d_Vec3d theBoxMax) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_OverlapsBox__SWIG_2(swigCPtr, OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBoxMin), OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBoxMax));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Like the box overload, the pick result is filled through its handle and the variable
        /// itself is not reassigned.
        /// </summary>
        public override bool OverlapsPoint(OCC.gp.gp_Pnt thePnt, ref OCC.SelectBasics.SelectBasics_PickResult thePickResult) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_OverlapsPoint__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt), OCC.SelectBasics.SelectBasics_PickResult.getCPtr(thePickResult));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Point test that returns only the overlap flag.
        /// </summary>
        public override bool OverlapsPoint(OCC.gp.gp_Pnt thePnt) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_OverlapsPoint__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Center and radius are forwarded unchanged, and the pick result is filled through its
        /// native handle.
        /// </summary>
        public override bool OverlapsSphere(OCC.gp.gp_Pnt theCenter, double theRadius, ref OCC.SelectBasics.SelectBasics_PickResult thePickResult) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_OverlapsSphere__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theCenter), theRadius, OCC.SelectBasics.SelectBasics_PickResult.getCPtr(thePickResult));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sphere overload with an inside flag; like the box version, the bool is written by native
        /// code by reference.
        /// </summary>
        public override bool OverlapsSphere(OCC.gp.gp_Pnt theCenter, double theRadius, ref bool theInside) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_OverlapsSphere__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theCenter), theRadius, ref theInside);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sphere test that returns only the overlap flag.
        /// </summary>
        public override bool OverlapsSphere(OCC.gp.gp_Pnt theCenter, double theRadius) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_OverlapsSphere__SWIG_2(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theCenter), theRadius);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Bottom radius, top radius, height, transform and hollow flag are forwarded unchanged;
        /// the pick result is written through its handle.
        /// </summary>
        public override bool OverlapsCylinder(double theBottomRad, double theTopRad, double theHeight, OCC.gp.gp_Trsf theTrsf, bool theIsHollow, ref OCC.SelectBasics.SelectBasics_PickResult thePickResult) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_OverlapsCylinder__SWIG_0(swigCPtr, theBottomRad, theTopRad, theHeight, OCC.gp.gp_Trsf.getCPtr(theTrsf), theIsHollow, OCC.SelectBasics.SelectBasics_PickResult.getCPtr(thePickResult));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Cylinder overload whose inside flag is set by native code by reference.
        /// </summary>
        public override bool OverlapsCylinder(double theBottomRad, double theTopRad, double theHeight, OCC.gp.gp_Trsf theTrsf, bool theIsHollow, ref bool theInside) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_OverlapsCylinder__SWIG_1(swigCPtr, theBottomRad, theTopRad, theHeight, OCC.gp.gp_Trsf.getCPtr(theTrsf), theIsHollow, ref theInside);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Cylinder test that returns only the overlap flag.
        /// </summary>
        public override bool OverlapsCylinder(double theBottomRad, double theTopRad, double theHeight, OCC.gp.gp_Trsf theTrsf, bool theIsHollow) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_OverlapsCylinder__SWIG_2(swigCPtr, theBottomRad, theTopRad, theHeight, OCC.gp.gp_Trsf.getCPtr(theTrsf), theIsHollow);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Circle radius, transform and fill flag are forwarded unchanged; the pick result is
        /// written through its handle.
        /// </summary>
        public override bool OverlapsCircle(double theBottomRad, OCC.gp.gp_Trsf theTrsf, bool theIsFilled, ref OCC.SelectBasics.SelectBasics_PickResult thePickResult) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_OverlapsCircle__SWIG_0(swigCPtr, theBottomRad, OCC.gp.gp_Trsf.getCPtr(theTrsf), theIsFilled, OCC.SelectBasics.SelectBasics_PickResult.getCPtr(thePickResult));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Circle overload whose inside flag is set by native code by reference.
        /// </summary>
        public override bool OverlapsCircle(double theBottomRad, OCC.gp.gp_Trsf theTrsf, bool theIsFilled, ref bool theInside) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_OverlapsCircle__SWIG_1(swigCPtr, theBottomRad, OCC.gp.gp_Trsf.getCPtr(theTrsf), theIsFilled, ref theInside);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Circle test that returns only the overlap flag.
        /// </summary>
        public override bool OverlapsCircle(double theBottomRad, OCC.gp.gp_Trsf theTrsf, bool theIsFilled) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_OverlapsCircle__SWIG_2(swigCPtr, theBottomRad, OCC.gp.gp_Trsf.getCPtr(theTrsf), theIsFilled);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Virtual, so a subclass may override this managed forwarding of the flag.
        /// </summary>
        public virtual void AllowOverlapDetection(bool theIsToAllow) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_AllowOverlapDetection(swigCPtr, theIsToAllow);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call returns a new wrapper that owns the returned plane sequence.
        /// </summary>
        public OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane ViewClipping() {
            OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane ret = new OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_ViewClipping(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same ownership rule as ViewClipping: each call gives a new owning wrapper.
        /// </summary>
        public OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane ObjectClipping() {
            OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane ret = new OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_ObjectClipping(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The plane sequences use the Standard_Transient handle helper, while theWorldSelMgr uses
        /// this class's getCPtr, so a null manager arrives as a zero pointer.
        /// </summary>
        public void SetViewClipping(OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane theViewPlanes, OCC.Graphic3d.Graphic3d_SequenceOfHClipPlane theObjPlanes, SelectMgr_SelectingVolumeManager theWorldSelMgr) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_SetViewClipping__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theViewPlanes), OCC.Standard.Standard_Transient.getCPtr(theObjPlanes), SelectMgr_SelectingVolumeManager.getCPtr(theWorldSelMgr));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overload that takes its clipping from another manager, passed by handle; a null theOther
        /// becomes a zero pointer.
        /// </summary>
        public void SetViewClipping(SelectMgr_SelectingVolumeManager theOther) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_SetViewClipping__SWIG_1(swigCPtr, SelectMgr_SelectingVolumeManager.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a new owning wrapper around the native range result.
        /// </summary>
        public SelectMgr_ViewClipRange ViewClipRanges() {
            SelectMgr_ViewClipRange ret = new SelectMgr_ViewClipRange(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_ViewClipRanges(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The range is passed by its own getCPtr handle.
        /// </summary>
        public void SetViewClipRanges(SelectMgr_ViewClipRange theRange) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_SetViewClipRanges(swigCPtr, SelectMgr_ViewClipRange.getCPtr(theRange));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A zero native pointer becomes null, so callers must check for null. Otherwise the point
        /// is wrapped without ownership (false), so disposing it never frees the native memory.
        /// </summary>
        public OCC.gp.gp_Pnt GetVertices() {
            global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_GetVertices(swigCPtr);
            OCC.gp.gp_Pnt ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.gp.gp_Pnt(cPtr, false);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The stream argument is an opaque pointer wrapper, and theDepth is forwarded unchanged.
        /// </summary>
        public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overload without a depth, bound to its own entry point.
        /// </summary>
        public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Point overload of BuildSelectingVolume, bound to the __SWIG_1 entry point.
        /// </summary>
        public void BuildSelectingVolume(OCC.gp.gp_Pnt2d thePoint) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_BuildSelectingVolume__SWIG_1(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(thePoint));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Box overload, bound to __SWIG_2, with corners passed as min then max.
        /// </summary>
        public void BuildSelectingVolume(OCC.gp.gp_Pnt2d theMinPt, OCC.gp.gp_Pnt2d theMaxPt) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_BuildSelectingVolume__SWIG_2(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theMinPt), OCC.gp.gp_Pnt2d.getCPtr(theMaxPt));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Polyline overload, bound to __SWIG_3, with the array passed by handle.
        /// </summary>
        public void BuildSelectingVolume(OCC.TColgp.TColgp_Array1OfPnt2d thePoints) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectingVolumeManager_BuildSelectingVolume__SWIG_3(swigCPtr, OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(thePoints));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
