/*
 * Walks a native AIS_SequenceOfAnimation with More, Next and Value, and adapts that walk to
 * IEnumerator<AIS_Animation> so the sequence works in foreach. The code treats a newly created
 * native iterator as already standing on its first element. For that reason myIsPreFirst makes the
 * first MoveNext test More without advancing. Lifetime follows the same owner-flag and
 * zeroed-handle rules as the sequence wrapper.
 */
namespace OCC.AIS {
    using System;
    using System.Runtime.InteropServices;
    using OCC.SWIG;
    public class AIS_SequenceOfAnimation_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<AIS_Animation> {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;
        /// <summary>
        /// True until the first MoveNext. Current and IEnumerator.Current throw while it is set.
        /// </summary>
        private bool myIsPreFirst = true;
        public AIS_SequenceOfAnimation_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public AIS_SequenceOfAnimation_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        public static HandleRef getCPtr(AIS_SequenceOfAnimation_Iterator obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~AIS_SequenceOfAnimation_Iterator() {
            Dispose();
        }

        public virtual void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_AIS_SequenceOfAnimation_Iterator(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }


        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual bool MoveNext() {
            if (myIsPreFirst) {
                myIsPreFirst = false;
                return More();
            }
            Next();
            return More();
        }

        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual void Reset() {
            throw new global::System.InvalidOperationException("Not implemented");
        }

        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        object global::System.Collections.IEnumerator.Current {
            get {
                if (myIsPreFirst) {
                    throw new global::System.InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }

        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public AIS_Animation Current {
            get {
                if (myIsPreFirst) {
                    throw new global::System.InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }

        /// <summary>
        /// Unlike Current, this reads without the position check, for direct use together with More
        /// and Next.
        /// </summary>
        public AIS_Animation value {
            get {
                return Value();
            }
        }

        /// <summary>
        /// Creates and owns a native iterator over arg0's handle. No reference to the arg0 wrapper
        /// is kept here.
        /// </summary>
        public AIS_SequenceOfAnimation_Iterator(AIS_SequenceOfAnimation arg0) : this(OCCwrapCSharpPINVOKE.new_AIS_SequenceOfAnimation_Iterator(AIS_SequenceOfAnimation.getCPtr(arg0)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool More() {
            bool ret = OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Iterator_More(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Next() {
            OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Iterator_Next(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call wraps the returned pointer in a new AIS_Animation that has ownership set.
        /// </summary>
        public AIS_Animation Value() {
            AIS_Animation ret = new AIS_Animation(OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Iterator_Value(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public AIS_Animation ChangeValue() {
            AIS_Animation ret = new AIS_Animation(OCCwrapCSharpPINVOKE.AIS_SequenceOfAnimation_Iterator_ChangeValue(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
