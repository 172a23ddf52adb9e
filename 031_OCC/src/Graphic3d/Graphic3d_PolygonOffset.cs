/*
 * Keeps the three polygon offset parameters in a native object and exposes them as read-write
 * properties, each of which forwards its get and set straight to the native field. Lifetime
 * follows the same handle-plus-ownership scheme as the material wrapper: only an owning wrapper
 * deletes its native object, once, on Dispose or finalization. Each accessor rethrows any
 * exception recorded during its native call. MakeCopy and CRef let callers choose between an
 * independent copy and a shared reference.
 */
namespace OCC.Graphic3d
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Polygon offset parameters
    /// </summary>
    public class Graphic3d_PolygonOffset : global::System.IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>Delete is called</summary>
        protected bool swigCMemOwn;
        /// <summary>swig Parent object</summary>
        protected object swigParent;
        /// <summary>Pointer to unmanaged C++ object, no owning by default</summary>
        public Graphic3d_PolygonOffset(IntPtr cPtr, bool cMemoryOwn)
        {
            // cMemoryOwn decides whether Dispose deletes the native object; pass true only when no
            // other holder will delete it.
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>Pointer to unmanaged C++ object, on destruction will call C++ delete on pointer</summary>
        public Graphic3d_PolygonOffset(IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            // Only a borrowing wrapper keeps Parent, which holds that object reachable while this
            // wrapper may still use its native memory.
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }
        /// <summary>Get the C pointer to the C++ object.</summary>
        public static HandleRef getCPtr(Graphic3d_PolygonOffset obj)
        {
            // A null wrapper maps to a zero handle, which is what native calls then receive.
            return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
        }
        /// <summary>Finalizer</summary>
        ~Graphic3d_PolygonOffset()
        {
            Dispose();
        }
        /// <summary>Dispose method</summary>
        public virtual void Dispose()
        {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
                    // Ownership is dropped before deleting, so a repeated Dispose cannot delete
                    // the same object twice.
                    swigCMemOwn = false;
                    OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_PolygonOffset(swigCPtr);
                }
                // The handle is reset in every case, so the wrapper never hands out the old
                // pointer after disposal.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }
        /// <summary>Flags used for glPolygonOffset()</summary>
        public OCC.Aspect.Aspect_PolygonOffsetMode Mode {
            set {
              // The enum crosses the interop boundary as its underlying int value.
              OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PolygonOffset_Mode_set(swigCPtr, (int)value);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get {
              int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PolygonOffset_Mode_get(swigCPtr);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              // The cast does no validation, so an int with no matching member still comes back as
              // an enum value.
              return (OCC.Aspect.Aspect_PolygonOffsetMode)ret;
            }
        }

        /// <summary>Scale factor for the variable depth offset for each polygon.</summary>
        public float Factor {
            set {
              // Each access is a direct native read or write with no managed cache, so a value
              // written through another wrapper of the same native object shows up on the next
              // get.
              OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PolygonOffset_Factor_set(swigCPtr, value);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get {
              float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PolygonOffset_Factor_get(swigCPtr);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }
        }

        /// <summary>Multiplier by which an implementation-specific value is multiplied with to create a constant depth offset.</summary>
        public float Units {
            set {
              OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PolygonOffset_Units_set(swigCPtr, value);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get {
              float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PolygonOffset_Units_get(swigCPtr);
              if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            }
        }

        /// <summary>Constructor</summary>
        public Graphic3d_PolygonOffset()
		: this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_PolygonOffset(), true) {
          // Creates and owns a fresh native object; the starting values of Mode, Factor and Units
          // come from the native constructor.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Dump content in JSON format.</summary>
        public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth)
        {
            // The stream is an opaque native handle that is forwarded together with the depth
            // limit.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PolygonOffset_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Dump content in JSON format.</summary>
        public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream)
        {
            // This overload has no depth argument and leaves the limit to the native side.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PolygonOffset_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>Create a copy of the attributes, by calling copy constructor.</summary>
        public Graphic3d_PolygonOffset MakeCopy()
        {
            // The result is an owning copy with its own lifetime and must be disposed separately
            // from the original.
            Graphic3d_PolygonOffset ret = new Graphic3d_PolygonOffset(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PolygonOffset_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>Lightweight reference wrapper around Graphic3d_PolygonOffset.</summary>
        public struct CRef
        {
            /// <summary>Pointer to decorated object.</summary>
            public Graphic3d_PolygonOffset Ptr;

            /// <summary>Constructor based on pointer.</summary>
            public CRef(Graphic3d_PolygonOffset ptr)
            {
                // The struct stores only the managed reference, so copies of a CRef all point at
                // the same wrapper.
                this.Ptr = ptr;
            }
            /// <summary>Returns the referenced object.</summary>
            public Graphic3d_PolygonOffset AsReference()
            {
                // Returns the shared wrapper, so a Dispose through it affects every holder.
                return this.Ptr;
            }
            /// <summary>Returns a copy of the referenced object.</summary>
            public Graphic3d_PolygonOffset AsCopy()
            {
                // Throws NullReferenceException if Ptr is null.
                return this.Ptr.MakeCopy();
            }
        }
    }
}
