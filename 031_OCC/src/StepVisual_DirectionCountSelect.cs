/*
 * Wraps a native direction-count select value as a stand-alone IDisposable with no wrapper base
 * class, so it holds the native pointer, the ownership flag and an optional parent reference
 * itself. The getters and setters for a content-type code and for U and V direction counts each
 * pass straight to one P/Invoke call. Each then rethrows any exception the native side left
 * pending. Disposal can come directly or from the finalizer. It deletes the native object only
 * when this wrapper owns it and leaves the handle zeroed, so later member calls pass a zero handle
 * to native code.
 */
namespace OCC
{
    namespace StepVisual
    {

        public class StepVisual_DirectionCountSelect : System.IDisposable
        {
            private System.Runtime.InteropServices.HandleRef swigCPtr;
            /// <summary>
            /// True when Dispose must delete the native object; Dispose clears it before deleting,
            /// so the delete runs at most once per wrapper.
            /// </summary>
            protected bool swigCMemOwn;
            /// <summary>
            /// Holds the Parent argument, which stays reachable for the garbage collector as long
            /// as this wrapper is.
            /// </summary>
            protected object swigParent;

            public StepVisual_DirectionCountSelect(System.IntPtr cPtr, bool cMemoryOwn)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            public StepVisual_DirectionCountSelect(System.IntPtr cPtr, bool cMemoryOwn, object Parent)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
                // The parent is kept only when the wrapper does not own the pointer; an owning
                // wrapper leaves swigParent null.
                if (!cMemoryOwn) swigParent = Parent;
            }

            /// <summary>
            /// A null wrapper maps to a zero handle rather than an exception, so native code
            /// receives a null pointer.
            /// </summary>
            public static System.Runtime.InteropServices.HandleRef getCPtr(OCC.StepVisual.StepVisual_DirectionCountSelect obj)
            {
                return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
            }

            ~StepVisual_DirectionCountSelect()
            {
                Dispose();
            }

            /// <summary>
            /// Virtual so a derived wrapper can extend it. The lock makes repeated or concurrent
            /// calls run one at a time, and a second call finds the handle zero and only suppresses
            /// finalization again.
            /// </summary>
            public virtual void Dispose()
            {
                lock (this)
                {
                    if (swigCPtr.Handle != System.IntPtr.Zero)
                    {
                        if (swigCMemOwn)
                        {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_DirectionCountSelect(swigCPtr);
                        }
                        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                    }
                    // Runs even when the handle was already zero, so a Dispose after an earlier
                    // one still stops the finalizer.
                    System.GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Allocates a new native object and takes ownership; a pending native exception is
            /// thrown only after the wrapper is built.
            /// </summary>
            public StepVisual_DirectionCountSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_DirectionCountSelect(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Passed as a plain int with no range check in C#; any rejection comes back as a
            /// pending exception rethrown on the next line.
            /// </summary>
            public void SetTypeOfContent(int aTypeOfContent)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DirectionCountSelect_SetTypeOfContent(swigCPtr, aTypeOfContent);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public int TypeOfContent()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DirectionCountSelect_TypeOfContent(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Read from the native object on each call; the wrapper caches none of the three
            /// values.
            /// </summary>
            public int UDirectionCount()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DirectionCountSelect_UDirectionCount(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void SetUDirectionCount(int aUDirectionCount)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DirectionCountSelect_SetUDirectionCount(swigCPtr, aUDirectionCount);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public int VDirectionCount()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DirectionCountSelect_VDirectionCount(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void SetVDirectionCount(int aUDirectionCount)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DirectionCountSelect_SetVDirectionCount(swigCPtr, aUDirectionCount);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

        }
    }
}
