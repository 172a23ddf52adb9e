/*
 * Exposes static queries and setters over native shapes, faces, edges and vertices by forwarding
 * each call through OCCwrapCSharpPINVOKE. Every static method turns its managed arguments into
 * HandleRef pointers with each argument type's getCPtr, calls one native entry point, then checks
 * SWIGPendingException.Pending and rethrows any recorded native error before returning. Results
 * that are native objects come back inside new managed wrappers constructed with the ownership
 * flag true; scalar, bool and enum results are returned directly. The instance side only manages
 * one native object's lifetime: the constructors store its pointer and ownership flag, and Dispose
 * or the finalizer releases it at most once.
 */
namespace OCC.BRep {
    using System;
    using System.Runtime.InteropServices;
    using OCC.SWIG;
    
    /// <summary>
    /// The static methods read no instance state; an instance exists only to create and later free
    /// one native object, and IDisposable lets callers free it without waiting for the finalizer.
    /// </summary>
    public class BRep_Tool : System.IDisposable {
        /// <summary>
        /// HandleRef keeps this wrapper reachable until a P/Invoke call using the handle returns,
        /// so the finalizer cannot free the native object in the middle of that call; the handle is
        /// reset to zero on disposal.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper is responsible for deleting the native object; Dispose clears it
        /// before deleting, so the delete runs at most once per wrapper.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Set only by the three-argument constructor and only for non-owning wrappers; nothing in
        /// the class reads it, but holding the reference keeps Parent reachable for as long as this
        /// wrapper is.
        /// </summary>
        protected object swigParent;
        
        /// <summary>
        /// The pointer is stored without any check; with cMemoryOwn true, Dispose will pass it to
        /// the native delete, so an owned pointer must be handed to only one wrapper.
        /// </summary>
        public BRep_Tool(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// With cMemoryOwn true the Parent argument is discarded and swigParent stays null.
        /// </summary>
        public BRep_Tool(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }      
        }
        
