/*
 * Wraps a native list of BOPDS_Pave items so .NET code can build, edit and enumerate it. Each
 * method forwards swigCPtr to an OCCwrapCSharpPINVOKE call and rethrows any exception the native
 * side left pending. Items returned by First, Last, Append, Prepend and the insert methods are
 * non-owning views into the list's native storage, and they hold the list as their parent so it
 * stays reachable while they exist. Enumeration goes through BOPDS_ListOfPave_Iterator, and
 * elementsAsList gathers that enumeration into a new managed List. Ownership, disposal and
 * finalization follow the same handle-and-flag pattern as the other wrappers in this namespace.
 */
namespace OCC
{
    namespace BOPDS
    {
        public class BOPDS_ListOfPave : global::System.Collections.Generic.IEnumerable<OCC.BOPDS.BOPDS_Pave>, System.IDisposable
        {
            /// <summary>
            /// Native list handle; it becomes IntPtr.Zero once Dispose has run.
            /// </summary>
            private System.Runtime.InteropServices.HandleRef swigCPtr;
            /// <summary>
            /// Only an owning wrapper deletes the native list; views returned from other calls are
            /// created with this false.
            /// </summary>
            protected bool swigCMemOwn;
            /// <summary>
            /// Anchors the owner of a borrowed list so its native memory stays alive while this
            /// view is reachable.
            /// </summary>
            protected object swigParent;
            public BOPDS_ListOfPave(global::System.IntPtr cPtr, bool cMemoryOwn)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            /// <summary>
            /// The parent is kept only when the pointer is borrowed, matching the rule used by the
            /// element accessors below.
            /// </summary>
            public BOPDS_ListOfPave(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
                if (!cMemoryOwn)
                {
                    swigParent = Parent;
                }
            }

            /// <summary>
            /// Null maps to a zero handle instead of throwing, so a null list argument reaches
            /// native code as a null pointer.
            /// </summary>
            public static System.Runtime.InteropServices.HandleRef getCPtr(BOPDS_ListOfPave obj)
            {
                return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }

            /// <summary>
            /// Routes finalization through Dispose, so an owning list left undisposed is still
            /// freed once it is collected.
            /// </summary>
            ~BOPDS_ListOfPave()
            {
                Dispose();
            }

