/*
 * Wraps a native select value that can hold a point, a curve or a surface. Unlike the transient
 * wrappers beside it, this class keeps its own native handle and releases it itself. The
 * constructors keep the raw pointer for this class's calls and give the base class an upcast
 * pointer. Dispose deletes the native object at most once when it is owned, and the finalizer goes
 * through the same path.
 */
namespace OCC
{
    namespace StepShape
    {

        public class StepShape_GeometricSetSelect : OCC.StepData.StepData_SelectType
        {
            /// <summary>
            /// This class's own handle, kept apart from the base class's because the base receives
            /// the upcast pointer instead.
            /// </summary>
            private global::System.Runtime.InteropServices.HandleRef swigCPtr;
            /// <summary>
            /// The base gets the pointer converted by the upcast call, while swigCPtr keeps the
            /// original, so this class's native calls use the derived-type pointer.
            /// </summary>
            public StepShape_GeometricSetSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSetSelect_SWIGUpcast(cPtr), cMemoryOwn)
            {
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }
            /// <summary>
            /// Same as the constructor above, but Parent is also forwarded to the base constructor.
            /// </summary>
            public StepShape_GeometricSetSelect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSetSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent)
            {
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            /// <summary>
            /// A null argument gives a zero handle, so passing a null select sends a null pointer
            /// to native code instead of throwing in C#.
            /// </summary>
            public static new global::System.Runtime.InteropServices.HandleRef getCPtr(StepShape_GeometricSetSelect obj)
            {
                return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }

            ~StepShape_GeometricSetSelect()
            {
                Dispose();
            }

            public override void Dispose()
            {
                // The lock serializes Dispose on this object, so concurrent calls cannot both
                // reach the native delete.
                lock (this)
                {
                    if (swigCPtr.Handle != global::System.IntPtr.Zero)
                    {
                        // The flag is cleared before the delete and the handle is zeroed
                        // afterwards. A second Dispose then fails the handle check, skips the
                        // delete and goes straight to the base Dispose.
                        if (swigCMemOwn)
                        {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_GeometricSetSelect(swigCPtr);
                        }
                        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }
                    // Suppressed after the release so that the finalizer does not run Dispose
                    // again.
                    global::System.GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }

            public StepShape_GeometricSetSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_GeometricSetSelect(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// Reads the value as a point. Whether Point, Curve or Surface is meaningful depends on
            /// what the native select holds, and this wrapper does not check it.
            /// </summary>
            public OCC.StepGeom.StepGeom_Point Point()
            {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSetSelect_Point(swigCPtr);
                OCC.StepGeom.StepGeom_Point ret = new OCC.StepGeom.StepGeom_Point(cPtr, true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            public OCC.StepGeom.StepGeom_Curve Curve()
            {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSetSelect_Curve(swigCPtr);
                OCC.StepGeom.StepGeom_Curve ret = new OCC.StepGeom.StepGeom_Curve(cPtr, true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            public OCC.StepGeom.StepGeom_Surface Surface()
            {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSetSelect_Surface(swigCPtr);
                OCC.StepGeom.StepGeom_Surface ret = new OCC.StepGeom.StepGeom_Surface(cPtr, true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }

    }
}
