/*
 * Exposes a native section-based shape builder to managed code as a subclass of the shape-making
 * base. The constructors and the Init overloads set the solid, ruled and precision options.
 * AddWire and AddVertex feed sections, the Set methods adjust approximation settings and Build
 * runs the operation. FirstShape, LastShape, GeneratedFace, Wires and GetStatus read results back.
 * The class keeps two handles to the same native object: an upcast one held by the base and a raw
 * one used by every method here. Each call rethrows any error the native side queued, and the
 * native builder is released only if this wrapper owns it.
 */
namespace OCC
{
    namespace BRepOffsetAPI
    {
        using global::System;
        using global::System.Runtime.InteropServices;
        public class BRepOffsetAPI_ThruSections : OCC.BRepBuilderAPI.BRepBuilderAPI_MakeShape
        {
            /// <summary>
            /// Holds the raw pointer to the derived native object, separate from the upcast handle
            /// the base keeps. Every method in this class passes this one, while inherited methods
            /// use the base's.
            /// </summary>
            private HandleRef swigCPtr;
            /// <summary>
            /// The base receives the pointer after the native upcast conversion, because the
            /// base-class view of the object may sit at a different address. This class stores the
            /// unconverted pointer for its own calls.
            /// </summary>
            public BRepOffsetAPI_ThruSections(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_SWIGUpcast(cPtr), cMemoryOwn)
            {

                swigCPtr = new HandleRef(this, cPtr);

            }

