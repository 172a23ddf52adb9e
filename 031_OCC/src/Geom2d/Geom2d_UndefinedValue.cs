/*
 * Mirrors the undefined-derivative exception type for the case of an undefined value: a managed
 * wrapper over a native domain error that keeps its own pointer next to the upcast one held by
 * Standard_DomainError. Constructors take an optional message and stack trace, check for a pending
 * native error after creation, and Dispose frees this level before the base level under a lock.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC.Standard;

namespace OCC.Geom2d
{
    public class Geom2d_UndefinedValue : Standard_DomainError
    {
        /// <summary>
        /// Holds the pointer to the native object of this exact type, separate from the upcast
        /// pointer stored by the base class.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The upcast converts cPtr into the pointer form the base class expects; the unconverted
        /// pointer stays here for deletion.
        /// </summary>
        public Geom2d_UndefinedValue(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Geom2d_UndefinedValue_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public Geom2d_UndefinedValue(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Geom2d_UndefinedValue_SWIGUpcast(cPtr), cMemoryOwn, Parent)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper yields a handle to IntPtr.Zero, letting callers pass "no exception
        /// object" to native code.
        /// </summary>
        public static HandleRef getCPtr(Geom2d_UndefinedValue obj)
        {
            if (obj != null)
            {
                return obj.swigCPtr;
            }
            return new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Runs the same release as Dispose if the wrapper is collected without being disposed.
        /// </summary>
        ~Geom2d_UndefinedValue()
        {
            Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                // A zero handle means this level was already released, so the inner steps are
                // skipped and only the base Dispose runs.
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Ownership is dropped before deleting, so no later call can free the same
                        // native object twice.
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_Geom2d_UndefinedValue(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Suppresses the finalizer only after this level has released its pointer, then
                // passes control to the base class.
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public Geom2d_UndefinedValue() : this(OCCwrapCSharpPINVOKE.new_Geom2d_UndefinedValue__SWIG_0(), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// The message is marshalled to native code as the exception text.
        /// </summary>
        public Geom2d_UndefinedValue(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Geom2d_UndefinedValue__SWIG_1(theMessage), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Stores both a message and a stack trace string in the native exception.
        /// </summary>
        public Geom2d_UndefinedValue(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Geom2d_UndefinedValue__SWIG_2(theMessage, theStackTrace), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Returns the native type name without needing an instance.
        /// </summary>
        public static string get_type_name()
        {
            string ret = OCCwrapCSharpPINVOKE.Geom2d_UndefinedValue_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
    }
}
