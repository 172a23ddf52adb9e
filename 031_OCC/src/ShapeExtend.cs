/*
 * Wraps a native object reached through the OCCwrapCSharpPINVOKE interop layer and exposes static
 * calls that turn a ShapeExtend_Status into an integer flag and test an integer flag against a
 * status. An instance holds the native handle and a flag saying whether it owns the native memory.
 * Dispose deletes the native object only when the wrapper owns it. Every native call is followed
 * by a check of the interop layer's pending-exception slot, so an error raised during the call is
 * rethrown here.
 */
namespace OCC
{
    namespace ShapeExtend
    {
        using System;
        using System.Runtime.InteropServices;
        using OCC.SWIG;

        public class ShapeExtend : IDisposable {
          /// <summary>
          /// Handle to the native object. HandleRef keeps this wrapper reachable while a native
          /// call is using the pointer. It is replaced by a zero handle once disposed.
          /// </summary>
          private HandleRef swigCPtr;
          protected bool swigCMemOwn;
          /// <summary>
          /// Set only for non-owning wrappers. It keeps the object that owns the native memory from
          /// being collected while this wrapper still points into it.
          /// </summary>
          protected Object swigParent;

          public ShapeExtend(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
          }

          public ShapeExtend(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) swigParent = Parent;
          }

          public static HandleRef getCPtr(ShapeExtend obj) {
            // A null wrapper maps to a zero handle, so passing null sends a null pointer to native
            // code instead of throwing here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
          }
    #pragma warning disable 1591
                              
          ~ShapeExtend() {
            Dispose();
          }

          public virtual void Dispose() {
            lock(this) {
              // A zero handle means the wrapper is already disposed, so a second Dispose, for
              // example from the finalizer, does nothing further.
              if(swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                  // The flag is cleared before the delete, so a repeated pass cannot free the same
                  // native object twice.
                  swigCMemOwn = false;
                  OCCwrapCSharpPINVOKE.delete_ShapeExtend(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
              }
              GC.SuppressFinalize(this);
            }
          }

            public static void Init() {
                OCCwrapCSharpPINVOKE.ShapeExtend_Init();
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public static int EncodeStatus(ShapeExtend_Status status) {
                // The enum is passed as its underlying integer value.
                int ret = OCCwrapCSharpPINVOKE.ShapeExtend_EncodeStatus((int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static bool DecodeStatus(int flag, ShapeExtend_Status status) {
                bool ret = OCCwrapCSharpPINVOKE.ShapeExtend_DecodeStatus(flag, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Allocates a fresh native object and marks it owned, so Dispose or the finalizer
            /// deletes it.
            /// </summary>
            public ShapeExtend() : this(OCCwrapCSharpPINVOKE.new_ShapeExtend(), true) {
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

        }
    }
}
