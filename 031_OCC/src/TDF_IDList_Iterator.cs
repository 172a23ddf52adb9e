/*
 * Steps through the native list of GUIDs behind a TDF_IDList, both through its own More, Next and
 * Value calls and as an IEnumerator<Standard_GUID>. The wrapper holds a native handle and an
 * ownership flag that the constructors set and Dispose reads, and each native call is followed by
 * a check that rethrows any exception the native side left pending. MoveNext uses a pre-first flag
 * so that the first call reads the native cursor where it already stands and does not advance it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.Standard;

namespace OCC
{
    namespace TDF
    {
        public class TDF_IDList_Iterator : IEnumerator<Standard_GUID>, IDisposable, IEnumerator
        {
            private HandleRef swigCPtr;
            /// <summary>
            /// When true, Dispose deletes the native iterator. When false, the native object
            /// belongs to something else and is left alone.
            /// </summary>
            protected bool swigCMemOwn;
            /// <summary>
            /// Set only for non-owning wrappers. Holding this reference keeps the owner reachable
            /// by the garbage collector for as long as this wrapper is.
            /// </summary>
            protected object swigParent;
            /// <summary>
            /// True until the first MoveNext. It makes Current throw before that call and lets the
            /// first MoveNext skip Next.
            /// </summary>
            private bool myIsPreFirst = true;

            public TDF_IDList_Iterator(IntPtr cPtr, bool cMemoryOwn)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
            }

            public TDF_IDList_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
                if (!cMemoryOwn)
                {
                    swigParent = Parent;
                }
            }

            public static HandleRef getCPtr(TDF_IDList_Iterator obj)
            {
                // A null wrapper maps to a zero handle, so the native side receives a null pointer
                // instead of the caller getting a managed exception.
                return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
            }

            ~TDF_IDList_Iterator()
            {
                Dispose();
            }

            public virtual void Dispose()
            {
                lock (this)
                {
                    // Clearing the flag before the delete and zeroing the handle make any second
                    // Dispose, from the caller or the finalizer, do nothing.
                    if (swigCPtr.Handle != IntPtr.Zero)
                    {
                        if (swigCMemOwn)
                        {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_IDList_Iterator(swigCPtr);
                        }

                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                    }

                    global::System.GC.SuppressFinalize(this);
                }
            }


            /// <summary>
            /// Obsolete with the error flag makes a direct call through this class type fail to
            /// compile. Calls made through the IEnumerator interface still bind.
            /// </summary>
            [Obsolete("Internal method for IEnumerator interface.", true)]
            public virtual bool MoveNext()
            {
                // For a two-item list, the first MoveNext returns More() true at item one. The
                // second calls Next and returns true at item two. The third calls Next and returns
                // false.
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
                throw new System.InvalidOperationException("Not implemented");
            }
            [Obsolete("Internal method for IEnumerator interface.", true)]

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    if (myIsPreFirst)
                    {
                        throw new System.InvalidOperationException("Enumerator at invalid position");
                    }
                    return Value();
                }
            }
            [Obsolete("Internal method for IEnumerator interface.", true)]
            public Standard_GUID Current
            {
                get
                {
                    if (myIsPreFirst)
                    {
                        throw new System.InvalidOperationException("Enumerator at invalid position");
                    }
                    return Value();
                }
            }

            /// <summary>
            /// Calls Value on every read, so each read builds a new owning GUID wrapper.
            /// </summary>
            public Standard_GUID value => Value();

            public TDF_IDList_Iterator(TDF_IDList arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_IDList_Iterator(TDF_IDList.getCPtr(arg0)), true)
            {
                // A failure in the native constructor is reported through the pending-exception
                // slot, which is checked right after the call.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public bool More()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_Iterator_More(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void Next()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_Iterator_Next(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public Standard_GUID Value()
            {
                // true means the returned wrapper owns the native object it is given and deletes
                // it when disposed.
                Standard_GUID ret = new Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_Iterator_Value(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public Standard_GUID.CRef ChangeValue()
            {
                // Non-owning wrapper with this iterator as its parent, so the iterator stays
                // reachable while the returned reference is held.
                Standard_GUID ret = new Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_IDList_Iterator_ChangeValue(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return new Standard_GUID.CRef(ret);
            }


        }
    }
}
