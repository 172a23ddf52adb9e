/*
 * Walks the XLink attributes of a document through a native iterator. Construct it with a
 * document, or construct it empty and call Initialize, then loop while More() is true, reading
 * Value() and calling Next(). Value returns wrappers that do not own their native attribute and
 * returns null for a zero pointer. Dispose, or the finalizer, deletes the native iterator only
 * when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.TDocStd
{
    public class TDocStd_XLinkIterator : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Cleared before the native delete, so the iterator is deleted at most once.
        /// </summary>
        protected bool swigCMemOwn;
        protected object swigParent;

        public TDocStd_XLinkIterator(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public TDocStd_XLinkIterator(IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            // A non-owning wrapper holds Parent so the parent cannot be collected while this
            // wrapper is reachable.
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        public static HandleRef getCPtr(TDocStd_XLinkIterator obj)
        {
            if (obj != null)
            {
                return obj.swigCPtr;
            }
            // A null wrapper maps to a zero pointer for native calls.
            return new HandleRef(null, IntPtr.Zero);
        }

        ~TDocStd_XLinkIterator()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            // The lock serializes concurrent Dispose calls on one wrapper.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_TDocStd_XLinkIterator(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Suppressing finalization after an explicit Dispose keeps the finalizer from
                // running Dispose again.
                global::System.GC.SuppressFinalize(this);
            }
        }

        // Constructors / methods
        public TDocStd_XLinkIterator() : this(OCCwrapCSharpPINVOKE.new_TDocStd_XLinkIterator__SWIG_0(), true)
        {
            // This iterator starts with no document; Initialize supplies one.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TDocStd_XLinkIterator(TDocStd_Document D) : this(OCCwrapCSharpPINVOKE.new_TDocStd_XLinkIterator__SWIG_1(Standard_Transient.getCPtr(D)), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(TDocStd_Document D)
        {
            // The document is passed through the Standard_Transient pointer accessor.
            OCCwrapCSharpPINVOKE.TDocStd_XLinkIterator_Initialize(swigCPtr, Standard_Transient.getCPtr(D));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool More()
        {
            bool ret = OCCwrapCSharpPINVOKE.TDocStd_XLinkIterator_More(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Next()
        {
            OCCwrapCSharpPINVOKE.TDocStd_XLinkIterator_Next(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TDocStd_XLink Value()
        {
            IntPtr r = OCCwrapCSharpPINVOKE.TDocStd_XLinkIterator_Value(swigCPtr);
            // The wrapper is built without ownership, so disposing it leaves the native attribute
            // alone, and a zero pointer yields null instead of an empty wrapper.
            TDocStd_XLink ret = r == IntPtr.Zero ? null : new TDocStd_XLink(r, false);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