        /// <summary>
        /// A null obj yields a HandleRef over IntPtr.Zero, so native calls receive a null pointer
        /// instead of a NullReferenceException being thrown here; a disposed wrapper likewise
        /// yields a zero handle.
        /// </summary>
        public static HandleRef getCPtr(BRep_Tool obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization; it
        /// frees the native object if this wrapper still owns it.
        /// </summary>
        ~BRep_Tool() {
            Dispose();
        }
        
        public virtual void Dispose() {
            // Locking makes the check and clearing of the handle and flag one step per call.
            // Example: the first Dispose on an owned pointer clears swigCMemOwn, deletes, and
            // zeroes the handle; a second call then sees IntPtr.Zero and only suppresses
            // finalization.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                    // Cleared before the delete so that, if the delete call throws, a later
                    // Dispose or the finalizer finds the flag false and does not try to delete
                    // again.
                    swigCMemOwn = false;
                    OCCwrapCSharpPINVOKE.delete_BRep_Tool(swigCPtr);
                    }
                    // Zeroing happens for non-owning wrappers too, so any later getCPtr on this
                    // object passes a null pointer.
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
                // Runs on every Dispose, including one on an already zero handle, so a disposed
                // object never reaches the finalizer.
                global::System.GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Whole-shape form of IsClosed; the other IsClosed overloads take an edge plus a face, a
        /// surface or a triangulation, and C# picks one from the arguments' static types.
        /// </summary>
        public static bool IsClosed(TopoDS.TopoDS_Shape S) {
            bool ret = OCCwrapCSharpPINVOKE.BRep_Tool_IsClosed__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S));
	    // Native errors are recorded in SWIGPendingException instead of crossing the P/Invoke
	    // boundary, so this check must run straight after the call; when it throws, the value in
	    // ret is discarded.
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The surface comes back as the return value, while L is never reassigned here despite
        /// ref: any location result reaches the caller only through the native object L's handle
        /// points to, so L must be an existing instance, since a null L sends a zero pointer.
        /// </summary>
        public static OCC.Geom.Geom_Surface Surface(TopoDS.TopoDS_Face F, ref TopLoc.TopLoc_Location L) {
            // The new Geom_Surface wrapper is always created with the ownership flag true, handing
            // the returned native reference to the caller's object.
            OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCCwrapCSharpPINVOKE.BRep_Tool_Surface__SWIG_0(OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.TopLoc.TopLoc_Location.getCPtr(L)), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Same query without a location; only the face pointer reaches the native entry point.
        /// </summary>
        public static OCC.Geom.Geom_Surface Surface(TopoDS.TopoDS_Face F) {
            OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCCwrapCSharpPINVOKE.BRep_Tool_Surface__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F)), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// theMeshPurpose is forwarded as an unsigned integer with no check here; the overload
        /// below omits it and calls a separate native entry point.
        /// </summary>
        public static OCC.Poly.Poly_Triangulation Triangulation(TopoDS.TopoDS_Face theFace, ref TopLoc.TopLoc_Location theLocation, uint theMeshPurpose) {
            OCC.Poly.Poly_Triangulation ret = new OCC.Poly.Poly_Triangulation(OCCwrapCSharpPINVOKE.BRep_Tool_Triangulation__SWIG_0(OCC.TopoDS.TopoDS_Face.getCPtr(theFace), OCC.TopLoc.TopLoc_Location.getCPtr(theLocation), theMeshPurpose), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Two-argument form; as with Surface, the location result travels only through the native
        /// object behind theLocation.
        /// </summary>
        public static OCC.Poly.Poly_Triangulation Triangulation(TopoDS.TopoDS_Face theFace, ref TopLoc.TopLoc_Location theLocation) {
            OCC.Poly.Poly_Triangulation ret = new OCC.Poly.Poly_Triangulation(OCCwrapCSharpPINVOKE.BRep_Tool_Triangulation__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(theFace), OCC.TopLoc.TopLoc_Location.getCPtr(theLocation)), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Tolerance has three overloads bound to separate native entry points, for a face here and
        /// an edge and a vertex further down, chosen by the argument's static type.
        /// </summary>
        public static double Tolerance(TopoDS.TopoDS_Face F) {
            double ret = OCCwrapCSharpPINVOKE.BRep_Tool_Tolerance__SWIG_0(OCC.TopoDS.TopoDS_Face.getCPtr(F));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns the native bool unchanged once the pending-exception check passes.
        /// </summary>
        public static bool NaturalRestriction(TopoDS.TopoDS_Face F) {
            bool ret = OCCwrapCSharpPINVOKE.BRep_Tool_NaturalRestriction(OCC.TopoDS.TopoDS_Face.getCPtr(F));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Face overload of IsGeometric; the edge overload below calls a different entry point.
        /// </summary>
        public static bool IsGeometric(TopoDS.TopoDS_Face F) {
            bool ret = OCCwrapCSharpPINVOKE.BRep_Tool_IsGeometric__SWIG_0(OCC.TopoDS.TopoDS_Face.getCPtr(F));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Edge overload of IsGeometric, selected when E is statically typed as TopoDS_Edge.
        /// </summary>
        public static bool IsGeometric(TopoDS.TopoDS_Edge E) {
            bool ret = OCCwrapCSharpPINVOKE.BRep_Tool_IsGeometric__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// First and Last go into the native call by reference, so the caller's values can be
        /// replaced; the curve is returned and the location arrives through the native object
        /// behind L.
        /// </summary>
        public static OCC.Geom.Geom_Curve Curve(TopoDS.TopoDS_Edge E, ref TopLoc.TopLoc_Location L, ref double First, ref double Last) {
            OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCCwrapCSharpPINVOKE.BRep_Tool_Curve__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopLoc.TopLoc_Location.getCPtr(L), ref First, ref Last), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Same as above without a location argument; only the edge handle and the two parameter
        /// references are passed.
        /// </summary>
        public static OCC.Geom.Geom_Curve Curve(TopoDS.TopoDS_Edge E, ref double First, ref double Last) {
            OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCCwrapCSharpPINVOKE.BRep_Tool_Curve__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E), ref First, ref Last), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The polygon is returned in a new owning wrapper, and L carries the location out through
        /// its native object.
        /// </summary>
        public static OCC.Poly.Poly_Polygon3D Polygon3D(TopoDS.TopoDS_Edge E, ref TopLoc.TopLoc_Location L) {
            OCC.Poly.Poly_Polygon3D ret = new OCC.Poly.Poly_Polygon3D(OCCwrapCSharpPINVOKE.BRep_Tool_Polygon3D(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopLoc.TopLoc_Location.getCPtr(L)), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// theIsStored is written by the native call through its out argument, and First and Last
        /// by reference, so one call yields four results.
        /// </summary>
        public static OCC.Geom2d.Geom2d_Curve CurveOnSurface(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F, ref double First, ref double Last, out bool theIsStored) {
            OCC.Geom2d.Geom2d_Curve ret = new OCC.Geom2d.Geom2d_Curve(OCCwrapCSharpPINVOKE.BRep_Tool_CurveOnSurface__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F), ref First, ref Last, out theIsStored), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Same edge-and-face query without the stored flag, bound to its own entry point.
        /// </summary>
        public static OCC.Geom2d.Geom2d_Curve CurveOnSurface(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F, ref double First, ref double Last) {
            OCC.Geom2d.Geom2d_Curve ret = new OCC.Geom2d.Geom2d_Curve(OCCwrapCSharpPINVOKE.BRep_Tool_CurveOnSurface__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F), ref First, ref Last), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The surface is passed through Standard_Transient.getCPtr, so any Geom_Surface instance
        /// goes in as its base handle; L is taken by value here because it is only an input.
        /// </summary>
        public static OCC.Geom2d.Geom2d_Curve CurveOnSurface(TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L, ref double First, ref double Last, out bool theIsStored) {
            OCC.Geom2d.Geom2d_Curve ret = new OCC.Geom2d.Geom2d_Curve(OCCwrapCSharpPINVOKE.BRep_Tool_CurveOnSurface__SWIG_2(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L), ref First, ref Last, out theIsStored), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Surface-and-location variant without the stored flag.
        /// </summary>
        public static OCC.Geom2d.Geom2d_Curve CurveOnSurface(TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L, ref double First, ref double Last) {
            OCC.Geom2d.Geom2d_Curve ret = new OCC.Geom2d.Geom2d_Curve(OCCwrapCSharpPINVOKE.BRep_Tool_CurveOnSurface__SWIG_3(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L), ref First, ref Last), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Takes the same arguments as the surface variant of CurveOnSurface but is bound to a
        /// separate native entry point.
        /// </summary>
        public static OCC.Geom2d.Geom2d_Curve CurveOnPlane(TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L, ref double First, ref double Last) {
            OCC.Geom2d.Geom2d_Curve ret = new OCC.Geom2d.Geom2d_Curve(OCCwrapCSharpPINVOKE.BRep_Tool_CurveOnPlane(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L), ref First, ref Last), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// This void overload returns everything through arguments: C, S and L receive results
        /// through the native objects their handles point to, First and Last by reference, so C and
        /// S must be existing instances for the results to be visible.
        /// </summary>
        public static void CurveOnSurface(TopoDS.TopoDS_Edge E, OCC.Geom2d.Geom2d_Curve C, OCC.Geom.Geom_Surface S, ref TopLoc.TopLoc_Location L, ref double First, ref double Last) {
            OCCwrapCSharpPINVOKE.BRep_Tool_CurveOnSurface__SWIG_4(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L), ref First, ref Last);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Index is passed through unvalidated here; any native failure for it surfaces from the
        /// pending-exception check below.
        /// </summary>
        public static void CurveOnSurface(TopoDS.TopoDS_Edge E, OCC.Geom2d.Geom2d_Curve C, OCC.Geom.Geom_Surface S, ref TopLoc.TopLoc_Location L, ref double First, ref double Last, int Index) {
            OCCwrapCSharpPINVOKE.BRep_Tool_CurveOnSurface__SWIG_5(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L), ref First, ref Last, Index);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Returns the polygon for an edge on a face as a new owning wrapper.
        /// </summary>
        public static OCC.Poly.Poly_Polygon2D PolygonOnSurface(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) {
            OCC.Poly.Poly_Polygon2D ret = new OCC.Poly.Poly_Polygon2D(OCCwrapCSharpPINVOKE.BRep_Tool_PolygonOnSurface__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F)), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Surface-and-location form of the same query, bound to its own entry point.
        /// </summary>
        public static OCC.Poly.Poly_Polygon2D PolygonOnSurface(TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L) {
            OCC.Poly.Poly_Polygon2D ret = new OCC.Poly.Poly_Polygon2D(OCCwrapCSharpPINVOKE.BRep_Tool_PolygonOnSurface__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L)), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Void form that fills C, S and L through their native objects; it receives nothing
        /// through the return value.
        /// </summary>
        public static void PolygonOnSurface(TopoDS.TopoDS_Edge E, OCC.Poly.Poly_Polygon2D C, OCC.Geom.Geom_Surface S, ref TopLoc.TopLoc_Location L) {
            OCCwrapCSharpPINVOKE.BRep_Tool_PolygonOnSurface__SWIG_2(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// As above with an Index forwarded unchanged to the native call.
        /// </summary>
        public static void PolygonOnSurface(TopoDS.TopoDS_Edge E, OCC.Poly.Poly_Polygon2D C, OCC.Geom.Geom_Surface S, ref TopLoc.TopLoc_Location L, int Index) {
            OCCwrapCSharpPINVOKE.BRep_Tool_PolygonOnSurface__SWIG_3(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L), Index);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// T and L are inputs passed by value; the result is a new owning wrapper.
        /// </summary>
        public static OCC.Poly.Poly_PolygonOnTriangulation PolygonOnTriangulation(TopoDS.TopoDS_Edge E, OCC.Poly.Poly_Triangulation T, TopLoc.TopLoc_Location L) {
            OCC.Poly.Poly_PolygonOnTriangulation ret = new OCC.Poly.Poly_PolygonOnTriangulation(OCCwrapCSharpPINVOKE.BRep_Tool_PolygonOnTriangulation__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(T), OCC.TopLoc.TopLoc_Location.getCPtr(L)), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Fills P, T and L through their native objects, so all three must be existing instances.
        /// </summary>
        public static void PolygonOnTriangulation(TopoDS.TopoDS_Edge E, OCC.Poly.Poly_PolygonOnTriangulation P, OCC.Poly.Poly_Triangulation T, ref TopLoc.TopLoc_Location L) {
            OCCwrapCSharpPINVOKE.BRep_Tool_PolygonOnTriangulation__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(T), OCC.TopLoc.TopLoc_Location.getCPtr(L));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// As above with an Index forwarded unchanged, with no range check made here.
        /// </summary>
        public static void PolygonOnTriangulation(TopoDS.TopoDS_Edge E, OCC.Poly.Poly_PolygonOnTriangulation P, OCC.Poly.Poly_Triangulation T, ref TopLoc.TopLoc_Location L, int Index) {
            OCCwrapCSharpPINVOKE.BRep_Tool_PolygonOnTriangulation__SWIG_2(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(T), OCC.TopLoc.TopLoc_Location.getCPtr(L), Index);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Edge-on-face form; the result is the native bool after the pending check.
        /// </summary>
        public static bool IsClosed(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) {
            bool ret = OCCwrapCSharpPINVOKE.BRep_Tool_IsClosed__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Surface-and-location form of the same test, each argument passed by its handle.
        /// </summary>
        public static bool IsClosed(TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L) {
            bool ret = OCCwrapCSharpPINVOKE.BRep_Tool_IsClosed__SWIG_2(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Triangulation form; T goes through Standard_Transient.getCPtr like the surfaces do.
        /// </summary>
        public static bool IsClosed(TopoDS.TopoDS_Edge E, OCC.Poly.Poly_Triangulation T, TopLoc.TopLoc_Location L) {
            bool ret = OCCwrapCSharpPINVOKE.BRep_Tool_IsClosed__SWIG_3(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(T), OCC.TopLoc.TopLoc_Location.getCPtr(L));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Edge overload of Tolerance.
        /// </summary>
        public static double Tolerance(TopoDS.TopoDS_Edge E) {
            double ret = OCCwrapCSharpPINVOKE.BRep_Tool_Tolerance__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns the native bool for the edge.
        /// </summary>
        public static bool SameParameter(TopoDS.TopoDS_Edge E) {
            bool ret = OCCwrapCSharpPINVOKE.BRep_Tool_SameParameter(OCC.TopoDS.TopoDS_Edge.getCPtr(E));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns the native bool for the edge.
        /// </summary>
        public static bool SameRange(TopoDS.TopoDS_Edge E) {
            bool ret = OCCwrapCSharpPINVOKE.BRep_Tool_SameRange(OCC.TopoDS.TopoDS_Edge.getCPtr(E));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns the native bool for the edge.
        /// </summary>
        public static bool Degenerated(TopoDS.TopoDS_Edge E) {
            bool ret = OCCwrapCSharpPINVOKE.BRep_Tool_Degenerated(OCC.TopoDS.TopoDS_Edge.getCPtr(E));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Results arrive only in First and Last; whatever the caller placed there goes in by
        /// reference and may be replaced.
        /// </summary>
        public static void Range(TopoDS.TopoDS_Edge E, ref double First, ref double Last) {
            OCCwrapCSharpPINVOKE.BRep_Tool_Range__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(E), ref First, ref Last);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Surface-and-location form: S and L are inputs, and First and Last are written by
        /// reference.
        /// </summary>
        public static void Range(TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L, ref double First, ref double Last) {
            OCCwrapCSharpPINVOKE.BRep_Tool_Range__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L), ref First, ref Last);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Face form of Range, bound to its own entry point.
        /// </summary>
        public static void Range(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F, ref double First, ref double Last) {
            OCCwrapCSharpPINVOKE.BRep_Tool_Range__SWIG_2(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F), ref First, ref Last);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// PFirst and PLast are ref, but only their handles are passed, so the caller's variables
        /// keep referring to the same objects; the values land in the native points those wrappers
        /// hold, and a null argument sends a zero pointer.
        /// </summary>
        public static void UVPoints(TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L, ref OCC.gp.gp_Pnt2d PFirst, ref OCC.gp.gp_Pnt2d PLast) {
            OCCwrapCSharpPINVOKE.BRep_Tool_UVPoints__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L), OCC.gp.gp_Pnt2d.getCPtr(PFirst), OCC.gp.gp_Pnt2d.getCPtr(PLast));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Face form of UVPoints with the same handling of PFirst and PLast.
        /// </summary>
        public static void UVPoints(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F, ref OCC.gp.gp_Pnt2d PFirst, ref OCC.gp.gp_Pnt2d PLast) {
            OCCwrapCSharpPINVOKE.BRep_Tool_UVPoints__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.gp.gp_Pnt2d.getCPtr(PFirst), OCC.gp.gp_Pnt2d.getCPtr(PLast));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Counterpart to UVPoints: the points are inputs passed by value, and the edge handle is
        /// the target.
        /// </summary>
        public static void SetUVPoints(TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L, OCC.gp.gp_Pnt2d PFirst, OCC.gp.gp_Pnt2d PLast) {
            OCCwrapCSharpPINVOKE.BRep_Tool_SetUVPoints__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L), OCC.gp.gp_Pnt2d.getCPtr(PFirst), OCC.gp.gp_Pnt2d.getCPtr(PLast));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Face form of SetUVPoints; like the surface form it returns nothing and reports failure
        /// only by throwing.
        /// </summary>
        public static void SetUVPoints(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F, OCC.gp.gp_Pnt2d PFirst, OCC.gp.gp_Pnt2d PLast) {
            OCCwrapCSharpPINVOKE.BRep_Tool_SetUVPoints__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.gp.gp_Pnt2d.getCPtr(PFirst), OCC.gp.gp_Pnt2d.getCPtr(PLast));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Takes an edge and two faces, passing three handles to the native test.
        /// </summary>
        public static bool HasContinuity(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F1, TopoDS.TopoDS_Face F2) {
            bool ret = OCCwrapCSharpPINVOKE.BRep_Tool_HasContinuity__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F1), OCC.TopoDS.TopoDS_Face.getCPtr(F2));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static OCC.GeomAbs.GeomAbs_Shape Continuity(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F1, TopoDS.TopoDS_Face F2) {
            // The native int is cast to GeomAbs_Shape without a range check; C# accepts an integer
            // that matches no member, so such a value passes through unnamed.
            OCC.GeomAbs.GeomAbs_Shape ret = (OCC.GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.BRep_Tool_Continuity__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F1), OCC.TopoDS.TopoDS_Face.getCPtr(F2));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Two surfaces, each paired with its own location, L1 with S1 and L2 with S2, in that
        /// argument order.
        /// </summary>
        public static bool HasContinuity(TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Surface S1, OCC.Geom.Geom_Surface S2, TopLoc.TopLoc_Location L1, TopLoc.TopLoc_Location L2) {
            bool ret = OCCwrapCSharpPINVOKE.BRep_Tool_HasContinuity__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(S1), OCC.Standard.Standard_Transient.getCPtr(S2), OCC.TopLoc.TopLoc_Location.getCPtr(L1), OCC.TopLoc.TopLoc_Location.getCPtr(L2));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static OCC.GeomAbs.GeomAbs_Shape Continuity(TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Surface S1, OCC.Geom.Geom_Surface S2, TopLoc.TopLoc_Location L1, TopLoc.TopLoc_Location L2) {
            // Same unchecked int-to-enum cast as the face-based Continuity overload.
            OCC.GeomAbs.GeomAbs_Shape ret = (OCC.GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.BRep_Tool_Continuity__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(S1), OCC.Standard.Standard_Transient.getCPtr(S2), OCC.TopLoc.TopLoc_Location.getCPtr(L1), OCC.TopLoc.TopLoc_Location.getCPtr(L2));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Edge-only form of HasContinuity; no face or surface is passed.
        /// </summary>
        public static bool HasContinuity(TopoDS.TopoDS_Edge E) {
            bool ret = OCCwrapCSharpPINVOKE.BRep_Tool_HasContinuity__SWIG_2(OCC.TopoDS.TopoDS_Edge.getCPtr(E));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static OCC.GeomAbs.GeomAbs_Shape MaxContinuity(TopoDS.TopoDS_Edge theEdge) {
            // The native int is cast to GeomAbs_Shape here as well, with no range check.
            OCC.GeomAbs.GeomAbs_Shape ret = (OCC.GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.BRep_Tool_MaxContinuity(OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        public static OCC.gp.gp_Pnt Pnt(TopoDS.TopoDS_Vertex V) {
            // Wraps the native point in a new gp_Pnt created with the ownership flag true.
            OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRep_Tool_Pnt(OCC.TopoDS.TopoDS_Vertex.getCPtr(V)), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static double Tolerance(TopoDS.TopoDS_Vertex V) {
            // Vertex overload of Tolerance.
            double ret = OCCwrapCSharpPINVOKE.BRep_Tool_Tolerance__SWIG_2(OCC.TopoDS.TopoDS_Vertex.getCPtr(V));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The bool reports the native call's outcome and theParam receives the value by reference;
        /// the double-returning overloads below carry no such flag, so their result cannot show
        /// whether the lookup succeeded.
        /// </summary>
        public static bool Parameter(TopoDS.TopoDS_Vertex theV, TopoDS.TopoDS_Edge theE, ref double theParam) {
            bool ret = OCCwrapCSharpPINVOKE.BRep_Tool_Parameter__SWIG_0(OCC.TopoDS.TopoDS_Vertex.getCPtr(theV), OCC.TopoDS.TopoDS_Edge.getCPtr(theE), ref theParam);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Vertex-on-edge form returning the double directly.
        /// </summary>
        public static double Parameter(TopoDS.TopoDS_Vertex V, TopoDS.TopoDS_Edge E) {
            double ret = OCCwrapCSharpPINVOKE.BRep_Tool_Parameter__SWIG_1(OCC.TopoDS.TopoDS_Vertex.getCPtr(V), OCC.TopoDS.TopoDS_Edge.getCPtr(E));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Adds a face, passed as a third handle, to the vertex-and-edge query.
        /// </summary>
        public static double Parameter(TopoDS.TopoDS_Vertex V, TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) {
            double ret = OCCwrapCSharpPINVOKE.BRep_Tool_Parameter__SWIG_2(OCC.TopoDS.TopoDS_Vertex.getCPtr(V), OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Surface-and-location form; S goes through Standard_Transient.getCPtr.
        /// </summary>
        public static double Parameter(TopoDS.TopoDS_Vertex V, TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L) {
            double ret = OCCwrapCSharpPINVOKE.BRep_Tool_Parameter__SWIG_3(OCC.TopoDS.TopoDS_Vertex.getCPtr(V), OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static OCC.gp.gp_Pnt2d Parameters(TopoDS.TopoDS_Vertex V, TopoDS.TopoDS_Face F) {
            // The two-dimensional point comes back as a new owning gp_Pnt2d wrapper.
            OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.BRep_Tool_Parameters(OCC.TopoDS.TopoDS_Vertex.getCPtr(V), OCC.TopoDS.TopoDS_Face.getCPtr(F)), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static double MaxTolerance(TopoDS.TopoDS_Shape theShape, TopAbs.TopAbs_ShapeEnum theSubShape) {
            // theSubShape is cast to int for the call, so the enum's numeric values must match the
            // ones the native side expects.
            double ret = OCCwrapCSharpPINVOKE.BRep_Tool_MaxTolerance(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), (int)theSubShape);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        /// <summary>
        /// Creates and owns a fresh native object; the chained constructor stores the pointer
        /// before this check runs, so if it throws, the pointer is already held with ownership and
        /// the finalizer can still release it.
        /// </summary>
        public BRep_Tool() : this(OCCwrapCSharpPINVOKE.new_BRep_Tool(), true) {
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    }
}
