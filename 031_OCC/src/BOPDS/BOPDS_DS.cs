/*
 * Wraps a native BOPDS_DS object behind a HandleRef so that managed code can build and query it
 * through the OCCwrapCSharpPINVOKE entry points. Each instance method passes swigCPtr to a native
 * function, then checks SWIGPendingException and rethrows any error the native side recorded
 * before it returns a value. Results come back in two forms. Some are owning wrappers (Allocator,
 * Shape, CommonBlock, RealPaveBlock) that delete their own native object when disposed. The rest
 * are non-owning views that keep this object as their parent. Lifetime is handled by Dispose,
 * which the finalizer also calls, and it deletes the native object only when this wrapper owns it.
 */
namespace OCC.BOPDS {
    using System;
    using System.Runtime.InteropServices;
    
    public class BOPDS_DS : IDisposable {
        /// <summary>
        /// Pointer to the paired native object. HandleRef keeps this wrapper reachable until each
        /// P/Invoke call that receives it has returned. Dispose replaces it with a zero handle, and
        /// any method called after that passes a null pointer to native code.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// True when this wrapper must delete the native object. Dispose clears it before the
        /// delete, so the delete runs at most once.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Set only for non-owning wrappers. Holding the parent stops it from being collected and
        /// finalized while this wrapper still refers to native data that the parent's object
        /// manages.
        /// </summary>
        protected object swigParent;
        
