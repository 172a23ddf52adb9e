/*
 * Owns a native tool that works on the vertices of a wire. Three Init overloads load its input: a
 * wire with a precision, ShapeExtend_WireData with a precision, or an existing
 * ShapeAnalysis_WireVertex. Fix and FixSame act on that loaded native state and return integers,
 * and Wire, WireData and Analyzer read the state back. The managed object keeps the native handle
 * and an ownership flag, and Dispose deletes the native tool only when it owns it. Each call
 * rethrows any exception recorded by the interop layer.
 */
namespace OCC
{
    namespace ShapeFix
    {
        using System;
        using System.Runtime.InteropServices;
        using OCC.SWIG;

        public class ShapeFix_WireVertex : IDisposable {
          /// <summary>
          /// Native handle, replaced by a zero handle after Dispose so later disposal is a no-op.
          /// </summary>
          private HandleRef swigCPtr;
          protected bool swigCMemOwn;
          /// <summary>
          /// Holds the owner of the native memory for wrappers built with cMemoryOwn false, so that
          /// owner outlives them.
          /// </summary>
          protected Object swigParent;

          public ShapeFix_WireVertex(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
          }

          public ShapeFix_WireVertex(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) swigParent = Parent;
          }

          public static HandleRef getCPtr(ShapeFix_WireVertex obj) {
            // Null maps to a zero handle, so callers can pass a missing tool without a managed
            // error.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
          }
    #pragma warning disable 1591
              ~ShapeFix_WireVertex() {
            Dispose();
          }

          public virtual void Dispose() {
            lock(this) {
              if(swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                  // Cleared before deleting so the native object can be deleted at most once, even
                  // when Dispose runs again from the finalizer.
                  swigCMemOwn = false;
                  OCCwrapCSharpPINVOKE.delete_ShapeFix_WireVertex(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
              }
              // The finalizer is only needed until an explicit Dispose has run.
              GC.SuppressFinalize(this);
            }
          }

            /// <summary>
            /// Creates the native tool and owns it; input comes later through one of the Init
            /// overloads.
            /// </summary>
            public ShapeFix_WireVertex() : this(OCCwrapCSharpPINVOKE.new_ShapeFix_WireVertex(), true) {
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Init(TopoDS.TopoDS_Wire wire, double preci) {
                OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_Init__SWIG_0(swigCPtr, TopoDS.TopoDS_Wire.getCPtr(wire), preci);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Init(ShapeExtend.ShapeExtend_WireData sbwd, double preci) {
                // The wire data reaches native code through Standard_Transient.getCPtr, that is,
                // through its base handle.
                OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(sbwd), preci);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Init(ShapeAnalysis.ShapeAnalysis_WireVertex sawv) {
                OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_Init__SWIG_2(swigCPtr, ShapeAnalysis.ShapeAnalysis_WireVertex.getCPtr(sawv));
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public ShapeAnalysis.ShapeAnalysis_WireVertex Analyzer() {
                // Wrapped as non-owning with this tool as parent. Disposing the result therefore
                // never deletes the native analyzer, and the parent reference keeps this tool
                // alive while the analyzer is in use.
                ShapeAnalysis.ShapeAnalysis_WireVertex ret = new ShapeAnalysis.ShapeAnalysis_WireVertex(OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_Analyzer(swigCPtr), false, this);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public ShapeExtend.ShapeExtend_WireData WireData() {
                // Unlike Analyzer, the result is marked as owning its pointer, and a new wrapper
                // is built on every call.
                ShapeExtend.ShapeExtend_WireData ret = new ShapeExtend.ShapeExtend_WireData(OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_WireData(swigCPtr), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public TopoDS.TopoDS_Wire Wire() {
                // Returns a new owned TopoDS_Wire wrapper each time, built from the tool's current
                // native state.
                TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_Wire(swigCPtr), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int FixSame() {
                // The integer result is passed back unchanged from native code.
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_FixSame(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int Fix() {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_Fix(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
