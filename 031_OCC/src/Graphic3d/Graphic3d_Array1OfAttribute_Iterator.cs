/*
 * Walks the elements of a native Graphic3d_Array1OfAttribute through a native iterator held in
 * swigCPtr, and offers both its own More/Next/Value calls and the IEnumerator<Graphic3d_Attribute>
 * contract built on them. The IEnumerator members turn the native "test, then advance" style into
 * MoveNext semantics using the myIsPreFirst flag, so the first MoveNext only tests and later ones
 * advance first. After every native call, a pending native exception is rethrown as a managed one.
 * Dispose or the finalizer deletes the native iterator only when this wrapper owns it.
 */
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Graphic3d {
    public class Graphic3d_Array1OfAttribute_Iterator : System.Collections.Generic.IEnumerator<Graphic3d_Attribute>, System.IDisposable, System.Collections.IEnumerator {
        private HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose deletes the native iterator; it is cleared before the delete call so
        /// deletion happens at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds the owner of a borrowed native object so the garbage collector keeps that owner
        /// alive as long as this wrapper lives.
        /// </summary>
        protected object swigParent;
    
        /// <summary>
        /// Stays true until the first MoveNext; it makes Current throw before enumeration starts
        /// and makes the first MoveNext skip Next.
        /// </summary>
        private bool myIsPreFirst = true;
    
        public Graphic3d_Array1OfAttribute_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }
    
        public Graphic3d_Array1OfAttribute_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
          // Parent is kept only for borrowed pointers, because an owning wrapper has nothing else
          // that must stay alive.
          if (!cMemoryOwn)
            swigParent = Parent;
        }
    
        public static HandleRef getCPtr(Graphic3d_Array1OfAttribute_Iterator obj) {
          // A null wrapper maps to a zero handle, so native calls receive a null pointer.
          return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
    
        ~Graphic3d_Array1OfAttribute_Iterator() {
          Dispose();
        }
    
        public virtual void Dispose() {
          lock(this) {
            // A second call finds the handle already zeroed and skips deletion, so Dispose
            // followed by the finalizer does no double delete.
            if (swigCPtr.Handle != System.IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                OCCwrapCSharpPINVOKE.delete_Graphic3d_Array1OfAttribute_Iterator(swigCPtr);
              }
              swigCPtr = new HandleRef(null, System.IntPtr.Zero);
            }
            System.GC.SuppressFinalize(this);
          }
        }
    
        /// <summary>
        /// Marked obsolete as an error, so direct C# calls to it do not compile, but calls through
        /// IEnumerator still reach it. Example with three elements: the first call returns More()
        /// on element one, the second and third call Next and then More, and the fourth Next moves
        /// past the end so More returns false.
        /// </summary>
        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual bool MoveNext()
        {
            if (myIsPreFirst)
            {
                myIsPreFirst = false;
                return More();
            }
            Next();
            return More();
        }

        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual void Reset()
        {
            // Always throws, so an enumeration cannot be restarted; a new iterator has to be
            // created instead.
            throw new global::System.InvalidOperationException("Not implemented");
        }

        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        object global::System.Collections.IEnumerator.Current
        {
            get
            {
                if (myIsPreFirst)
                    throw new global::System.InvalidOperationException("Enumerator at invalid position");
                return Value();
            }
        }
    
        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public  Graphic3d_Attribute Current
        {
            get
            {
                if (myIsPreFirst)
                    throw new global::System.InvalidOperationException("Enumerator at invalid position");
                return Value();
            }
        }
    
        /// <summary>
        /// Unlike Current, this property skips the myIsPreFirst check and reads whatever element
        /// the native iterator points at.
        /// </summary>
        public  Graphic3d_Attribute value
        {
            get
            {
                return Value();
            }
        }
    
        /// <summary>
        /// Creates a native iterator over arg0 and takes ownership of it.
        /// </summary>
        public Graphic3d_Array1OfAttribute_Iterator(OCC.Graphic3d.Graphic3d_Array1OfAttribute arg0) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Array1OfAttribute_Iterator(OCC.Graphic3d.Graphic3d_Array1OfAttribute.getCPtr(arg0)), true) {
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public bool More() {
          bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_Iterator_More(swigCPtr);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
    
        public void Next() {
          OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_Iterator_Next(swigCPtr);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public Graphic3d_Attribute Value() {
          // The element wrapper owns the returned native object, so disposing that wrapper deletes
          // it.
          OCC.Graphic3d.Graphic3d_Attribute ret = new OCC.Graphic3d.Graphic3d_Attribute(OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_Iterator_Value(swigCPtr), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
    
        public OCC.Graphic3d.Graphic3d_Attribute.CRef ChangeValue() {
          // The wrapper borrows the native element and keeps this iterator as parent, so the
          // iterator is not collected while the CRef is in use.
          OCC.Graphic3d.Graphic3d_Attribute ret = new OCC.Graphic3d.Graphic3d_Attribute(OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_Iterator_ChangeValue(swigCPtr), false, this);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return new  OCC.Graphic3d.Graphic3d_Attribute.CRef(ret);
        }

    }
}