            public virtual void Dispose()
            {
                lock (this)
                {
                    // A zero handle means the list was already released, which makes any further
                    // Dispose call a no-op apart from suppressing finalization.
                    if (swigCPtr.Handle != global::System.IntPtr.Zero)
                    {
                        if (swigCMemOwn)
                        {
                            // Clearing the flag first ensures the native delete happens at most
                            // once, even if Dispose runs again.
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_ListOfPave(swigCPtr);
                        }
                        // Non-owning views are detached here too, without freeing memory that
                        // belongs to another wrapper.
                        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }

                    global::System.GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Each call builds a fresh BOPDS_ListOfPave_Iterator over this list, so separate
            /// enumerations do not share a position.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<OCC.BOPDS.BOPDS_Pave> GetEnumerator()
            {
                return new OCC.BOPDS.BOPDS_ListOfPave_Iterator(this);
            }

            /// <summary>
            /// The non-generic enumerator is built the same way, so both foreach forms walk the
            /// same items.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            {
                return new OCC.BOPDS.BOPDS_ListOfPave_Iterator(this);
            }

            /// <summary>
            /// Each read enumerates the whole list again and returns a new List, so adding to or
            /// removing from that List never changes the native list.
            /// </summary>
            public global::System.Collections.Generic.List<OCC.BOPDS.BOPDS_Pave> elementsAsList
            {
                get
                {
                    // With an empty native list, the loop adds nothing and the getter returns an
                    // empty List rather than null.
                    System.Collections.Generic.List<OCC.BOPDS.BOPDS_Pave> elements = new System.Collections.Generic.List<OCC.BOPDS.BOPDS_Pave>();
                    foreach (OCC.BOPDS.BOPDS_Pave element in this)
                    {
                        elements.Add(element);
                    }

                    return elements;
                }
            }

            public BOPDS_ListOfPave() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_ListOfPave__SWIG_0(), true)
            {
                // The native constructor runs in the chained call, and its pending exception can
                // only be checked here, after the pointer is wrapped as owned.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <param name="theAllocator">The memory allocator to manage memory of node objects</param>
            public BOPDS_ListOfPave(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_ListOfPave__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true)
            {
                // The allocator passes through Standard_Transient.getCPtr; a null allocator
                // becomes a zero pointer.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Copy constructor
            /// </summary>
            public BOPDS_ListOfPave(OCC.BOPDS.BOPDS_ListOfPave theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_ListOfPave__SWIG_2(OCC.BOPDS.BOPDS_ListOfPave.getCPtr(theOther)), true)
            {
                // The new wrapper owns the list the native copy constructor returns; theOther
                // keeps its own native list.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Size - number of items
            /// </summary>
            public int Size()
            {
                // The count is read from the native list on every call and is never cached.
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Size(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Replace this list by the items of another list (theOther parameter)
            /// </summary>
            public OCC.BOPDS.BOPDS_ListOfPave Assign(OCC.BOPDS.BOPDS_ListOfPave theOther)
            {
                // The returned object is a non-owning wrapper with this list as parent, so
                // disposing it never deletes the list it refers to.
                OCC.BOPDS.BOPDS_ListOfPave ret = new OCC.BOPDS.BOPDS_ListOfPave(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Assign(swigCPtr, OCC.BOPDS.BOPDS_ListOfPave.getCPtr(theOther)), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator)
            {
                // This overload also passes an allocator handle, while the parameterless Clear
                // calls a separate native entry point.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Clear()
            {
                // Calls the native clear without an allocator argument.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Clear__SWIG_1(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.BOPDS.BOPDS_Pave First()
            {
                // The result is a view into the list's first node, not a separate copy, so later
                // removal of that item leaves it pointing at native memory the list no longer
                // manages.
                OCC.BOPDS.BOPDS_Pave ret = new OCC.BOPDS.BOPDS_Pave(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_First(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public OCC.BOPDS.BOPDS_Pave Last()
            {
                // Like First, this returns a non-owning view into the list's storage with the list
                // as parent.
                OCC.BOPDS.BOPDS_Pave ret = new OCC.BOPDS.BOPDS_Pave(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Last(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public OCC.BOPDS.BOPDS_Pave Append(OCC.BOPDS.BOPDS_Pave theItem)
            {
                // The returned wrapper refers to the item stored in the list, not to theItem, and
                // does not own it.
                OCC.BOPDS.BOPDS_Pave ret = new OCC.BOPDS.BOPDS_Pave(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Append__SWIG_0(swigCPtr, OCC.BOPDS.BOPDS_Pave.getCPtr(theItem)), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void Append(OCC.BOPDS.BOPDS_Pave theItem, OCC.BOPDS.BOPDS_ListOfPave_Iterator theIter)
            {
                // The iterator's handle is passed along with the item, so the native call can act
                // on that iterator object.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Append__SWIG_1(swigCPtr, OCC.BOPDS.BOPDS_Pave.getCPtr(theItem), OCC.BOPDS.BOPDS_ListOfPave_Iterator.getCPtr(theIter));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Append(ref OCC.BOPDS.BOPDS_ListOfPave theOther)
            {
                // Although theOther is passed by ref, the C# variable is never reassigned here;
                // only its handle crosses the boundary, and any native change shows through that
                // same object.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Append__SWIG_2(swigCPtr, OCC.BOPDS.BOPDS_ListOfPave.getCPtr(theOther));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.BOPDS.BOPDS_Pave Prepend(OCC.BOPDS.BOPDS_Pave theItem)
            {
                // As with Append, the returned wrapper is a non-owning view of the stored item,
                // anchored to this list.
                OCC.BOPDS.BOPDS_Pave ret = new OCC.BOPDS.BOPDS_Pave(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Prepend__SWIG_0(swigCPtr, OCC.BOPDS.BOPDS_Pave.getCPtr(theItem)), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void Prepend(ref OCC.BOPDS.BOPDS_ListOfPave theOther)
            {
                // The ref on theOther is not used to replace the caller's variable; only the
                // handle is forwarded.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Prepend__SWIG_1(swigCPtr, OCC.BOPDS.BOPDS_ListOfPave.getCPtr(theOther));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void RemoveFirst()
            {
                // Forwards to the native list; this wrapper does not check for an empty list
                // before the call.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_RemoveFirst(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Remove(OCC.BOPDS.BOPDS_ListOfPave_Iterator theIter)
            {
                // The position to remove comes from theIter's native handle, so that iterator must
                // belong to this list.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Remove(swigCPtr, OCC.BOPDS.BOPDS_ListOfPave_Iterator.getCPtr(theIter));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.BOPDS.BOPDS_Pave InsertBefore(OCC.BOPDS.BOPDS_Pave theItem, OCC.BOPDS.BOPDS_ListOfPave_Iterator theIter)
            {
                // The new item is placed relative to theIter's position, and the result is a
                // non-owning view of the stored item.
                OCC.BOPDS.BOPDS_Pave ret = new OCC.BOPDS.BOPDS_Pave(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_InsertBefore__SWIG_0(swigCPtr, OCC.BOPDS.BOPDS_Pave.getCPtr(theItem), OCC.BOPDS.BOPDS_ListOfPave_Iterator.getCPtr(theIter)), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void InsertBefore(ref OCC.BOPDS.BOPDS_ListOfPave theOther, OCC.BOPDS.BOPDS_ListOfPave_Iterator theIter)
            {
                // The other list and the position both travel as native handles; the ref variable
                // itself stays unchanged here.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_InsertBefore__SWIG_1(swigCPtr, OCC.BOPDS.BOPDS_ListOfPave.getCPtr(theOther), OCC.BOPDS.BOPDS_ListOfPave_Iterator.getCPtr(theIter));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.BOPDS.BOPDS_Pave InsertAfter(OCC.BOPDS.BOPDS_Pave theItem, OCC.BOPDS.BOPDS_ListOfPave_Iterator theIter)
            {
                // The result is a view of the item stored after theIter's position, with this list
                // as parent.
                OCC.BOPDS.BOPDS_Pave ret = new OCC.BOPDS.BOPDS_Pave(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_InsertAfter__SWIG_0(swigCPtr, OCC.BOPDS.BOPDS_Pave.getCPtr(theItem), OCC.BOPDS.BOPDS_ListOfPave_Iterator.getCPtr(theIter)), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void InsertAfter(ref OCC.BOPDS.BOPDS_ListOfPave theOther, OCC.BOPDS.BOPDS_ListOfPave_Iterator theIter)
            {
                // Only handles are forwarded; the caller's theOther variable is never reassigned
                // by this method.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_InsertAfter__SWIG_1(swigCPtr, OCC.BOPDS.BOPDS_ListOfPave.getCPtr(theOther), OCC.BOPDS.BOPDS_ListOfPave_Iterator.getCPtr(theIter));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Reverse()
            {
                // The items are reversed in native storage, so existing views returned by First or
                // Last still refer to the same nodes.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPave_Reverse(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
    }
}
