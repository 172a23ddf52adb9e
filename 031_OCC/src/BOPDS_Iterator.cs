/*
 * Wraps a native BOPDS_Iterator behind a managed handle so .NET code can walk the pairs of
 * interfering shapes. Every public method passes swigCPtr to a matching OCCwrapCSharpPINVOKE entry
 * point and then rethrows any exception the native side left pending, so a native failure surfaces
 * as a managed exception right after the call. Pairs are read by calling Initialize with two shape
 * types, then More, Value and Next, which all act on the same native iterator state. The native
 * object is deleted only by a wrapper that owns it, through Dispose or the finalizer.
 */
namespace OCC
{
    namespace BOPDS
    {
        /// <summary>
        /// the class BOPDS_Iterator provides the functionality that iterates the Pairs of interfering shapes.
        /// </summary>
        public class BOPDS_Iterator : System.IDisposable
        {
            /// <summary>
            /// Handle to the native iterator; it is reset to IntPtr.Zero after disposal, so any
            /// later call passes a null native pointer.
            /// </summary>
            private System.Runtime.InteropServices.HandleRef swigCPtr;
            /// <summary>
            /// When true, Dispose deletes the native object; wrappers built over borrowed pointers
            /// leave it false and never free the memory.
            /// </summary>
            protected bool swigCMemOwn;
            /// <summary>
            /// Holds the owning wrapper of a borrowed pointer so that owner is not collected, and
            /// its native memory freed, while this wrapper is still reachable.
            /// </summary>
            protected object swigParent;
            /// <summary>
            /// Adopts an existing native pointer; cMemoryOwn decides whether this wrapper becomes
            /// responsible for deleting it.
            /// </summary>
            public BOPDS_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            public BOPDS_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
                // The parent is stored only for non-owning wrappers, because an owning wrapper
                // keeps its own native memory alive and needs no anchor.
                if (!cMemoryOwn)
                {
                    swigParent = Parent;
                }
            }

            /// <summary>
            /// A null wrapper maps to a zero handle, so passing null to a method sends a null
            /// pointer to the native call rather than throwing here.
            /// </summary>
            public static System.Runtime.InteropServices.HandleRef getCPtr(BOPDS_Iterator obj)
            {
                return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }

            /// <summary>
            /// The finalizer runs the same Dispose path, so an owning wrapper that was never
            /// disposed still releases its native object once it is collected.
            /// </summary>
            ~BOPDS_Iterator()
            {
                Dispose();
            }

