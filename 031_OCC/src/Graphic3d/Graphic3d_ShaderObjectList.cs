using OCC.Standard;
using OCC.NCollection;
using OCC.SWIG;
using System;
using System.Runtime.InteropServices;

namespace OCC.Graphic3d {
    using BaseList = System.Collections.Generic.IEnumerable<Graphic3d_ShaderObject>;

    /// <summary>
    /// <p>Purpose: Simple sequence (list)for single linked list.
    /// This sequence is used in handle and for <br>
    /// the internaly way . the fonctionalities of such sequences are: <br>
    /// - add an item in first, last, before or after current position; <br>
    /// - cut the sequence given a position of an item. it can be save in this <br>
    /// case it return the sequence but in contrary, that is in position is not saving,
    /// the element are deleted; <br>
    /// - etc. <br>
    /// It ios that is why we have methods and operator like what is done <br>
    /// in a single list. <br>
    /// A list implementation has better performances than an array when items <br>
    /// are often inserted or removed; <br>
    /// A sequence is chosen when no random access is required<br>
    /// (see ProfileSequence for an exemple).</p>
    /// </summary>
    public class Graphic3d_ShaderObjectList : BaseList, IDisposable {
		
        /// <summary>
        /// Native pointer wrapped in a HandleRef so the GC keeps this wrapper alive for the length
        /// of each P/Invoke call that receives it; it is reset to zero once the native object is
        /// released.
        /// </summary>
        private HandleRef swigCPtr;
		
        /// <summary>
        /// True only when this wrapper created or took over the native list and must delete it;
        /// wrappers returned by Assign are built with false and never delete the storage they point
        /// at.
        /// </summary>
        protected bool swigCMemOwn;

        // Parent object is used to keep parent alive and prevent its finalization. 
        // It is important when the object, does not own this memory, 
        // and relies on the parent's finalization 
        // (C# destructors are expensive becasue of the GC queue, 
        // no need to put heavy users like wrappers into the queue). 
        protected object swigParent;

        /// <summary>
        /// Used for views into memory owned by another object: Parent is stored only when
        /// cMemoryOwn is false, so the parent cannot be finalized while this view is still
        /// reachable.
        /// </summary>
        public Graphic3d_ShaderObjectList(IntPtr cPtr, bool cMemoryOwn, object Parent) { 
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
                swigParent = Parent;
        }

