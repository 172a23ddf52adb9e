/*
 * Exposes a native sequence of SelectMgr_EntityOwner objects to .NET through a HandleRef that
 * every member hands to an OCCwrapCSharpPINVOKE entry point. Each call is followed by a check of
 * SWIGPendingException, which turns an error recorded during the native call into a managed
 * exception thrown from the calling method. The instance either owns its native object and deletes
 * it in Dispose, or borrows it and keeps a reference to the parent wrapper. Enumeration goes
 * through SelectMgr_SequenceOfOwner_Iterator, so foreach and elementsAsList both walk the native
 * sequence.
 */
namespace OCC.SelectMgr
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    using OCC;
    using OCC.TCollection;
    using OCC.NCollection;
    using OCC.Standard;
    using OCC.Graphic3d;
    using OCC.Font;
    using OCC.OSD;
    using OCC.Message;
    using OCC.Quantity;
    using OCC.TColStd;
    using OCC.TopLoc;
    using OCC.TopoDS;
    using OCC.gp;
    using OCC.Geom;
    using OCC.BRepCheck;
    using OCC.GeomAbs;
    using OCC.GeomFill;
    using OCC.PrsMgr;
    using OCC.AIS;
    using OCC.Adaptor3d;
    using OCC.Geom2d;
    using OCC.BRepAdaptor;
    using OCC.TColgp;
    using OCC.SWIG;

    public class SelectMgr_SequenceOfOwner : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<SelectMgr_EntityOwner>
    {
        /// <summary>
        /// Pointer to the native sequence passed to every native call; it is set to zero once
        /// Dispose has run.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Only when true does Dispose delete the native object; wrappers that borrow memory from
        /// another object leave it false.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds the wrapper whose native memory this instance points into, so that wrapper is not
        /// collected while this one is still in use.
        /// </summary>
        protected object swigParent;

        /// <summary>
        /// Wraps an existing native pointer without calling native code or checking the pointer.
        /// </summary>
        public SelectMgr_SequenceOfOwner(global::System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Parent is kept only for non-owning wrappers, because an owning wrapper's memory does not
        /// depend on any other object.
        /// </summary>
        public SelectMgr_SequenceOfOwner(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn)
                swigParent = Parent;
        }

        /// <summary>
        /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of
        /// throwing a NullReferenceException here.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(SelectMgr_SequenceOfOwner obj)
        {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Acts as a fallback when Dispose was not called; it runs the same release path on the
        /// finalizer thread.
        /// </summary>
        ~SelectMgr_SequenceOfOwner()
        {
            Dispose();
        }

        /// <summary>
        /// The lock makes concurrent Dispose calls, including the finalizer's, release the native
        /// object at most once.
        /// </summary>
        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // The flag is cleared before the delete call, so a repeated Dispose cannot
                        // delete the same pointer twice.
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_SelectMgr_SequenceOfOwner(swigCPtr);
                    }
                    // Zeroing the handle makes later Dispose calls skip the release block, for
                    // owning and borrowing wrappers alike.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Each call creates a new iterator that owns its own native iterator; foreach disposes it
        /// when the loop ends.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<SelectMgr_EntityOwner> GetEnumerator()
        {
            return new SelectMgr_SequenceOfOwner_Iterator(this);
        }

        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            return new SelectMgr_SequenceOfOwner_Iterator(this);
        }

        /// <summary>
        /// Builds a new list on every access by enumerating the native sequence, so later changes
        /// to the sequence do not show up in a list taken earlier.
        /// </summary>
        public global::System.Collections.Generic.List<SelectMgr_EntityOwner> elementsAsList
        {
            get
            {
                global::System.Collections.Generic.List<SelectMgr_EntityOwner> list = new global::System.Collections.Generic.List<SelectMgr_EntityOwner>();
                foreach(SelectMgr_EntityOwner item in this)
                {
                    list.Add(item);
                }
                return list;
            }
        }

        /// <summary>
        /// Creates an empty native sequence that this wrapper owns.
        /// </summary>
        public SelectMgr_SequenceOfOwner() : this(OCCwrapCSharpPINVOKE.new_SelectMgr_SequenceOfOwner__SWIG_0(), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The allocator goes through Standard_Transient.getCPtr, so a null allocator is passed to
        /// native code as a zero pointer.
        /// </summary>
        public SelectMgr_SequenceOfOwner(NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_SelectMgr_SequenceOfOwner__SWIG_1(Standard_Transient.getCPtr(theAllocator)), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds a separate native sequence from theOther, owned by this wrapper, so disposing
        /// either wrapper leaves the other usable.
        /// </summary>
        public SelectMgr_SequenceOfOwner(SelectMgr_SequenceOfOwner theOther) : this(OCCwrapCSharpPINVOKE.new_SelectMgr_SequenceOfOwner__SWIG_2(SelectMgr_SequenceOfOwner.getCPtr(theOther)), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Size and Length call separate native entry points but take no arguments other than the
        /// handle.
        /// </summary>
        public int Size()
        {
            int ret = OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Size(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Length()
        {
            int ret = OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Length(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Lower and Upper report the index bounds that the integer-indexed members such as Value,
        /// SetValue, Remove and Exchange take.
        /// </summary>
        public int Lower()
        {
            int ret = OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Lower(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Upper()
        {
            int ret = OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Upper(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsEmpty()
        {
            bool ret = OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_IsEmpty(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reverses the order of the native sequence in place; no new wrapper is created.
        /// </summary>
        public void Reverse()
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Reverse(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Swaps the elements at two indices of the same sequence.
        /// </summary>
        public void Exchange(int I, int J)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Exchange(swigCPtr, I, J);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Empties the sequence and passes theAllocator to the native call; a null allocator
        /// arrives as a zero pointer.
        /// </summary>
        public void Clear(NCollection_BaseAllocator theAllocator)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Clear__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theAllocator));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear()
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Clear__SWIG_1(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The returned wrapper borrows the native object that Assign returns and keeps this as its
        /// parent, so disposing it never deletes the native memory.
        /// </summary>
        public SelectMgr_SequenceOfOwner Assign(SelectMgr_SequenceOfOwner theOther)
        {
            SelectMgr_SequenceOfOwner ret = new SelectMgr_SequenceOfOwner(OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Assign(swigCPtr, SelectMgr_SequenceOfOwner.getCPtr(theOther)), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The position is given as an iterator's native pointer, so the iterator must come from
        /// this sequence.
        /// </summary>
        public void Remove(SelectMgr_SequenceOfOwner_Iterator thePosition)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Remove__SWIG_0(swigCPtr, SelectMgr_SequenceOfOwner_Iterator.getCPtr(thePosition));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Remove(int theIndex)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Remove__SWIG_1(swigCPtr, theIndex);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Removes every element from theFromIndex through theToIndex in one native call.
        /// </summary>
        public void Remove(int theFromIndex, int theToIndex)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The item is passed through Standard_Transient.getCPtr, so a null item reaches native
        /// code as a zero pointer.
        /// </summary>
        public void Append(SelectMgr_EntityOwner theItem)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Append__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only the native pointer of theSeq is passed; the ref variable itself is never reassigned
        /// here.
        /// </summary>
        public void Append(ref SelectMgr_SequenceOfOwner theSeq)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Append__SWIG_1(swigCPtr, SelectMgr_SequenceOfOwner.getCPtr(theSeq));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds at the front, the counterpart of the single-item Append.
        /// </summary>
        public void Prepend(SelectMgr_EntityOwner theItem)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Prepend__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(ref SelectMgr_SequenceOfOwner theSeq)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Prepend__SWIG_1(swigCPtr, SelectMgr_SequenceOfOwner.getCPtr(theSeq));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theIndex refers to positions before the insertion.
        /// </summary>
        public void InsertBefore(int theIndex, SelectMgr_EntityOwner theItem)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertBefore(int theIndex, ref SelectMgr_SequenceOfOwner theSeq)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_InsertBefore__SWIG_1(swigCPtr, theIndex, SelectMgr_SequenceOfOwner.getCPtr(theSeq));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Inserts after the element the given iterator currently points to.
        /// </summary>
        public void InsertAfter(SelectMgr_SequenceOfOwner_Iterator thePosition, SelectMgr_EntityOwner theItem)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_InsertAfter__SWIG_0(swigCPtr, SelectMgr_SequenceOfOwner_Iterator.getCPtr(thePosition), Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int theIndex, ref SelectMgr_SequenceOfOwner theSeq)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_InsertAfter__SWIG_1(swigCPtr, theIndex, SelectMgr_SequenceOfOwner.getCPtr(theSeq));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int theIndex, SelectMgr_EntityOwner theItem)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_InsertAfter__SWIG_2(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only theSeq's native pointer is passed, so theSeq must already wrap a native sequence.
        /// </summary>
        public void Split(int theIndex, ref SelectMgr_SequenceOfOwner theSeq)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Split(swigCPtr, theIndex, SelectMgr_SequenceOfOwner.getCPtr(theSeq));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes true as the ownership flag of the returned SelectMgr_EntityOwner wrapper, the
        /// same as ChangeLast, Value and ChangeValue.
        /// </summary>
        public SelectMgr_EntityOwner ChangeFirst()
        {
            SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_ChangeFirst(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public SelectMgr_EntityOwner ChangeLast()
        {
            SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_ChangeLast(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each call builds a new managed wrapper, so two calls for the same index return different
        /// .NET objects.
        /// </summary>
        public SelectMgr_EntityOwner Value(int theIndex)
        {
            SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Value(swigCPtr, theIndex), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public SelectMgr_EntityOwner ChangeValue(int theIndex)
        {
            SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_ChangeValue(swigCPtr, theIndex), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Replaces the element at theIndex; a null theItem reaches native code as a zero pointer.
        /// </summary>
        public void SetValue(int theIndex, SelectMgr_EntityOwner theItem)
        {
            OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
