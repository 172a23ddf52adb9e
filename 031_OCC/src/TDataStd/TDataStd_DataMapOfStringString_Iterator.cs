/*
 * Walks a native string map through a native iterator object that this wrapper owns. The
 * constructor passes the map's native pointer. More, Next, Key, Value and ChangeValue each forward
 * to the iterator behind swigCPtr and rethrow any pending native exception. Key and Value return
 * owning string wrappers, while ChangeValue returns a borrowed one tied to this iterator.
 */
namespace OCC.TDataStd
{
    using OCC.SWIG;

    using System;
    using System.Runtime.InteropServices;

    public class TDataStd_DataMapOfStringString_Iterator : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds the parent only for borrowed iterator pointers, so the parent stays reachable
        /// while this wrapper is used.
        /// </summary>
        protected object swigParent;
        public TDataStd_DataMapOfStringString_Iterator(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        public TDataStd_DataMapOfStringString_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
                swigParent = Parent;
        }
        public static HandleRef getCPtr(TDataStd_DataMapOfStringString_Iterator obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        ~TDataStd_DataMapOfStringString_Iterator() { Dispose(); }
        /// <summary>
        /// Same pattern as the map: it deletes only when owned, clears the flag first, then zeroes
        /// the handle so a second call does nothing.
        /// </summary>
        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_TDataStd_DataMapOfStringString_Iterator(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Only arg0's native pointer is passed; the new iterator owns its native object and keeps
        /// no managed reference to arg0.
        /// </summary>
        public TDataStd_DataMapOfStringString_Iterator(TDataStd_DataMapOfStringString arg0) : this(OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringString_Iterator(TDataStd_DataMapOfStringString.getCPtr(arg0)), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool More()
        {
            // The position lives in the native iterator, so Key, Value and ChangeValue act on
            // whatever position the preceding Next calls left.
            bool ret = OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_Iterator_More(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Next()
        {
            OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_Iterator_Next(swigCPtr); 
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.TCollection.TCollection_ExtendedString Key()
        {
            // Owning wrapper: disposing it frees the returned string object, independent of the
            // iterator and the map.
            OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_Iterator_Key(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.TCollection.TCollection_ExtendedString Value()
        {
            OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_Iterator_Value(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.TCollection.TCollection_ExtendedString.CRef ChangeValue()
        {
            // Borrowed wrapper parented to this iterator, so the iterator wrapper stays reachable
            // while the CRef is held, and disposing the value frees nothing.
            OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_Iterator_ChangeValue(swigCPtr), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new OCC.TCollection.TCollection_ExtendedString.CRef(ret);
        }

    }

}