        /// <summary>
        /// No parent is kept here, so with cMemoryOwn false the caller must keep the real owner
        /// alive for as long as this wrapper is used.
        /// </summary>
        public Graphic3d_ShaderObjectList(IntPtr cPtr, bool cMemoryOwn) { 
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper becomes a zero handle rather than throwing, so the native side receives a
        /// null pointer for a null argument.
        /// </summary>
        public static HandleRef getCPtr(Graphic3d_ShaderObjectList obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The finalizer runs only for wrappers that were never disposed; Dispose suppresses it
        /// afterwards.
        /// </summary>
        ~Graphic3d_ShaderObjectList() {
            Dispose();
        }
		
        /// <summary>
        /// Safe to call more than once: the first call zeroes the handle, so later calls skip the
        /// native delete and only suppress finalization again.
        /// </summary>
        public virtual void Dispose() {
            // Locking serializes an explicit Dispose against the finalizer thread, so the native
            // delete cannot run twice.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    // The flag is cleared before the delete so a second entry into this block,
                    // even after an exception in the delete, never frees the same memory again.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_Graphic3d_ShaderObjectList(swigCPtr);
                    }
                    // The handle is zeroed even for non-owned memory, so any later call passes a
                    // null pointer instead of a dangling one.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
		/// Returns collection iterator. Go to first element.
		/// </summary>
		public System.Collections.Generic.IEnumerator<Graphic3d_ShaderObject> GetEnumerator() {
            // Each enumeration gets a fresh native iterator that starts before the first element;
            // modifying the list during a foreach is not guarded here.
            return new Graphic3d_ShaderObjectList_Iterator(this);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return new Graphic3d_ShaderObjectList_Iterator(this);
        }

        /// <summary>
        /// Query sequence as list.
        /// </summary>
        public System.Collections.Generic.List<Graphic3d_ShaderObject> elementsAsList {
            // Builds a new managed List on every read by walking the whole native list, so
            // repeated access costs O(n) each time; an empty list gives an empty List, not null.
            get{ 
                var aList = new System.Collections.Generic.List<Graphic3d_ShaderObject>();
                foreach (Graphic3d_ShaderObject item in this) {
                    aList.Add (item);
                }
                return aList;
            }
        }

        /// <summary>
        /// Every constructor checks for a pending native exception right after the native call and
        /// rethrows it in C#; dropping that check would leave the error to surface at some
        /// unrelated later call.
        /// </summary>
        public Graphic3d_ShaderObjectList() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderObjectList__SWIG_0(), true) {
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
		
        /// <summary>
        /// Allocator is passed through as a Standard_Transient pointer; a null allocator arrives as
        /// a zero handle.
        /// </summary>
        public Graphic3d_ShaderObjectList(NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderObjectList__SWIG_1(Standard_Transient.getCPtr(theAllocator)), true) {
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copy constructors
        /// </summary>
		/// <param name="theOther">the One look at the begining ( with all its elemnts)</param>
        public Graphic3d_ShaderObjectList(Graphic3d_ShaderObjectList theOther) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderObjectList__SWIG_2(getCPtr(theOther)), true) {
			// The new wrapper owns its native copy, so disposing theOther afterwards does not
			// affect it.
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Size query (theoretical).
        /// Actually it is calculating the length of the sequence.
        /// That is why we advise to avoid using it, although it has been
        /// kept for compatibility reasons.
        /// Use the construction ITerator and More property in order to know
        /// if the end has been reached.
        /// </summary>
        public int Size() {
            // Walks the list to count its elements, so this is O(n) per call; Length is the
            // intended way to get the count.
            int ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Size(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// size query
        /// </summary>
        public int Length() {
            int ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Length(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Actually return 1.
        /// </summary>
        public int Lower() {
            // Indices used by Value, SetValue, Remove, Exchange, InsertBefore/After and Split are
            // 1-based, running from Lower to Upper; for example, with 3 items the valid range is
            // 1..3.
            int ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Lower(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// returns the size of the sequence.
        /// </summary>
        public int Upper() {
            int ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Upper(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns true is the sequence is empty.
        /// </summary>
        public bool IsEmpty() {
            bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_IsEmpty(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// reversing the sequence.
        /// </summary>
        public void Reverse() {
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Reverse(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// moves the item at index position I to J and vice versa at the same time.
        /// </summary>
        /// <param name="I">first item</param>
        /// <param name="J">second item</param>
        public void Exchange(int I, int J) {
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Exchange(swigCPtr, I, J);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// destroying all the sequence.
        /// </summary>
		/// <param name="theAllocator">the Allocator</param>
        public void Clear(NCollection_BaseAllocator theAllocator) {
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Clear__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theAllocator));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// destroying all the sequence with default allocator.
        /// </summary>
        public void Clear() {
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Clear__SWIG_1(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

		/// <summary>
		/// Set a sequence whose items are items of theOther param.
		/// </summary>
        public Graphic3d_ShaderObjectList Assign(Graphic3d_ShaderObjectList theOther) {
            // The result is a non-owning view of this same native list, created with this as its
            // parent; disposing it never frees the list, and this object must stay undisposed
            // while it is in use.
            Graphic3d_ShaderObjectList ret = new Graphic3d_ShaderObjectList(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Assign(swigCPtr, Graphic3d_ShaderObjectList.getCPtr(theOther)), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// remove one item in the sequence, given its position (theIter).
        /// </summary>
        /// <param name="thePosition">iterator</param>
        public void Remove(Graphic3d_ShaderObjectList_Iterator thePosition) {
            // thePosition must be an iterator created over this list.
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Remove__SWIG_0(swigCPtr, Graphic3d_ShaderObjectList_Iterator.getCPtr(thePosition));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// remove one item in the sequence, given its position (theIter).
        /// </summary>
        /// <param name="theIndex">index in the set.</param>
        public void Remove(int theIndex) {
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Remove__SWIG_1(swigCPtr, theIndex);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// remove all the items between two given positions included.
        /// </summary>
        /// <param name="theFromIndex">index of first item.</param>
        /// <param name="theToIndex">index of last item.</param>
        public void Remove(int theFromIndex, int theToIndex) {
            // Both ends are included, so Remove(2, 4) on a 5-item list drops 3 items and leaves 2.
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }


        /// <summary>
        /// Append one item at the end of the sequence.
        /// </summary>
        /// <param name="theItem">the item wwe add in the last element</param>
        public void Append(Graphic3d_ShaderObject theItem) {
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Append__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// append a sequence at the end of the current sequence. theSeq is
        /// cleared from all its elements.
		/// that s mean that actually that it is concatenate the two lists 
		/// and theSeq is Empty. 
        /// </summary>
		/// <param name="theSeq">the list yo welad at the end of the current list</param>
        public void Append(ref Graphic3d_ShaderObjectList theSeq) {
            // The items are moved, not copied: theSeq is empty afterwards but its wrapper stays
            // valid and owned. The ref parameter is never reassigned.
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Append__SWIG_1(swigCPtr, getCPtr(theSeq));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// add an item at the begining of the current sequence.
        /// </summary>
        /// <param name="theItem">the item We want to add in the first element</param>
        public void Prepend(Graphic3d_ShaderObject theItem) {
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Prepend__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

		/// <summary>
		/// add a sequence in the begining of the current sequence
		/// </summary>
        public void Prepend(ref Graphic3d_ShaderObjectList theSeq) {
            // As with Append, the items are moved out of theSeq, which is left empty.
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Prepend__SWIG_1(swigCPtr, getCPtr(theSeq));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// add one item in the sequence before the position theIndex.
        /// rais if take bound.
        /// </summary>
        /// <param name="theIndex">the Index where we want to insert this item</param>
		/// <param name="theItem">the item We want to put</param>
        public void InsertBefore(int theIndex, Graphic3d_ShaderObject theItem) {
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

		/// <summary>
		/// add a sequence theSeq before the position theIndex.
		/// </summary>
		/// <param name="theIndex">the index where we want to insert the list theSeq</param>
		/// <param name="theSeq">the Sequence we want to insert</param>
        public void InsertBefore(int theIndex, ref Graphic3d_ShaderObjectList theSeq) {
            // Elements of theSeq are moved in and theSeq ends up empty.
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_InsertBefore__SWIG_1(swigCPtr, theIndex, getCPtr(theSeq));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// add one item in the sequence after the position theIter.
        /// raises if theIter is not a valid iterator of <me>.
        /// </summary>
        /// <param name="thePosition">Position after which we want to insert the current item in the list</param>
        /// <param name="theItem">item we want to insert</param>
        public void InsertAfter(Graphic3d_ShaderObjectList_Iterator thePosition, Graphic3d_ShaderObject theItem) {
            // thePosition must be a valid iterator over this list.
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_InsertAfter__SWIG_0(swigCPtr, Graphic3d_ShaderObjectList_Iterator.getCPtr(thePosition), Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

		/// <summary>
		/// add a sequence after the position theIndex.
		/// </summary>
		/// <param name="theIndex">Position after which we want to insert the current sequence in the list</param>
		/// <param name="theSeq">Sequence we want to insert</param>
        public void InsertAfter(int theIndex, ref Graphic3d_ShaderObjectList theSeq) {
            // Elements of theSeq are moved in and theSeq ends up empty.
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_InsertAfter__SWIG_1(swigCPtr, theIndex, getCPtr(theSeq));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// add one item in the sequence after the position theIndex.
        /// raise if theIndex > Length.
        /// </summary>
		/// <param name="theIndex">index of the sequence</param>
		/// <param name="theItem">the item We want to put</param>
        public void InsertAfter(int theIndex, Graphic3d_ShaderObject theItem) {
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_InsertAfter__SWIG_2(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// cut this sequence in two parts, the second cutting position is
        /// given by the index position, the second part is sored in theSeq.
        /// </summary>
        /// <param name="theIndex">index of the element that is the Cut index</param>
        /// <param name="theSeq">the list that allows us to receive the second part of the list</param>
        public void Split(int theIndex, ref Graphic3d_ShaderObjectList theSeq) {
            // Items after the cut position are moved into theSeq and this list keeps the front
            // part; the ref parameter itself is never reassigned.
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Split(swigCPtr, theIndex, getCPtr(theSeq));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copy the first element of the list
        /// </summary>
        public Graphic3d_ShaderObject ChangeFirst() {
            // The returned wrapper is created as an owner of the pointer the native call hands
            // back. The same pattern is used by ChangeLast, Value and ChangeValue.
            Graphic3d_ShaderObject ret = new Graphic3d_ShaderObject(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_ChangeFirst(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// copy the last element of the list
        /// </summary>
        public Graphic3d_ShaderObject ChangeLast() {
            Graphic3d_ShaderObject ret = new Graphic3d_ShaderObject(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_ChangeLast(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// give the wanted value.
        /// </summary>
        /// <param name="theIndex">Index of the element we want to recopuer (give back)</param>
        public Graphic3d_ShaderObject Value(int theIndex) {
            // theIndex is 1-based, from Lower to Upper.
            Graphic3d_ShaderObject ret = new Graphic3d_ShaderObject(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_Value(swigCPtr, theIndex), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }


        /// <summary>
        /// give the wanted value.
        /// </summary>
        /// <param name="theIndex">Index of the element we want to recopuer (give back)</param>
        public Graphic3d_ShaderObject ChangeValue(int theIndex) {
            Graphic3d_ShaderObject ret = new Graphic3d_ShaderObject(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_ChangeValue(swigCPtr, theIndex), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// <p> changes the item at position theIndex. raises if theIndex greater than the sequence length.<br>
		/// Purpose: Simple sequence (list) for single linked list.</p>
        /// </summary>
        public void SetValue(int theIndex, Graphic3d_ShaderObject theItem) {
            // theIndex is 1-based and must not exceed Length.
            OCCwrapCSharpPINVOKE.Graphic3d_ShaderObjectList_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
