/*
 * Exposes a native modification object through virtual query methods that each take a face, edge
 * or vertex and return a bool or continuity value. Inputs travel as native pointers. Outputs come
 * back either through doubles and bools marshalled by reference or through native geometry objects
 * written in place behind their pointers. BRepTools_Modifier accepts an instance of this type in
 * its two-argument constructor and in Perform.
 */
namespace OCC.BRepTools {
    using System;
    
    public class BRepTools_Modification : OCC.Standard.Standard_Transient {
        
        /// <summary>
        /// Wraps a native pointer that already exists. cMemoryOwn goes straight to the base and
        /// decides whether this wrapper releases the object.
        /// </summary>
        public BRepTools_Modification(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        /// <summary>
        /// L is declared ref, but only its native pointer is sent, so a result can reach the caller
        /// only by the native side writing to that same object. Tol, RevWires and RevFace are
        /// marshalled by reference and may come back with new values.
        /// </summary>
        public virtual bool NewSurface(OCC.TopoDS.TopoDS_Face F, OCC.Geom.Geom_Surface S, ref OCC.TopLoc.TopLoc_Location L, ref double Tol, ref bool RevWires, ref bool RevFace) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewSurface(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L), ref Tol, ref RevWires, ref RevFace);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Has no ref arguments. T is passed by pointer, so any output reaches the caller only
        /// through the native triangulation object itself.
        /// </summary>
        public virtual bool NewTriangulation(OCC.TopoDS.TopoDS_Face F, OCC.Poly.Poly_Triangulation T) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewTriangulation(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.Standard.Standard_Transient.getCPtr(T));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Follows the NewSurface pattern: C and L go by native pointer, and Tol by reference.
        /// </summary>
        public virtual bool NewCurve(OCC.TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Curve C, ref OCC.TopLoc.TopLoc_Location L, ref double Tol) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewCurve(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(C), OCC.TopLoc.TopLoc_Location.getCPtr(L), ref Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual bool NewPolygon(OCC.TopoDS.TopoDS_Edge E, OCC.Poly.Poly_Polygon3D P) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewPolygon(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Standard.Standard_Transient.getCPtr(P));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Sends the edge, face and polygon pointers together. P is passed by pointer, not by ref.
        /// </summary>
        public virtual bool NewPolygonOnTriangulation(OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F, OCC.Poly.Poly_PolygonOnTriangulation P) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewPolygonOnTriangulation(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.Standard.Standard_Transient.getCPtr(P));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// P is a ref gp_Pnt, but only its native pointer is sent, so the point object is updated
        /// in place; only Tol is marshalled by reference.
        /// </summary>
        public virtual bool NewPoint(OCC.TopoDS.TopoDS_Vertex V, ref OCC.gp.gp_Pnt P, ref double Tol) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewPoint(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(V), OCC.gp.gp_Pnt.getCPtr(P), ref Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Sends the original edge and face along with NewE and NewF. C goes by pointer and Tol by
        /// reference.
        /// </summary>
        public virtual bool NewCurve2d(OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F, OCC.TopoDS.TopoDS_Edge NewE, OCC.TopoDS.TopoDS_Face NewF, OCC.Geom2d.Geom2d_Curve C, ref double Tol) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewCurve2d(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.TopoDS.TopoDS_Edge.getCPtr(NewE), OCC.TopoDS.TopoDS_Face.getCPtr(NewF), OCC.Standard.Standard_Transient.getCPtr(C), ref Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// P and Tol are plain doubles marshalled by reference, so the native side can replace
        /// either value directly.
        /// </summary>
        public virtual bool NewParameter(OCC.TopoDS.TopoDS_Vertex V, OCC.TopoDS.TopoDS_Edge E, ref double P, ref double Tol) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewParameter(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(V), OCC.TopoDS.TopoDS_Edge.getCPtr(E), ref P, ref Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The native result arrives as an integer and is cast to GeomAbs_Shape. An integer outside
        /// the enum's members would still cast without error.
        /// </summary>
        public virtual OCC.GeomAbs.GeomAbs_Shape Continuity(OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F1, OCC.TopoDS.TopoDS_Face F2, OCC.TopoDS.TopoDS_Edge NewE, OCC.TopoDS.TopoDS_Face NewF1, OCC.TopoDS.TopoDS_Face NewF2) {
            OCC.GeomAbs.GeomAbs_Shape ret = (OCC.GeomAbs.GeomAbs_Shape)OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_Continuity(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F1), OCC.TopoDS.TopoDS_Face.getCPtr(F2), OCC.TopoDS.TopoDS_Edge.getCPtr(NewE), OCC.TopoDS.TopoDS_Face.getCPtr(NewF1), OCC.TopoDS.TopoDS_Face.getCPtr(NewF2));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static new string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Wrapped with ownership true, and no type check is made on the C# side before the native
        /// cast result is wrapped.
        /// </summary>
        public static new OCC.BRepTools.BRepTools_Modification DownCast(OCC.Standard.Standard_Transient T) {
            OCC.BRepTools.BRepTools_Modification ret = new OCC.BRepTools.BRepTools_Modification(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