            /// <summary>
            /// Disposal is idempotent: the first call deletes the native object if owned and zeroes
            /// the handle, and later calls find a zero handle and only suppress finalization.
            /// </summary>
            public virtual void Dispose()
            {
                lock (this)
                {
                    if (swigCPtr.Handle != global::System.IntPtr.Zero)
                    {
                        if (swigCMemOwn)
                        {
                            // The ownership flag is cleared before the native delete, so a
                            // repeated or concurrent Dispose cannot delete the same object twice.
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_Iterator(swigCPtr);
                        }
                        // The handle is zeroed even for non-owning wrappers, which detaches them
                        // from native memory they never freed.
                        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }

                    // With the wrapper already released, the finalizer is suppressed so it does
                    // not repeat this work later.
                    global::System.GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Empty constructor.
            /// </summary>
            public BOPDS_Iterator() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_Iterator__SWIG_0(), true)
            {
                // The native constructor runs in the chained call, so any exception it left
                // pending is checked only here, after the pointer has been wrapped as owned.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Constructor
            /// </summary>
            public BOPDS_Iterator(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_Iterator__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true)
            {
                // The allocator's handle is taken through Standard_Transient.getCPtr; a null
                // allocator becomes a zero pointer.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Sets the Data Structure for the iterator.
            /// </summary>
            public void SetDS(OCC.BOPDS.BOPDS_DS pDS)
            {
                // Only the data structure's handle is passed; the wrapper keeps no managed
                // reference to pDS, so the caller must keep that object alive for as long as the
                // iterator uses it.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_SetDS(swigCPtr, OCC.BOPDS.BOPDS_DS.getCPtr(pDS));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Returns the Data Structure the iterator works with.
            /// </summary>
            public OCC.BOPDS.BOPDS_DS DS()
            {
                // The result is a non-owning view with this iterator as its parent: disposing it
                // never deletes the data structure, and it keeps this iterator reachable.
                OCC.BOPDS.BOPDS_DS ret = new OCC.BOPDS.BOPDS_DS(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_DS(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Initializes an iteration process
            /// </summary>
            public void Initialize(OCC.TopAbs.TopAbs_ShapeEnum theType1, OCC.TopAbs.TopAbs_ShapeEnum theType2)
            {
                // Both shape types cross the boundary as their int values, so the enum members
                // must match the native enumeration order.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_Initialize(swigCPtr, (int)theType1, (int)theType2);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Reports whether the native iterator still holds a current pair; Value and Next act
            /// on that same position.
            /// </summary>
            public bool More()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_More(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Moves on
            /// </summary>
            public void Next()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_Next(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Returns the Indices of shapes that interfere
            /// </summary>
            public void Value(ref int theIndex1, ref int theIndex2)
            {
                // The native call writes the two shape indices into the caller's variables, so
                // their incoming values are overwritten.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_Value(swigCPtr, ref theIndex1, ref theIndex2);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Each Prepare overload calls its own native entry point, so any value for an omitted
            /// argument is supplied on the native side, not in C#.
            /// </summary>
            public virtual void Prepare(OCC.IntTools.IntTools_Context theCtx, bool theCheckOBB, double theFuzzyValue)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_Prepare__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), theCheckOBB, theFuzzyValue);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public virtual void Prepare(OCC.IntTools.IntTools_Context theCtx, bool theCheckOBB)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_Prepare__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), theCheckOBB);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// The context reaches native code through Standard_Transient.getCPtr; a null context
            /// becomes a zero pointer.
            /// </summary>
            public virtual void Prepare(OCC.IntTools.IntTools_Context theCtx)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_Prepare__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Calls the native overload that takes no context, check flag or fuzzy value.
            /// </summary>
            public virtual void Prepare()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_Prepare__SWIG_3(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Sets the indices of extended sub-shapes.
            /// As this sub-shape belong to more than one entity, it will treated as arguments of operation
            /// together with sub-shape that it extends, so no interference checks will be done for the
            /// sub-shape that is present in this map.
            /// In addition an additional common block will be added between extension and extended sub-shape.
            /// </summary>
            public void IntersectExt(OCC.TColStd.TColStd_MapOfInteger theIndicies)
            {
                // Only the map's handle crosses the boundary; the indices are read by the native
                // iterator from that map.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_IntersectExt(swigCPtr, OCC.TColStd.TColStd_MapOfInteger.getCPtr(theIndicies));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Returns the number of expected pairs for processing.
            /// </summary>
            public int ExpectedLength()
            {
                // The count comes directly from the native iterator, so it reflects whatever state
                // the earlier Prepare and Initialize calls left there.
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_ExpectedLength(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// returns length of the block to  be treated by one task at parallel execution
            /// </summary>
            public int BlockLength()
            {
                // The value is read from the native side on each call and is not cached in the
                // wrapper.
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_BlockLength(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// sets flag for parallel execution
            /// </summary>
            public void SetRunParallel(bool theFlag)
            {
                // The flag is stored in the native iterator; RunParallel reads it back from there.
                OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_SetRunParallel(swigCPtr, theFlag);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// returns flag for parallel processing
            /// </summary>
            public bool RunParallel()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_RunParallel(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Static, so no iterator handle is passed and the count does not depend on any
            /// instance.
            /// </summary>
            public static int NbExtInterfs()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_Iterator_NbExtInterfs();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }
    }
}