            /// <summary>
            /// Same as the two-argument form, but also forwards a parent object to the base
            /// constructor.
            /// </summary>
            public BRepOffsetAPI_ThruSections(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_SWIGUpcast(cPtr), cMemoryOwn, Parent)
            {

                swigCPtr = new HandleRef(this, cPtr);

            }
            public static HandleRef getCPtr(BRepOffsetAPI_ThruSections obj)
            {
                // A null wrapper maps to a zero handle, so passing null into a native call sends a
                // null pointer instead of throwing here.
                return(obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
            }

            ~BRepOffsetAPI_ThruSections()
            {

                // The finalizer reuses Dispose. The zero-handle check there makes a second run,
                // explicit or not, skip the native delete.
                Dispose();

            } 
            public override void Dispose()
            {

                // Locking the instance serialises concurrent Dispose calls, including the one the
                // finalizer makes.
                lock(this)
                {

                    if(swigCPtr.Handle != IntPtr.Zero)
                    {

                        if(swigCMemOwn)
                        {
                            // The flag is cleared before the native delete, so the native object
                            // is deleted at most once even if this block is reached again.
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepOffsetAPI_ThruSections(swigCPtr);
                        }

                        // Zeroing the handle makes later Dispose calls skip this whole block, and
                        // any further native call through this wrapper receives a null pointer.
                        swigCPtr = new HandleRef(null, IntPtr.Zero);

                    }

                    // This runs whether or not the handle was already zero, then control passes to
                    // the base's own Dispose.
                    GC.SuppressFinalize(this);
                    base.Dispose();
                }

            }
            /// <summary>
            /// The four constructors take progressively fewer arguments and call separate native
            /// creators, which leave the omitted options to the native side. Each wrapper is
            /// created as owner of the new native builder.
            /// </summary>
            public BRepOffsetAPI_ThruSections(bool isSolid, bool ruled, double pres3d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_ThruSections__SWIG_0(isSolid, ruled, pres3d), true)
            {
				// If the native constructor queued an error, it is thrown only after the wrapper
				// and both of its handles already exist.
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public BRepOffsetAPI_ThruSections(bool isSolid, bool ruled) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_ThruSections__SWIG_1(isSolid, ruled), true)
            {
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public BRepOffsetAPI_ThruSections(bool isSolid) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_ThruSections__SWIG_2(isSolid), true)
            {
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public BRepOffsetAPI_ThruSections() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_ThruSections__SWIG_3(), true)
            {
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Reconfigures the existing native builder with the same option sets as the
            /// constructors. The four overloads drop trailing arguments, and the wrapper keeps the
            /// same handle throughout.
            /// </summary>
            public void Init(bool isSolid, bool ruled, double pres3d)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_Init__SWIG_0(swigCPtr, isSolid, ruled, pres3d);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public void Init(bool isSolid, bool ruled)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_Init__SWIG_1(swigCPtr, isSolid, ruled);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public void Init(bool isSolid)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_Init__SWIG_2(swigCPtr, isSolid);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public void Init()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_Init__SWIG_3(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// Sections are passed by handle only. The native builder receives them in the order
            /// that AddWire and AddVertex are called.
            /// </summary>
            public void AddWire(OCC.TopoDS.TopoDS_Wire wire)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_AddWire(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(wire));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public void AddVertex(OCC.TopoDS.TopoDS_Vertex aVertex)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_AddVertex(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(aVertex));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public void CheckCompatibility(bool check)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_CheckCompatibility__SWIG_0(swigCPtr, check);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// This overload calls a separate native entry point, so the native side decides the
            /// value used.
            /// </summary>
            public void CheckCompatibility()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_CheckCompatibility__SWIG_1(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public void SetSmoothing(bool UseSmoothing)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_SetSmoothing(swigCPtr, UseSmoothing);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public void SetParType(OCC.Approx.Approx_ParametrizationType ParType)
            {
                // The enum is passed as its integer value, so the managed enum's numbers must
                // match the native enumeration's. ParType casts back the same way.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_SetParType(swigCPtr, (int)ParType);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public void SetContinuity(OCC.GeomAbs.GeomAbs_Shape C)
            {
                // Uses the same integer conversion as SetParType, and Continuity converts the
                // returned integer back to the enum.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_SetContinuity(swigCPtr, (int)C);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public void SetCriteriumWeight(double W1, double W2, double W3)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_SetCriteriumWeight(swigCPtr, W1, W2, W3);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public void SetMaxDegree(int MaxDeg)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_SetMaxDegree(swigCPtr, MaxDeg);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public OCC.Approx.Approx_ParametrizationType ParType()
            {
                // An integer outside the enum's defined values would still cast without error,
                // because C# enum casts are unchecked.
                OCC.Approx.Approx_ParametrizationType ret = (OCC.Approx.Approx_ParametrizationType)OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_ParType(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }


            public OCC.GeomAbs.GeomAbs_Shape Continuity()
            {
                OCC.GeomAbs.GeomAbs_Shape ret = (OCC.GeomAbs.GeomAbs_Shape)OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_Continuity(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }


            public int MaxDegree()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_MaxDegree(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }


            public bool UseSmoothing()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_UseSmoothing(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }


            public void CriteriumWeight(ref double W1, ref double W2, ref double W3)
            {
                // The native call writes the three weights into the ref arguments, so the caller's
                // variables receive the current values.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_CriteriumWeight(swigCPtr, ref W1, ref W2, ref W3);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// Overrides the base builder's virtual Build, so calls made through a base-class
            /// reference still reach this class's native build routine with the derived handle.
            /// </summary>
            public override void Build(OCC.Message.Message_ProgressRange theRange)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public override void Build()
            {
                // The overload without a progress range maps to its own native entry point.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_Build__SWIG_1(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public OCC.TopoDS.TopoDS_Shape FirstShape()
            {
                // Each shape getter wraps the returned pointer with ownership true, so the
                // caller's wrapper owns that native shape.
                OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_FirstShape(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }


            public OCC.TopoDS.TopoDS_Shape LastShape()
            {
                OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_LastShape(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }


            public OCC.TopoDS.TopoDS_Shape GeneratedFace(OCC.TopoDS.TopoDS_Shape Edge)
            {
                // The edge is passed by handle, and the result comes back as a general shape
                // wrapper owned by the caller.
                OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_GeneratedFace(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Edge)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }


            public void SetMutableInput(bool theIsMutableInput)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_SetMutableInput(swigCPtr, theIsMutableInput);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public OCC.TopTools.TopTools_ListOfShape Wires()
            {
                // Unlike the other getters, the list is wrapped with ownership false and this
                // builder as its parent, so the list wrapper is not marked as owning the native
                // list.
                OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_Wires(swigCPtr), false, this);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }


            public bool IsMutableInput()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_IsMutableInput(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }


            public OCC.SWIG.SWIGTYPE_p_BRepFill_ThruSectionErrorStatus GetStatus()
            {
                // The status comes back as an opaque pointer wrapper owned by the caller, not as a
                // managed enum.
                OCC.SWIG.SWIGTYPE_p_BRepFill_ThruSectionErrorStatus ret = new OCC.SWIG.SWIGTYPE_p_BRepFill_ThruSectionErrorStatus(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_ThruSections_GetStatus(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }

}

}
}
