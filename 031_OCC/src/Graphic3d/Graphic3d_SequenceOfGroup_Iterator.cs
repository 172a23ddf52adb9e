/*
 * Adapts a native sequence iterator to IEnumerator<Graphic3d_Group> so that foreach can walk a
 * Graphic3d_SequenceOfGroup. myIsPreFirst lets the first MoveNext only test More, and each later
 * call runs Next before testing, so the starting element is yielded first. Current and the value
 * property both read Value. Ownership and disposal follow the same swigCMemOwn and swigParent
 * rules as the sequence wrapper.
 */
namespace OCC.Graphic3d {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;

    public class Graphic3d_SequenceOfGroup_Iterator : IEnumerator<Graphic3d_Group>, IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        /// <summary>
        /// True until the first MoveNext; it stops Current from reading before enumeration has
        /// started.
        /// </summary>
        private bool myIsPreFirst = true;

        public Graphic3d_SequenceOfGroup_Iterator(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public Graphic3d_SequenceOfGroup_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        public static HandleRef getCPtr(Graphic3d_SequenceOfGroup_Iterator obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Graphic3d_SequenceOfGroup_Iterator() {
            Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_SequenceOfGroup_Iterator(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Obsolete with error set makes a direct call on this class a compile error, but foreach
        /// still reaches MoveNext through the interface. Trace: if More is true at the first two
        /// positions and false at the third, successive calls return true, true, false, with Next
        /// run before the second and third.
        /// </summary>
        [System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual bool MoveNext() {
            if (myIsPreFirst) {
                myIsPreFirst = false;
                return More();
            } else {
                Next();
                return More();
            }
        }

        /// <summary>
        /// Throws, so this iterator cannot be restarted; a new one must come from GetEnumerator.
        /// </summary>
        [System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual void Reset() {
            throw new InvalidOperationException("Not implemented");
        }

        [System.Obsolete("Internal method for IEnumerator interface.", true)]
        object IEnumerator.Current {
            get {
                // Only the pre-first position is checked; after MoveNext has returned false, this
                // still calls Value.
                if (myIsPreFirst) {
                    throw new InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }

        [System.Obsolete("Internal method for IEnumerator interface.", true)]
        public Graphic3d_Group Current {
            get {
                if (myIsPreFirst) {
                    throw new InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }

        /// <summary>
        /// Unlike Current, this has no pre-first check and can be called directly.
        /// </summary>
        public Graphic3d_Group value {
            get {
                return Value();
            }
        }

        /// <summary>
        /// The new native iterator is owned by this wrapper; a null sequence is passed as a zero
        /// handle.
        /// </summary>
        public Graphic3d_SequenceOfGroup_Iterator(Graphic3d_SequenceOfGroup arg0)
            : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_SequenceOfGroup_Iterator(Graphic3d_SequenceOfGroup.getCPtr(arg0)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool More() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Iterator_More(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Next() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Iterator_Next(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call wraps the current element in a new Graphic3d_Group with the ownership flag set
        /// to true.
        /// </summary>
        public Graphic3d_Group Value() {
            Graphic3d_Group ret = new Graphic3d_Group(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Iterator_Value(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Graphic3d_Group ChangeValue() {
            Graphic3d_Group ret = new Graphic3d_Group(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Iterator_ChangeValue(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
