using OCC.Standard;
using OCC.SWIG;
using System;
using System.Runtime.InteropServices;

namespace OCC.Graphic3d
{
    using IEnumerator = System.Collections.Generic.IEnumerator<Graphic3d_ShaderObject>;

    /// <summary>
    /// cursor for List
    /// </summary>
    public class Graphic3d_ShaderObjectList_Iterator : IEnumerator, IDisposable, System.Collections.IEnumerator
    {
        /// <summary>
        /// Native iterator pointer; it is zeroed by Dispose.
        /// </summary>
        private HandleRef swigCPtr;
		
        /// <summary>
        /// True when this wrapper created the native iterator and must delete it.
        /// </summary>
        protected bool swigCMemOwn;

        // Parent object is used to keep parent alive and prevent its finalization.
        // It is important when the object, does not own this memory,
        // and relies on the parent's finalization
        // (C# destructors are expensive becasue of the GC queue,
        // no need to put heavy users like wrappers into the queue).
        protected object swigParent;

        /// <summary>
        /// The .NET enumerator contract starts before the first element while the native iterator
        /// starts on it, so this flag makes the first MoveNext check More without advancing.
        /// </summary>
        private bool myIsPreFirst = true;
		
        /// <summary>
        /// Parent is stored only for non-owning wrappers, to keep the owning object alive.
        /// </summary>
        public Graphic3d_ShaderObjectList_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
                swigParent = Parent;
        }

        public Graphic3d_ShaderObjectList_Iterator(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(Graphic3d_ShaderObjectList_Iterator obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Graphic3d_ShaderObjectList_Iterator()
        {
            Dispose();
        }
		
        /// <summary>
        /// Idempotent in the same way as the list's Dispose: the handle is zeroed and the delete
        /// runs at most once.
        /// </summary>
        public virtual void Dispose()
        {
            // Prevents an explicit Dispose and the finalizer from deleting the iterator twice.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_Graphic3d_ShaderObjectList_Iterator(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Method required by IEnumerator interface.
        /// For internal use only. Do not make it visible externally.
        /// </summary>
        [System.Obsolete("Internal method for IEnumerator interface.", /*error*/true)]
        public virtual bool MoveNext()
        {
            // First call: the native iterator already sits on the first element, so it only
            // reports whether there is one. On an empty list this returns false straight away.
            if (myIsPreFirst)
            {
                myIsPreFirst = false;
                return More();
            }
            // Later calls advance and then report. For example, on a 2-item list the calls return
            // true, true, false.
            Next();
            return More();
        }

        /// <summary>
        /// Method required by IEnumerator interface.
        /// For internal use only. Do not make it visible externally.
        /// </summary>
        [System.Obsolete("Internal method for IEnumerator interface.", /*error*/true)]
        public virtual void Reset()
        {
            // The native iterator cannot be rewound, so Reset always throws; a new iterator must
            // be created to enumerate again.
            throw new InvalidOperationException("Not implemented");
        }
        
        /// <summary>
        /// Property required by IEnumerator interface.
        /// For internal use only. Do not make it visible externally.
        /// </summary>
        [System.Obsolete("Internal method for IEnumerator interface.", /*error*/true)]
        object System.Collections.IEnumerator.Current
        {
            get
            {
                // Reading Current before the first MoveNext throws, matching the IEnumerator
                // contract.
                if (myIsPreFirst)
                {
                    throw new InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }

        /// <summary>
        /// Indxer required by IEnumerator interface.
        /// For internal use only. Do not make it visible externally.
        /// </summary>
        [System.Obsolete("Internal method for IEnumerator interface.", /*error*/true)]
        public Graphic3d_ShaderObject Current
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
        /// Returns value of this element in the collection
        /// </summary>
        public Graphic3d_ShaderObject value { get { return Value(); } }
        
		/// <summary>
		/// create an Iterator from a List
		/// </summary>
        public Graphic3d_ShaderObjectList_Iterator(Graphic3d_ShaderObjectList arg0) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderObjectList_Iterator(Graphic3d_ShaderObjectList.getCPtr(arg0)), true)
        {
			// The iterator holds a reference into arg0's native list but keeps no managed
			// reference to arg0, so the list must stay undisposed while the iterator is in use.
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// More query
        /// </summary>
        public bool More()
        {
            // False once the iterator has moved past the last element; it is false immediately for
            // an empty list.
            bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Iterator_More(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// go to next elemetn
        /// </summary>
        public void Next()
        {
            // Call this only while More is true.
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Iterator_Next(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// give the value of the current element .
        /// </summary>
        public Graphic3d_ShaderObject Value()
        {
            // Valid only while More is true; each call returns a new owning wrapper.
            Graphic3d_ShaderObject ret = new Graphic3d_ShaderObject(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Iterator_Value(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Change the value of the current element.
        /// </summary>
        public Graphic3d_ShaderObject ChangeValue()
        {
            Graphic3d_ShaderObject ret = new Graphic3d_ShaderObject(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Iterator_ChangeValue(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
