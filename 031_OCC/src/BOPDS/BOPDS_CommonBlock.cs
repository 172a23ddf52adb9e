/*
 * Wraps a native common-block object so managed code can add or set pave blocks and integer face
 * indices, read them back as lists, and test membership with Contains and the IsPaveBlockOn
 * checks. Every member that calls into native code passes the wrapper's swigCPtr handle to a
 * P/Invoke entry point. Right after that call returns, it rethrows any exception the native side
 * left pending, so a native failure surfaces in the calling method. Returned objects differ in
 * ownership: the two list accessors hand back non-owning wrappers that are given this block, while
 * single pave blocks, downcasts and type objects come back as owning wrappers. Static members give
 * the type name, the type object and downcasting without an instance.
 */
using System;

namespace OCC.BOPDS
{
    public class BOPDS_CommonBlock : OCC.Standard.Standard_Transient
    {
        /// <summary>
        /// Hands the native pointer and ownership flag to the base unchanged; the public
        /// constructors and DownCast reach it with true, so those wrappers own what they point to.
        /// </summary>
        public BOPDS_CommonBlock(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Overridden with an empty body, so this type adds no cleanup of its own beyond what the
        /// base class does.
        /// </summary>
        protected override void disposeUnused()
        {
        }

        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        /// <summary>
        /// Creates a fresh native block owned by this wrapper; the pending-exception check has to
        /// sit in the body because a constructor initializer cannot run statements before chaining.
        /// </summary>
        public BOPDS_CommonBlock() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_CommonBlock__SWIG_0(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Like the default constructor, but the native block is created with the allocator's
        /// native handle, taken through Standard_Transient.getCPtr.
        /// </summary>
        public BOPDS_CommonBlock(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_CommonBlock__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The pave block is passed only by its native handle; this wrapper keeps no reference to
        /// the managed aPB object.
        /// </summary>
        public void AddPaveBlock(BOPDS.BOPDS_PaveBlock aPB)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_AddPaveBlock(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aPB));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Unlike AddPaveBlock, which passes one handle, this passes a whole native list pointer
        /// obtained from BOPDS_ListOfPaveBlock.getCPtr.
        /// </summary>
        public void SetPaveBlocks(BOPDS_ListOfPaveBlock aLPB)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_SetPaveBlocks(swigCPtr, BOPDS.BOPDS_ListOfPaveBlock.getCPtr(aLPB));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Faces are identified by plain int indices rather than wrappers, so no handle conversion
        /// is needed.
        /// </summary>
        public void AddFace(int aF)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_AddFace(swigCPtr, aF);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetFaces(OCC.TColStd.TColStd_ListOfInteger aLF)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_SetFaces(swigCPtr, OCC.TColStd.TColStd_ListOfInteger.getCPtr(aLF));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// aLF is declared ref, but this method never reassigns it; only its native pointer is
        /// passed, so any effect lands in the native list the caller already holds.
        /// </summary>
        public void AppendFaces(ref OCC.TColStd.TColStd_ListOfInteger aLF)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_AppendFaces(swigCPtr, OCC.TColStd.TColStd_ListOfInteger.getCPtr(aLF));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BOPDS_ListOfPaveBlock PaveBlocks()
        {
            // Ownership false plus this block as the third argument: the returned list wrapper
            // does not own the native list, so disposing it leaves the block's data in place.
            BOPDS_ListOfPaveBlock ret = new BOPDS_ListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_PaveBlocks(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.TColStd.TColStd_ListOfInteger Faces()
        {
            // Same non-owning pattern as PaveBlocks, applied to the integer face list.
            OCC.TColStd.TColStd_ListOfInteger ret = new OCC.TColStd.TColStd_ListOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_Faces(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public BOPDS_PaveBlock PaveBlock1()
        {
            // Unlike the list accessors, this pave block wrapper is created owning its native
            // object and is not given this block.
            BOPDS_PaveBlock ret = new BOPDS_PaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_PaveBlock1(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public BOPDS_PaveBlock PaveBlockOnEdge(int theIndex)
        {
            // theIndex is forwarded unchanged; any validation happens natively and would show up
            // through the pending-exception check below.
            BOPDS_PaveBlock ret = new BOPDS_PaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_PaveBlockOnEdge(swigCPtr, theIndex), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsPaveBlockOnFace(int theIndex)
        {
            // Returns the native bool directly; like IsPaveBlockOnEdge below, the int index gets
            // no managed-side checks.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_IsPaveBlockOnFace(swigCPtr, theIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsPaveBlockOnEdge(int theIndex)
        {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_IsPaveBlockOnEdge(swigCPtr, theIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool Contains(BOPDS.BOPDS_PaveBlock thePB)
        {
            // Two Contains overloads are chosen by argument type at compile time: a pave block
            // handle goes to the __SWIG_0 entry point, an int to __SWIG_1.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_Contains__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePB));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool Contains(int theF)
        {
            // An int argument always selects this overload, so an index never reaches the
            // pave-block version.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_Contains__SWIG_1(swigCPtr, theF);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetEdge(int theEdge)
        {
            // The edge index is stored only on the native side; Edge reads it back through another
            // native call, and nothing is cached in managed code.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_SetEdge(swigCPtr, theEdge);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Edge()
        {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_Edge(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Dump()
        {
            // Nothing is returned to managed code; the output goes wherever the native Dump writes
            // it.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_Dump(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRealPaveBlock(BOPDS.BOPDS_PaveBlock thePB)
        {
            // The pave block is passed by native handle, as in AddPaveBlock.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_SetRealPaveBlock(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePB));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetTolerance(double theTol)
        {
            // The double is passed as is; Tolerance below reads it back from native state.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_SetTolerance(swigCPtr, theTol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public double Tolerance()
        {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_Tolerance(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static string get_type_name()
        {
            // Static, so no instance or swigCPtr is needed; the string comes straight from the
            // native layer.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static BOPDS_CommonBlock DownCast(OCC.Standard.Standard_Transient T)
        {
            // Always builds a new owning wrapper around whatever pointer the native downcast
            // returns, so the managed result is never null.
            BOPDS_CommonBlock ret = new BOPDS_CommonBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.Standard.Standard_Type TypeOf()
        {
            // Returns an owning Standard_Type wrapper for this class, again without needing an
            // instance.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_CommonBlock_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
