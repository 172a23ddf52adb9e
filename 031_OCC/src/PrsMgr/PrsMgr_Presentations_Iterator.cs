/*
 * Adapts a native cursor over a presentation sequence to the .NET enumerator contract so foreach
 * works on PrsMgr_Presentations. The code treats a new cursor as already on the first element, so
 * myIsPreFirst makes the first MoveNext only test More, while later calls advance with Next and
 * then test. Value, Current and value each build a fresh wrapper for the element under the cursor.
 * The enumerator members are marked obsolete as errors, so direct calls through this class fail to
 * compile, while foreach reaches them through the interface.
 */
namespace OCC.PrsMgr {
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::OCC;

    public class PrsMgr_Presentations_Iterator : global::System.IDisposable, global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<PrsMgr_Presentation> {

        /// <summary>
        /// True until the first MoveNext; it guards Current and tells MoveNext whether it must
        /// advance.
        /// </summary>
        private bool myIsPreFirst = true;

        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        public PrsMgr_Presentations_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public PrsMgr_Presentations_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(PrsMgr_Presentations_Iterator obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~PrsMgr_Presentations_Iterator() {
            Dispose();
        }

        /// <summary>
        /// Same release pattern as the sequence wrapper, and foreach calls this at loop end, so the
        /// native cursor is freed without waiting for the finalizer.
        /// </summary>
        public virtual void Dispose() {
          lock(this) {
            if(swigCPtr.Handle != global::System.IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_PrsMgr_Presentations_Iterator(swigCPtr);
              }
              swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            global::System.GC.SuppressFinalize(this);
          }
        }

        [Obsolete("Internal method for IEnumerator interface.", true)]
         public virtual bool MoveNext() {
            // Example: with two elements, the first call returns More() true on element one, the
            // second calls Next and returns true on element two, and the third calls Next and
            // returns false; an empty sequence returns false on the first call.
            if (myIsPreFirst) {
              myIsPreFirst = false;
              return More();
            }
            Next();
            return More();
        }

        [Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual void Reset() {
            // Restarting is unsupported; call GetEnumerator on the sequence again for a new
            // cursor.
            throw new InvalidOperationException("Not implemented");
        }

        [Obsolete("Internal method for IEnumerator interface.", true)]
        object global::System.Collections.IEnumerator.Current {
            get {
                // Before the first MoveNext there is no current item, so this throws instead of
                // reading the native cursor.
                if (myIsPreFirst) {
                    throw new InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }

        [Obsolete("Internal method for IEnumerator interface.", true)]
        public OCC.PrsMgr.PrsMgr_Presentation Current {
            get {
                if (myIsPreFirst) {
                    throw new InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }

        /// <summary>
        /// Accessor not marked obsolete, usable outside foreach; it skips the myIsPreFirst check
        /// and reads the cursor directly.
        /// </summary>
        public OCC.PrsMgr.PrsMgr_Presentation value => Value();

        /// <summary>
        /// Builds a native cursor over arg0 and owns it, so Dispose deletes the cursor but not the
        /// sequence.
        /// </summary>
        public PrsMgr_Presentations_Iterator(OCC.PrsMgr.PrsMgr_Presentations arg0) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsMgr_Presentations_Iterator(OCC.PrsMgr.PrsMgr_Presentations.getCPtr(arg0)), true) {
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool More() {
            bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Iterator_More(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Advances without checking More; MoveNext calls it only after the first step and tests
        /// More again afterward.
        /// </summary>
        public void Next() {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Iterator_Next(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the element under the cursor in a new PrsMgr_Presentation each time, so reading
        /// Current twice gives two distinct wrapper objects.
        /// </summary>
        public OCC.PrsMgr.PrsMgr_Presentation Value() {
            OCC.PrsMgr.PrsMgr_Presentation ret = new OCC.PrsMgr.PrsMgr_Presentation(global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Iterator_Value(swigCPtr), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.PrsMgr.PrsMgr_Presentation ChangeValue() {
            OCC.PrsMgr.PrsMgr_Presentation ret = new OCC.PrsMgr.PrsMgr_Presentation(global::OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentations_Iterator_ChangeValue(swigCPtr), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
