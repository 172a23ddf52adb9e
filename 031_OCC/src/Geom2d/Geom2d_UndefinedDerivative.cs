/*
 * Exposes a native domain-error exception type for undefined derivatives to managed code, keeping
 * its own pointer beside the upcast pointer held by Standard_DomainError. Constructors create the
 * native exception with an optional message and stack trace, and any failure recorded natively is
 * rethrown after the call. Dispose releases this class's pointer first and then lets the base
 * class release its own, guarded by a lock and the ownership flag so repeated calls delete nothing
 * twice.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC.Standard;

namespace OCC.Geom2d
{
    public class Geom2d_UndefinedDerivative : Standard_DomainError
    {
        /// <summary>
        /// The pointer to this exact native type; the base class receives a converted pointer from
        /// the upcast call, so the two can differ.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Passes the upcast pointer to the base while keeping the original here, so each level
        /// deletes through a pointer of its own type.
        /// </summary>
        public Geom2d_UndefinedDerivative(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Geom2d_UndefinedDerivative_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Same as the two-argument form, but also hands Parent to the base class, which keeps it
        /// with the wrapper.
        /// </summary>
        public Geom2d_UndefinedDerivative(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Geom2d_UndefinedDerivative_SWIGUpcast(cPtr), cMemoryOwn, Parent)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for a null wrapper instead of throwing, so native calls can
        /// receive "no object".
        /// </summary>
        public static HandleRef getCPtr(Geom2d_UndefinedDerivative obj)
        {
            if (obj != null)
            {
                return obj.swigCPtr;
            }
            return new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// The finalizer takes the same path as an explicit Dispose, so an undisposed wrapper still
        /// has its native object released.
        /// </summary>
        ~Geom2d_UndefinedDerivative()
        {
            Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    // The ownership flag is cleared before the delete call, so a second Dispose,
                    // or the finalizer after an explicit Dispose, cannot delete the same native
                    // object again.
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_Geom2d_UndefinedDerivative(swigCPtr);
                    }
                    // The handle is zeroed even when the wrapper did not own the object, so later
                    // calls see it as released.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Finalization is suppressed because cleanup has already run; the base class then
                // releases its part.
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Creates a native exception with no message; the result is owned by this wrapper.
        /// </summary>
        public Geom2d_UndefinedDerivative() : this(OCCwrapCSharpPINVOKE.new_Geom2d_UndefinedDerivative__SWIG_0(), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public Geom2d_UndefinedDerivative(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Geom2d_UndefinedDerivative__SWIG_1(theMessage), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Also records a stack trace string next to the message in the native exception.
        /// </summary>
        public Geom2d_UndefinedDerivative(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Geom2d_UndefinedDerivative__SWIG_2(theMessage, theStackTrace), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Static; returns the native class name used to identify this exception type.
        /// </summary>
        public static string get_type_name()
        {
            string ret = OCCwrapCSharpPINVOKE.Geom2d_UndefinedDerivative_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
    }
}
