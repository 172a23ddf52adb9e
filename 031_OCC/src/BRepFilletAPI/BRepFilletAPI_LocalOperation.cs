/*
 * Exposes a native object to C# by forwarding every public method to a matching native entry point
 * in OCCwrapCSharpPINVOKE through a stored handle. After each call it checks SWIGPendingException
 * and rethrows any exception the native side queued. A wrapper is always built around an existing
 * native pointer: the base class receives an upcast form of it, while this class keeps the
 * original, so both layers reach the same object through separate handles. Contours are addressed
 * by integer index, and edges by a contour and edge index pair. Dispose releases the native object
 * at most once, then chains to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BRepFilletAPI
{
    public class BRepFilletAPI_LocalOperation : OCC.BRepBuilderAPI.BRepBuilderAPI_MakeShape
    {
        /// <summary>
        /// Holds the pointer typed as this class, unlike the upcast pointer held by the base.
        /// Dispose sets it to zero, and any later call then passes a null handle to native code.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base constructor gets cPtr converted by the upcast helper, while swigCPtr keeps cPtr
        /// unchanged. When cMemoryOwn is true, this wrapper deletes the native object in Dispose.
        /// </summary>
        public BRepFilletAPI_LocalOperation(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Same as the two-argument constructor, except that Parent is also handed to the base
        /// constructor.
        /// </summary>
        public BRepFilletAPI_LocalOperation(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_SWIGUpcast(cPtr), cMemoryOwn, Parent)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper yields a zero handle, so native code receives a null pointer and no
        /// NullReferenceException is raised here.
        /// </summary>
        public static HandleRef getCPtr(BRepFilletAPI_LocalOperation obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The finalizer only runs if Dispose was never called explicitly, because Dispose
        /// suppresses finalization.
        /// </summary>
        ~BRepFilletAPI_LocalOperation()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // Locking the instance keeps an explicit Dispose and a concurrent caller from both
            // reaching the native delete.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // The inherited ownership flag is cleared before the delete, and the
                        // handle is zeroed after it, so a repeated Dispose skips straight past the
                        // delete.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepFilletAPI_LocalOperation(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                global::System.GC.SuppressFinalize(this);
                // The base is disposed only after this layer has let go of its pointer, and still
                // inside the lock.
                base.Dispose();
            }
        }

        public virtual void Add(OCC.TopoDS.TopoDS_Edge E)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Add(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
            // Every method uses this pattern: the native call records a failure instead of
            // unwinding, and this check turns it into a managed exception right after the call
            // returns.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void ResetContour(int IC)
        {
            // IC is passed through unchanged, with no range check in managed code.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_ResetContour(swigCPtr, IC);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual int NbContours()
        {
            int retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_NbContours(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return retVal;
        }

        public virtual int Contour(OCC.TopoDS.TopoDS_Edge E)
        {
            // Returns the native index for the contour containing E, which is the kind of value
            // the IC parameters of the other methods take.
            int retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Contour(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return retVal;
        }

        public virtual int NbEdges(int I)
        {
            int retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_NbEdges(swigCPtr, I);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return retVal;
        }

        public virtual OCC.TopoDS.TopoDS_Edge Edge(int I, int J)
        {
            OCC.TopoDS.TopoDS_Edge retVal = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Edge(swigCPtr, I, J), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return retVal;
        }

        public virtual void Remove(OCC.TopoDS.TopoDS_Edge E)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Remove(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual double Length(int IC)
        {
            double retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Length(swigCPtr, IC);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return retVal;
        }

        public virtual OCC.TopoDS.TopoDS_Vertex FirstVertex(int IC)
        {
            // Like Edge, the returned vertex wrapper owns its native pointer. LastVertex works the
            // same way.
            OCC.TopoDS.TopoDS_Vertex retVal = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_FirstVertex(swigCPtr, IC), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return retVal;
        }

        public virtual OCC.TopoDS.TopoDS_Vertex LastVertex(int IC)
        {
            OCC.TopoDS.TopoDS_Vertex retVal = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_LastVertex(swigCPtr, IC), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return retVal;
        }

        public virtual double Abscissa(int IC, OCC.TopoDS.TopoDS_Vertex V)
        {
            // V crosses over as a handle, so a null V arrives as a zero pointer.
            double retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Abscissa(swigCPtr, IC, OCC.TopoDS.TopoDS_Vertex.getCPtr(V));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return retVal;
        }

        public virtual double RelativeAbscissa(int IC, OCC.TopoDS.TopoDS_Vertex V)
        {
            double retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_RelativeAbscissa(swigCPtr, IC, OCC.TopoDS.TopoDS_Vertex.getCPtr(V));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return retVal;
        }

        public virtual bool ClosedAndTangent(int IC)
        {
            bool retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_ClosedAndTangent(swigCPtr, IC);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return retVal;
        }

        public virtual bool Closed(int IC)
        {
            bool retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Closed(swigCPtr, IC);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return retVal;
        }

        public virtual void Reset()
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Reset(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void Simulate(int IC)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Simulate(swigCPtr, IC);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual int NbSurf(int IC)
        {
            int retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_NbSurf(swigCPtr, IC);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return retVal;
        }
    }
}
