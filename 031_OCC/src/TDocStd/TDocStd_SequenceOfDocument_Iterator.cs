/*
 * Wraps a native iterator over a sequence of documents so C# code can step through it directly
 * with More, Next and Value, or through the IEnumerator members. The wrapper holds a native
 * pointer and an ownership flag, and Dispose, also reached from the finalizer, deletes the native
 * iterator only when this wrapper owns it. After every native call, any exception the native side
 * left pending is rethrown in C#.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.TDocStd
{
    // Enumerator over a native sequence iterator. The native iterator starts on
    // the first element, so the first MoveNext() only checks More() and every
    // later call advances with Next() first.
    public class TDocStd_SequenceOfDocument_Iterator : IEnumerator<TDocStd_Document>, IDisposable, IEnumerator
    {
        /// <summary>
        /// Handle to the native iterator; Dispose zeroes it, so a second Dispose does nothing.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native iterator; Dispose clears it before
        /// deleting, so the delete runs at most once.
        /// </summary>
        protected bool swigCMemOwn;
        protected object swigParent;
        /// <summary>
        /// Stays set until the first MoveNext, so Current can refuse a read before enumeration
        /// starts.
        /// </summary>
        private bool myIsPreFirst = true;

        public TDocStd_SequenceOfDocument_Iterator(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public TDocStd_SequenceOfDocument_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            // A non-owning wrapper keeps a reference to Parent, so the parent cannot be collected
            // while this wrapper is reachable.
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        public static HandleRef getCPtr(TDocStd_SequenceOfDocument_Iterator obj)
        {
            if (obj != null)
            {
                return obj.swigCPtr;
            }
            // A null wrapper maps to a zero pointer for native calls.
            return new HandleRef(null, IntPtr.Zero);
        }

        ~TDocStd_SequenceOfDocument_Iterator()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            // The lock serializes concurrent Dispose calls, so only one of them can pass the
            // pointer check and delete.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_TDocStd_SequenceOfDocument_Iterator(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Suppressing finalization after an explicit Dispose keeps the finalizer from
                // running Dispose again.
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Obsolete with error set makes a direct call from C# source a compile error.
        /// </summary>
        [Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual bool MoveNext()
        {
            // Example with two documents: the first call clears the flag and returns More() true
            // on document one. The second calls Next and returns true on document two, and the
            // third calls Next and returns false. For an empty sequence the first call returns
            // false without calling Next.
            if (myIsPreFirst)
            {
                myIsPreFirst = false;
                return More();
            }
            Next();
            return More();
        }

        [Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual void Reset()
        {
            // Reset is not supported, so enumerating again needs a new iterator.
            throw new InvalidOperationException("Not implemented");
        }

        [Obsolete("Internal method for IEnumerator interface.", true)]
        object IEnumerator.Current
        {
            get
            {
                // Reads before the first MoveNext are refused; after that, the element under the
                // native iterator is returned.
                if (myIsPreFirst)
                {
                    throw new InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }

        [Obsolete("Internal method for IEnumerator interface.", true)]
        public TDocStd_Document Current
        {
            get
            {
                if (myIsPreFirst)
                {
                    throw new InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }

        /// <summary>
        /// Lower-case alias for Value() that can be used without going through the obsolete
        /// Current.
        /// </summary>
        public TDocStd_Document value
        {
            get
            {
                return Value();
            }
        }

        // Constructors / methods
        public TDocStd_SequenceOfDocument_Iterator(TDocStd_SequenceOfDocument arg0) : this(OCCwrapCSharpPINVOKE.new_TDocStd_SequenceOfDocument_Iterator(TDocStd_SequenceOfDocument.getCPtr(arg0)), true)
        {
            // The native iterator built over arg0 is owned by this wrapper; the check runs after
            // the chained constructor has stored the pointer.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool More()
        {
            bool ret = OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Iterator_More(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Next()
        {
            OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Iterator_Next(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TDocStd_Document Value()
        {
            // Each call returns a new wrapper that owns the pointer the native call returned, so
            // two calls give two separate C# objects.
            TDocStd_Document ret = new TDocStd_Document(OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Iterator_Value(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TDocStd_Document ChangeValue()
        {
            // Wrapped the same way as Value, but through the native ChangeValue entry point.
            TDocStd_Document ret = new TDocStd_Document(OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Iterator_ChangeValue(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
