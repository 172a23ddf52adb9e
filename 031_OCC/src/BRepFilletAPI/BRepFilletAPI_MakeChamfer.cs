/*
 * Adds chamfer-specific operations on top of the local-operation wrapper, using the same
 * forward-then-check-pending-exception pattern for each native call. A public constructor creates
 * and owns a native object from a shape. Edges can be added with one distance, two distances and a
 * face, or a distance, an angle and a face. Matching setters, ref-parameter getters and type
 * predicates work per contour index. Build overloads take the place of the base versions, and
 * Dispose releases this layer's pointer before chaining to the base.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BRepFilletAPI
{
    public class BRepFilletAPI_MakeChamfer : BRepFilletAPI_LocalOperation
    {
        /// <summary>
        /// Hides the base's private handle with the pointer typed as this class. Chamfer methods
        /// use this handle, while inherited LocalOperation methods keep using the base's upcast
        /// handle to the same object.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base constructor receives the chamfer pointer converted by its upcast helper, while
        /// this field keeps cPtr as given.
        /// </summary>
        public BRepFilletAPI_MakeChamfer(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public BRepFilletAPI_MakeChamfer(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_SWIGUpcast(cPtr), cMemoryOwn, Parent)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(BRepFilletAPI_MakeChamfer obj)
        {
            // A null wrapper maps to a zero handle rather than throwing.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// This finalizer runs only when no explicit Dispose has suppressed it.
        /// </summary>
        ~BRepFilletAPI_MakeChamfer()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // Same release order as the base: take the lock, clear ownership, delete through this
            // class's entry point, zero the handle, then dispose the base.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        // The native delete runs only if this wrapper still owns the object, and
                        // ownership is cleared first so it runs at most once.
                        OCCwrapCSharpPINVOKE.delete_BRepFilletAPI_MakeChamfer(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Allocates a new native object for S and passes ownership as true, so Dispose will delete
        /// it. The pending-exception check runs only after the this(...) chain has stored the
        /// handle.
        /// </summary>
        public BRepFilletAPI_MakeChamfer(OCC.TopoDS.TopoDS_Shape S) : this(OCCwrapCSharpPINVOKE.new_BRepFilletAPI_MakeChamfer(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overrides the base Add, so a distance-free edge call reaches this class's own native
        /// overload.
        /// </summary>
        public override void Add(OCC.TopoDS.TopoDS_Edge E)
        {
            OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Add__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(double Dis, OCC.TopoDS.TopoDS_Edge E)
        {
            // Each Add overload maps to a separate numbered native entry point chosen by its
            // parameter list.
            OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Add__SWIG_1(swigCPtr, Dis, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetDist(double Dis, int IC, OCC.TopoDS.TopoDS_Face F)
        {
            OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_SetDist(swigCPtr, Dis, IC, OCC.TopoDS.TopoDS_Face.getCPtr(F));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Dis is a ref parameter, so the caller must assign it before the call, and the native
        /// call writes the result into it.
        /// </summary>
        public void GetDist(int IC, ref double Dis)
        {
            OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_GetDist(swigCPtr, IC, ref Dis);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(double Dis1, double Dis2, OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F)
        {
            // The two-distance form also takes a face, which is passed by handle together with the
            // edge.
            OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Add__SWIG_2(swigCPtr, Dis1, Dis2, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetDists(double Dis1, double Dis2, int IC, OCC.TopoDS.TopoDS_Face F)
        {
            OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_SetDists(swigCPtr, Dis1, Dis2, IC, OCC.TopoDS.TopoDS_Face.getCPtr(F));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Dists(int IC, ref double Dis1, ref double Dis2)
        {
            // Both ref doubles receive the native results in one call, and each must be
            // initialised by the caller beforehand.
            OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Dists(swigCPtr, IC, ref Dis1, ref Dis2);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AddDA(double Dis, double Angle, OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F)
        {
            // The distance-and-angle form is named AddDA instead of overloading Add.
            OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_AddDA(swigCPtr, Dis, Angle, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetDistAngle(double Dis, double Angle, int IC, OCC.TopoDS.TopoDS_Face F)
        {
            OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_SetDistAngle(swigCPtr, Dis, Angle, IC, OCC.TopoDS.TopoDS_Face.getCPtr(F));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void GetDistAngle(int IC, ref double Dis, ref double Angle)
        {
            // Reads back the distance and angle for contour IC through the two ref parameters.
            OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_GetDistAngle(swigCPtr, IC, ref Dis, ref Angle);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetMode(SWIGTYPE_p_ChFiDS_ChamfMode theMode)
        {
            // theMode is an opaque pointer wrapper, and only its handle crosses to native code.
            OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_SetMode(swigCPtr, SWIGTYPE_p_ChFiDS_ChamfMode.getCPtr(theMode));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsSymetric(int IC)
        {
            // IsSymetric, IsTwoDistances and IsDistanceAngle each query one contour index, and the
            // native call decides the answer.
            bool retVal = OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_IsSymetric(swigCPtr, IC);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return retVal;
        }

        public bool IsTwoDistances(int IC)
        {
            bool retVal = OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_IsTwoDistances(swigCPtr, IC);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return retVal;
        }

        public bool IsDistanceAngle(int IC)
        {
            bool retVal = OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_IsDistanceAngle(swigCPtr, IC);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return retVal;
        }

        public override void Build(OCC.Message.Message_ProgressRange theRange)
        {
            // Passes the progress range by handle to the first native Build overload.
            OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void Build()
        {
            // The parameterless Build also overrides the base and calls a separate native entry
            // point.
            OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Build__SWIG_1(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
