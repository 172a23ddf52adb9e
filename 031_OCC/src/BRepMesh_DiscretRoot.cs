/*
 * Wraps a native meshing object in a managed class that keeps no state of its own. Every method
 * passes the handle inherited from the transient base to a native entry point. Each then checks
 * the pending-exception slot and rethrows anything the native side queued during the call. Shape
 * and type objects that come back are wrapped with the ownership flag set to true.
 */
namespace OCC
{
    namespace BRepMesh
    {
        using global::System;
        using global::System.Runtime.InteropServices;
        public class BRepMesh_DiscretRoot : OCC.Standard.Standard_Transient
        {
            /// <summary>
            /// Passes the raw native pointer and the ownership flag straight to the base, which
            /// keeps the handle that later calls pass as swigCPtr.
            /// </summary>
            public BRepMesh_DiscretRoot(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            { }
            /// <summary>
            /// The override is empty, so this class adds no cleanup of its own beyond what the base
            /// does.
            /// </summary>
            protected override void disposeUnused() { }
            private void ensureTransientInheritance()
            {
            //Typecheck to ensure inheritance: to generate an exception in case of not inheriting from OCC.Standard.Standard_Transient class.
                checkTransientInheritance();
            }


            public void SetShape(OCC.TopoDS.TopoDS_Shape theShape)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_DiscretRoot_SetShape(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
				// Errors raised during the native call are queued rather than thrown across the
				// boundary, and this check turns them into a managed exception, so it has to come
				// directly after the native call.
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public OCC.TopoDS.TopoDS_Shape Shape()
            {
                // The returned shape is wrapped with ownership true, so the new wrapper is marked
                // as owning the native shape it was handed.
                OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_DiscretRoot_Shape(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }


            public bool IsDone()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_DiscretRoot_IsDone(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }


            /// <summary>
            /// This overload and the one without a range go to separate native entry points; the
            /// overload without a range passes no progress object at all.
            /// </summary>
            public virtual void Perform(OCC.Message.Message_ProgressRange theRange)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_DiscretRoot_Perform__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public virtual void Perform()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_DiscretRoot_Perform__SWIG_1(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public static string get_type_name()
            {
                string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_DiscretRoot_get_type_name();
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }


            public static BRepMesh_DiscretRoot DownCast(OCC.Standard.Standard_Transient T)
            {
                // Wraps whatever pointer the native downcast returns and marks the new wrapper as
                // its owner.
                BRepMesh_DiscretRoot ret = new BRepMesh_DiscretRoot(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_DiscretRoot_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }


            public static OCC.Standard.Standard_Type TypeOf()
            {
                // The type descriptor is wrapped the same way as the shape in Shape, with
                // ownership true.
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepMesh_DiscretRoot_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
            }

}

}
}