        /// <summary>
        /// Wraps an existing native pointer. Pass cMemoryOwn as true only when nothing else will
        /// delete that pointer, because Dispose or the finalizer will then delete it.
        /// </summary>
        public BOPDS_DS(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Used for views into another wrapper's native data. The parent is stored only when
        /// cMemoryOwn is false, since an owning wrapper does not depend on another object staying
        /// alive.
        /// </summary>
        public BOPDS_DS(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }
        
        /// <summary>
        /// Converts a wrapper into the handle the native entry points expect. A null wrapper
        /// becomes a zero handle, so native code receives a null pointer instead of a
        /// NullReferenceException being raised here.
        /// </summary>
        public static HandleRef getCPtr(BOPDS_DS obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs only if the caller never disposed the object, because Dispose suppresses
        /// finalization. It routes through Dispose so that an owned native object is still deleted.
        /// </summary>
        ~BOPDS_DS() {
            Dispose();
        }
        
        /// <summary>
        /// Repeat calls are harmless. After the first call the handle is zero and the owner flag is
        /// false, so later calls skip the delete. Non-owning wrappers only drop their handle and
        /// never delete anything.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        // Cleared before the native delete, so a second Dispose cannot delete the
                        // same object again, including one reached through the finalizer.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_DS(swigCPtr);
                    }
                    // Runs for owning and non-owning wrappers alike and detaches this wrapper from
                    // the native object.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // The native object has already been released or detached, so a later finalizer
                // run would have nothing to do.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Creates a new native structure and marks this wrapper as its owner. The
        /// pending-exception check runs only after the chained constructor has stored the pointer
        /// and the ownership flag.
        /// </summary>
        public BOPDS_DS() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_DS__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the default constructor, but the native structure receives an allocator. The
        /// allocator is converted through Standard_Transient.getCPtr, so a null allocator becomes a
        /// zero handle.
        /// </summary>
        public BOPDS_DS(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_DS__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_Clear(swigCPtr);
            // This check follows every native call in the class. The native side records an error
            // instead of throwing across the boundary, and Retrieve turns that error into a
            // managed exception. Without the check, a failed call would look successful.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.NCollection.NCollection_BaseAllocator Allocator() {
            // The allocator wrapper is created as owning and keeps no parent reference. Disposing
            // it deletes the native object it wraps, whether or not this structure is still alive.
            OCC.NCollection.NCollection_BaseAllocator ret = new OCC.NCollection.NCollection_BaseAllocator(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_Allocator(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetArguments(OCC.TopTools.TopTools_ListOfShape theLS) {
            // The list goes to native code as a pointer from getCPtr, and a null list becomes a
            // zero handle.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_SetArguments(swigCPtr, OCC.TopTools.TopTools_ListOfShape.getCPtr(theLS));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.TopTools.TopTools_ListOfShape Arguments() {
            // Returns a non-owning view with this wrapper as parent. Disposing the view deletes
            // nothing. The view depends on this object's native structure, so do not use it after
            // this object has been disposed.
            OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_Arguments(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Init(double theFuzz) {
            // Forwards theFuzz to the native Init entry point.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_Init__SWIG_0(swigCPtr, theFuzz);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Init() {
            // Calls a separate native entry point that takes no fuzz value, so the value used in
            // that case is decided on the native side.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_Init__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int NbShapes() {
            // The count comes straight from native code as a plain int, with no managed caching,
            // so each call reflects the structure's current native state.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_NbShapes(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int NbSourceShapes() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_NbSourceShapes(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int NbRanges() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_NbRanges(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public BOPDS_IndexRange Range(int theIndex) {
            // Builds a new non-owning view parented to this object on every call, so two calls
            // with the same index return different managed objects. theIndex is not checked on the
            // managed side.
            BOPDS_IndexRange ret = new BOPDS_IndexRange(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_Range(swigCPtr, theIndex), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Rank(int theIndex) {
            // Both theIndex and the returned int pass through unchanged, and any range checking
            // happens in native code.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_Rank(swigCPtr, theIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsNewShape(int theIndex) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_IsNewShape(swigCPtr, theIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Append(BOPDS_ShapeInfo theSI) {
            // Append has two overloads, one for shape info and one for a shape. A bare
            // Append(null) is ambiguous in C#, so a null argument must be cast to one of the two
            // types to pick an overload.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_Append__SWIG_0(swigCPtr, BOPDS_ShapeInfo.getCPtr(theSI));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Append(OCC.TopoDS.TopoDS_Shape theS) {
            // Returns the int computed by the native Append entry point for the shape; a null
            // shape is sent as a zero handle.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_Append__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theS));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public BOPDS_ShapeInfo ShapeInfo(int theIndex) {
            // Returns a non-owning view parented to this object. It is valid only while this
            // structure's native object exists.
            BOPDS_ShapeInfo ret = new BOPDS_ShapeInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_ShapeInfo(swigCPtr, theIndex), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public BOPDS_ShapeInfo ChangeShapeInfo(int theIndex) {
            // Marshalled exactly like ShapeInfo, as a non-owning view parented to this object. The
            // only difference is the native entry point it calls.
            BOPDS_ShapeInfo ret = new BOPDS_ShapeInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_ChangeShapeInfo(swigCPtr, theIndex), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.TopoDS.TopoDS_Shape Shape(int theIndex) {
            // Unlike ShapeInfo, the shape wrapper is created as owning and has no parent. It does
            // not depend on this object's lifetime and deletes its own native object when
            // disposed.
            OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_Shape(swigCPtr, theIndex), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Index(OCC.TopoDS.TopoDS_Shape theS) {
            // The int result comes straight from native code, and the managed side does nothing
            // special for a shape that is not stored.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_Index(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theS));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public BOPDS_VectorOfListOfPaveBlock PaveBlocksPool() {
            // Returns a non-owning view of the pool parented to this object. Its pointer is never
            // deleted through the view.
            BOPDS_VectorOfListOfPaveBlock ret = new BOPDS_VectorOfListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_PaveBlocksPool(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public BOPDS_VectorOfListOfPaveBlock ChangePaveBlocksPool() {
            // Built the same way as PaveBlocksPool, but calls its own native entry point.
            BOPDS_VectorOfListOfPaveBlock ret = new BOPDS_VectorOfListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_ChangePaveBlocksPool(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool HasPaveBlocks(int theIndex) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_HasPaveBlocks(swigCPtr, theIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public BOPDS_ListOfPaveBlock PaveBlocks(int theIndex) {
            // PaveBlocks and ChangePaveBlocks both return non-owning list views keyed by theIndex
            // and parented to this object.
            BOPDS_ListOfPaveBlock ret = new BOPDS_ListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_PaveBlocks(swigCPtr, theIndex), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public BOPDS_ListOfPaveBlock ChangePaveBlocks(int theIndex) {
            BOPDS_ListOfPaveBlock ret = new BOPDS_ListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_ChangePaveBlocks(swigCPtr, theIndex), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void UpdatePaveBlocks() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_UpdatePaveBlocks(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UpdatePaveBlock(BOPDS_PaveBlock thePB) {
            // Pave and common blocks are converted through Standard_Transient.getCPtr because
            // these block types derive from Standard_Transient. A null block becomes a zero
            // handle.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_UpdatePaveBlock(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePB));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UpdateCommonBlock(BOPDS_CommonBlock theCB, double theFuzz) {
            // theFuzz is passed alongside the common block and is not checked on the managed side.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_UpdateCommonBlock(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCB), theFuzz);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsCommonBlock(BOPDS_PaveBlock thePB) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_IsCommonBlock(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePB));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public BOPDS_CommonBlock CommonBlock(BOPDS_PaveBlock thePB) {
            // The common block wrapper is created as owning and has no parent, so it lives
            // independently of this object. A new wrapper is made on every call, so two calls for
            // the same pave block never give reference-equal managed objects.
            BOPDS_CommonBlock ret = new BOPDS_CommonBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_CommonBlock(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePB)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetCommonBlock(BOPDS_PaveBlock thePB, BOPDS_CommonBlock theCB) {
            // Both blocks are passed as Standard_Transient pointers, and nothing is returned.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_SetCommonBlock(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePB), OCC.Standard.Standard_Transient.getCPtr(theCB));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BOPDS_PaveBlock RealPaveBlock(BOPDS_PaveBlock thePB) {
            // Wrapped the same way as CommonBlock: an owning, independent wrapper, newly created
            // on each call.
            BOPDS_PaveBlock ret = new BOPDS_PaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_RealPaveBlock(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePB)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsCommonBlockOnEdge(BOPDS_PaveBlock thePB) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_IsCommonBlockOnEdge(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePB));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public BOPDS_VectorOfFaceInfo FaceInfoPool() {
            // Returns a non-owning pool view parented to this object.
            BOPDS_VectorOfFaceInfo ret = new BOPDS_VectorOfFaceInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_FaceInfoPool(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool HasFaceInfo(int theIndex) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_HasFaceInfo(swigCPtr, theIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public BOPDS_FaceInfo FaceInfo(int theIndex) {
            // FaceInfo and ChangeFaceInfo are marshalled identically, as non-owning views parented
            // to this object, and each call creates a new managed view.
            BOPDS_FaceInfo ret = new BOPDS_FaceInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_FaceInfo(swigCPtr, theIndex), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public BOPDS_FaceInfo ChangeFaceInfo(int theIndex) {
            BOPDS_FaceInfo ret = new BOPDS_FaceInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_ChangeFaceInfo(swigCPtr, theIndex), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void UpdateFaceInfoIn(int theIndex) {
            // One overload takes a single face index. The other takes a map of integers, which is
            // passed by pointer.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_UpdateFaceInfoIn__SWIG_0(swigCPtr, theIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UpdateFaceInfoIn(OCC.TColStd.TColStd_MapOfInteger theFaces) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_UpdateFaceInfoIn__SWIG_1(swigCPtr, OCC.TColStd.TColStd_MapOfInteger.getCPtr(theFaces));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UpdateFaceInfoOn(int theIndex) {
            // Mirrors UpdateFaceInfoIn: one overload takes an index, and the other takes a map of
            // integers.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_UpdateFaceInfoOn__SWIG_0(swigCPtr, theIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UpdateFaceInfoOn(OCC.TColStd.TColStd_MapOfInteger theFaces) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_UpdateFaceInfoOn__SWIG_1(swigCPtr, OCC.TColStd.TColStd_MapOfInteger.getCPtr(theFaces));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void FaceInfoOn(int theIndex, ref BOPDS_IndexedMapOfPaveBlock theMPB, ref OCC.TColStd.TColStd_MapOfInteger theMVP) {
            // The ref modifiers let the method replace the caller's references, but this body
            // never reassigns them. The caller keeps the same wrapper objects, and only their
            // native contents can change. A null map is sent as a zero handle.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_FaceInfoOn(swigCPtr, theIndex, BOPDS_IndexedMapOfPaveBlock.getCPtr(theMPB), OCC.TColStd.TColStd_MapOfInteger.getCPtr(theMVP));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void FaceInfoIn(int theIndex, ref BOPDS_IndexedMapOfPaveBlock theMPB, ref OCC.TColStd.TColStd_MapOfInteger theMVP) {
            // Marshalled exactly like FaceInfoOn. The caller's containers stay the same managed
            // objects.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_FaceInfoIn(swigCPtr, theIndex, BOPDS_IndexedMapOfPaveBlock.getCPtr(theMPB), OCC.TColStd.TColStd_MapOfInteger.getCPtr(theMVP));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AloneVertices(int theF, ref OCC.TColStd.TColStd_ListOfInteger theLI) {
            // theLI is passed by pointer. The caller's list wrapper is never replaced, so any
            // result lands in its native contents.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_AloneVertices(swigCPtr, theF, OCC.TColStd.TColStd_ListOfInteger.getCPtr(theLI));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RefineFaceInfoOn() {
            // Takes no arguments and acts only on this structure's native object.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_RefineFaceInfoOn(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RefineFaceInfoIn() {
            // Like RefineFaceInfoOn, this takes no arguments and acts only on this structure's
            // native object.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_RefineFaceInfoIn(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SubShapesOnIn(int theNF1, int theNF2, ref OCC.TColStd.TColStd_MapOfInteger theMVOnIn, ref OCC.TColStd.TColStd_MapOfInteger theMVCommon, ref BOPDS_IndexedMapOfPaveBlock thePBOnIn, ref BOPDS_MapOfPaveBlock theCommonPB) {
            // Takes two face indices and four caller-supplied containers. As elsewhere, ref does
            // not lead to reassignment; each container is passed only as a native pointer.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_SubShapesOnIn(swigCPtr, theNF1, theNF2, OCC.TColStd.TColStd_MapOfInteger.getCPtr(theMVOnIn), OCC.TColStd.TColStd_MapOfInteger.getCPtr(theMVCommon), BOPDS_IndexedMapOfPaveBlock.getCPtr(thePBOnIn), BOPDS_MapOfPaveBlock.getCPtr(theCommonPB));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SharedEdges(int theF1, int theF2, ref OCC.TColStd.TColStd_ListOfInteger theLI, OCC.NCollection.NCollection_BaseAllocator theAllocator) {
            // The allocator is passed as a Standard_Transient pointer next to the caller's list. A
            // null allocator becomes a zero handle.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_SharedEdges(swigCPtr, theF1, theF2, OCC.TColStd.TColStd_ListOfInteger.getCPtr(theLI), OCC.Standard.Standard_Transient.getCPtr(theAllocator));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AddShapeSD(int theIndex, int theIndexSD) {
            // Both indices pass through unchanged and are not validated here.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_AddShapeSD(swigCPtr, theIndex, theIndexSD);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasShapeSD(int theIndex, ref int theIndexSD) {
                                // theIndexSD is marshalled by reference straight to native code,
                                // so native code can write into the caller's variable. The bool is
                                // a separate result. C# requires the variable to be assigned
                                // before the call.
                                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_HasShapeSD(swigCPtr, theIndex, ref theIndexSD);
                                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static int NbInterfTypes() {
            // Static, so no instance pointer is passed, and it can be called before any structure
            // is created.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_NbInterfTypes();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool AddInterf(int theI1, int theI2) {
            // Returns the native bool for the index pair, with no managed-side check of the
            // indices.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_AddInterf(swigCPtr, theI1, theI2);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool HasInterf(int theI) {
            // HasInterf has two overloads, for one index or for a pair, and each calls a separate
            // native entry point.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_HasInterf__SWIG_0(swigCPtr, theI);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool HasInterf(int theI1, int theI2) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_HasInterf__SWIG_1(swigCPtr, theI1, theI2);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool HasInterfShapeSubShapes(int theI1, int theI2, bool theFlag) {
            // Forwards theFlag explicitly. The two-argument overload below omits it, so native
            // code decides the value used there.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_HasInterfShapeSubShapes__SWIG_0(swigCPtr, theI1, theI2, theFlag);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool HasInterfShapeSubShapes(int theI1, int theI2) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_HasInterfShapeSubShapes__SWIG_1(swigCPtr, theI1, theI2);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool HasInterfSubShapes(int theI1, int theI2) {
            // The two indices go straight to native code, and the bool result is returned as is.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_HasInterfSubShapes(swigCPtr, theI1, theI2);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Dump() {
            // Produces no managed output. Anything it prints is written by native code.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_Dump(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsSubShape(int theI1, int theI2) {
            // The two indices are passed through and the native bool is returned unchanged.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_IsSubShape(swigCPtr, theI1, theI2);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Paves(int theIndex, ref BOPDS_ListOfPave theLP) {
            // theLP is passed by pointer and never reassigned, so any result lands in the caller's
            // list.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_Paves(swigCPtr, theIndex, BOPDS_ListOfPave.getCPtr(theLP));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UpdatePaveBlocksWithSDVertices() {
            // Takes no arguments and acts on every pave block known to the native side.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_UpdatePaveBlocksWithSDVertices(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UpdatePaveBlockWithSDVertices(BOPDS_PaveBlock thePB) {
            // Works on a single pave block, passed as a Standard_Transient pointer.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_UpdatePaveBlockWithSDVertices(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePB));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UpdateCommonBlockWithSDVertices(BOPDS_CommonBlock theCB) {
            // Works on a single common block, passed as a Standard_Transient pointer.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_UpdateCommonBlockWithSDVertices(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCB));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InitPaveBlocksForVertex(int theNV) {
            // theNV is passed through unchanged, and nothing is returned.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_InitPaveBlocksForVertex(swigCPtr, theNV);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ReleasePaveBlocks() {
            // Takes no arguments. Views obtained earlier through PaveBlocks or PaveBlocksPool
            // still point into this structure's native data.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_ReleasePaveBlocks(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsValidShrunkData(BOPDS_PaveBlock thePB) {
            // The pave block goes in as a Standard_Transient pointer, and the native bool comes
            // back unchanged.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_IsValidShrunkData(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePB));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void BuildBndBoxSolid(int theIndex, ref OCC.Bnd.Bnd_Box theBox, bool theCheckInverted) {
            // theBox is passed by pointer and never reassigned. The caller's box wrapper stays the
            // same object, and native code may change its contents.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_BuildBndBoxSolid__SWIG_0(swigCPtr, theIndex, OCC.Bnd.Bnd_Box.getCPtr(theBox), theCheckInverted);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void BuildBndBoxSolid(int theIndex, ref OCC.Bnd.Bnd_Box theBox) {
            // Omits theCheckInverted, so native code decides the value used for it.
            OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_DS_BuildBndBoxSolid__SWIG_1(swigCPtr, theIndex, OCC.Bnd.Bnd_Box.getCPtr(theBox));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
