/*
 * Exposes a native multi-document transaction manager to C#. Each public method passes the
 * wrapper's native pointer, swigCPtr, to a matching OCCwrapCSharpPINVOKE entry point. It then
 * checks SWIGPendingException and rethrows any error the native call left pending before it
 * returns. No state is kept on the managed side: undo limits, open commands, registered documents
 * and modes all live in the native object. Any order between OpenCommand, CommitCommand and
 * AbortCommand is not checked here, because the calls are passed straight through. Results that
 * are native objects come back as fresh wrappers, owning or non-owning depending on the call.
 */
namespace OCC.TDocStd {
    using System;
    
    /// <summary>
    /// Derives from Standard_Transient, which supplies the swigCPtr used by every call below.
    /// </summary>
    public class TDocStd_MultiTransactionManager : OCC.Standard.Standard_Transient {
        /// <summary>
        /// Wraps an existing native pointer without creating anything; the default constructor and
        /// DownCast both reach it with cMemoryOwn true.
        /// </summary>
        public TDocStd_MultiTransactionManager(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        /// <summary>
        /// Overrides the base hook with an empty body, so this type adds no disposal step of its
        /// own.
        /// </summary>
        protected override void disposeUnused() {
        }
        
        /// <summary>
        /// Forwards to the inherited checkTransientInheritance.
        /// </summary>
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        /// <summary>
        /// Creates a new native manager and wraps it with cMemoryOwn true. The pending-exception
        /// check runs after the chained constructor, so a native failure surfaces as an exception
        /// from new.
        /// </summary>
        public TDocStd_MultiTransactionManager() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDocStd_MultiTransactionManager(), true) {
            // Pending is true when the preceding native call left an error behind; Retrieve
            // returns it so it is thrown here as a managed exception. The same check follows every
            // native call in this file.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// No range check is made here; theLimit reaches the native side as given, including zero
        /// or negative values.
        /// </summary>
        public void SetUndoLimit(int theLimit) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_SetUndoLimit(swigCPtr, theLimit);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Reads the limit from the native object on each call; nothing is cached on this side.
        /// </summary>
        public int GetUndoLimit() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_GetUndoLimit(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns nothing, so the caller cannot tell from this call whether an undo step was
        /// available.
        /// </summary>
        public void Undo() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_Undo(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Redo() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_Redo(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// No check for an already open command is made here; HasOpenCommand can be queried first
        /// if the caller needs to know.
        /// </summary>
        public void OpenCommand() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_OpenCommand(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void AbortCommand() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_AbortCommand(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Both CommitCommand overloads return the native result as a bool. This parameterless one
        /// calls its own native entry rather than passing an empty name.
        /// </summary>
        public bool CommitCommand() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_CommitCommand__SWIG_0(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// theName is passed as its native pointer via getCPtr.
        /// </summary>
        public bool CommitCommand(OCC.TCollection.TCollection_ExtendedString theName) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_CommitCommand__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool HasOpenCommand() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_HasOpenCommand(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void RemoveLastUndo() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_RemoveLastUndo(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// theOS is an opaque stream wrapper, and only its native pointer crosses the boundary.
        /// Output therefore goes wherever that native stream writes.
        /// </summary>
        public void DumpTransaction(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOS) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_DumpTransaction(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOS));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The document is passed through Standard_Transient.getCPtr, which applies because
        /// TDocStd_Document is a Standard_Transient subtype.
        /// </summary>
        public void AddDocument(TDocStd_Document theDoc) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_AddDocument(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDoc));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void RemoveDocument(TDocStd_Document theDoc) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_RemoveDocument(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDoc));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Wraps the native list with cMemoryOwn false and this manager as parent. Disposing the
        /// returned sequence never deletes the native list, and the sequence keeps this manager
        /// reachable while it is in use.
        /// </summary>
        public TDocStd_SequenceOfDocument Documents() {
            TDocStd_SequenceOfDocument ret = new TDocStd_SequenceOfDocument(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_Documents(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void SetNestedTransactionMode(bool isAllowed) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_SetNestedTransactionMode__SWIG_0(swigCPtr, isAllowed);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// This parameterless overload calls its own native entry, so the mode it sets is decided
        /// there and not passed from here.
        /// </summary>
        public void SetNestedTransactionMode() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_SetNestedTransactionMode__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool IsNestedTransactionMode() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_IsNestedTransactionMode(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void SetModificationMode(bool theTransactionOnly) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_SetModificationMode(swigCPtr, theTransactionOnly);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool ModificationMode() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_ModificationMode(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void ClearUndos() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_ClearUndos(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void ClearRedos() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_ClearRedos(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Static; the name comes from the native side as a managed string.
        /// </summary>
        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// No type test is made on the managed side. The result wraps whatever pointer the native
        /// downcast returns, with cMemoryOwn true.
        /// </summary>
        public static TDocStd_MultiTransactionManager DownCast(OCC.Standard.Standard_Transient T) {
            TDocStd_MultiTransactionManager ret = new TDocStd_MultiTransactionManager(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Each call builds a new owning Standard_Type wrapper.
        /// </summary>
        public static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
