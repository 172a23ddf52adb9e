/*
 * Walks a native boolean array with a native iterator and adapts it to IEnumerator<bool> so the
 * array can be used with foreach. A private flag records whether enumeration has started. The
 * first MoveNext only asks More, later calls run Next and then More, and Current refuses to read
 * before the first MoveNext. An iterator built from an array owns its native object and deletes it
 * in Dispose or in the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using System.Collections;
using System.Collections.Generic;

namespace OCC.TColStd
{
    public class TColStd_Array1OfBoolean_Iterator :  IEnumerator<bool>, IDisposable, IEnumerator
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// True for iterators created from an array, so Dispose deletes the native iterator. It is
        /// cleared before deleting so the delete happens once.
        /// </summary>
        protected bool swigCMemOwn;
        protected object swigParent;
        
        public TColStd_Array1OfBoolean_Iterator(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public TColStd_Array1OfBoolean_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            // Holds the parent only when not owning, which keeps the owner of the native iterator
            // reachable.
            if( !cMemoryOwn ) swigParent = Parent;
        }

        public static HandleRef getCPtr(TColStd_Array1OfBoolean_Iterator obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~TColStd_Array1OfBoolean_Iterator() {
            Dispose();
        }

        /// <summary>
        /// foreach calls this when the loop ends. The lock and the zeroed handle make repeated
        /// calls, including the finalizer's, do nothing further.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfBoolean_Iterator(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// True until the first MoveNext, so that call reads the starting position without calling
        /// Next.
        /// </summary>
        private bool myIsPreFirst = true;

        /// <summary>
        /// Obsolete with error true makes direct calls from C# source fail to compile, while
        /// foreach still reaches this method through the interface. For example, three MoveNext
        /// calls run More, then Next and More, then Next and More, so Next runs twice and the last
        /// More ends the loop.
        /// </summary>
        [Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual bool MoveNext(){
            if (myIsPreFirst){
                myIsPreFirst = false;
                return More();
            }
            Next();
            return More();
        }

        /// <summary>
        /// Restarting is not supported; get a new enumerator from the array instead.
        /// </summary>
        [Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual void Reset(){
            throw new InvalidOperationException("Not implemented");
        }

        [Obsolete("Internal method for IEnumerator interface.", true)]
        object IEnumerator.Current {
            get {
                if (myIsPreFirst){
                    throw new InvalidOperationException("Enumerator at invalid position");
                } 
                return Value();
            }
        }
        
        [Obsolete("Internal method for IEnumerator interface.", true)]
        public bool Current {
            get {
                if (myIsPreFirst){
                    throw new InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }
        
        /// <summary>
        /// Reads the current element without the pre-first check that Current performs.
        /// </summary>
        public bool value => Value();
        
        /// <summary>
        /// Builds and owns a native iterator over arg0. A null array sends a zero handle to the
        /// native constructor.
        /// </summary>
        public TColStd_Array1OfBoolean_Iterator(TColStd_Array1OfBoolean arg0) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfBoolean_Iterator(TColStd_Array1OfBoolean.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Value() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Iterator_Value(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ChangeValue() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Iterator_ChangeValue(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    }

}
