/*
 * Exposes a native attribute object to C# through thin P/Invoke wrappers. Each public method
 * passes the inherited native handle swigCPtr, plus handles taken from wrapper arguments with
 * getCPtr, to a matching entry point in OCCwrapCSharpPINVOKE. After every native call the method
 * checks SWIGPendingException.Pending and rethrows the stored exception, so a native error
 * surfaces before any result is returned. Results coming back from native code are wrapped in new
 * C# instances: all of them own their native object except the stream returned by Dump. The class
 * keeps no C# state of its own, so all shared state lives in the native object behind the handle.
 */
namespace OCC.TDF {
    using System;
    
    /// <summary>
    /// Derives from Standard_Transient, which supplies swigCPtr and getCPtr; every method below
    /// relies on that inherited handle.
    /// </summary>
    public class TDF_Attribute : OCC.Standard.Standard_Transient {
        /// <summary>
        /// cMemoryOwn records whether this wrapper is responsible for the native object; the
        /// methods here pass true when they wrap fresh results such as Label, BackupCopy, NewEmpty
        /// and DownCast.
        /// </summary>
        public TDF_Attribute(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        /// <summary>
        /// Empty override: this class adds no cleanup step of its own on top of what the base class
        /// does.
        /// </summary>
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        /// <summary>
        /// Each call builds a new owning Standard_GUID wrapper, so two calls give distinct C#
        /// objects even when they carry the same identifier.
        /// </summary>
        public virtual OCC.Standard.Standard_GUID ID() {
            OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_ID(swigCPtr), true);
            // The native side cannot throw across the P/Invoke boundary, so it records the error
            // instead; checking Pending right after the call rethrows it, and without this check a
            // value from a failed call would be returned as if valid.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The two SetID overloads call separate native entry points (__SWIG_0 takes the GUID
        /// handle, __SWIG_1 takes none); neither forwards to the other in C#.
        /// </summary>
        public virtual void SetID(OCC.Standard.Standard_GUID arg0) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_SetID__SWIG_0(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(arg0));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Calls the native entry point without a GUID argument; what identifier results is decided
        /// entirely on the native side.
        /// </summary>
        public virtual void SetID() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_SetID__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public TDF_Label Label() {
            // The label is wrapped as an owning TDF_Label, so the caller's wrapper controls that
            // native object's lifetime.
            TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Label(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public int Transaction() {
            // The native int is returned unchanged; no range check or conversion is applied in C#.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Transaction(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public int UntilTransaction() {
            // Like Transaction, the value passes through untouched, so callers comparing the two
            // get exactly the native numbers.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_UntilTransaction(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool IsValid() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_IsValid(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool IsNew() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_IsNew(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool IsForgotten() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_IsForgotten(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Only the GUID's handle crosses the boundary, so the comparison happens natively and the
        /// C# GUID object is not inspected here.
        /// </summary>
        public bool IsAttribute(OCC.Standard.Standard_GUID anID) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_IsAttribute(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(anID));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool FindAttribute(OCC.Standard.Standard_GUID anID, TDF_Attribute anAttribute) {
            // Only the native handle of anAttribute is passed, so the C# variable itself is never
            // reassigned; any effect of the lookup shows only through the native object that
            // handle refers to.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_FindAttribute(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(anID), OCC.Standard.Standard_Transient.getCPtr(anAttribute));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void AddAttribute(TDF_Attribute other) {
            // The other attribute is passed by handle through Standard_Transient.getCPtr, the same
            // way every TDF argument in this class crosses the boundary.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AddAttribute(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool ForgetAttribute(OCC.Standard.Standard_GUID aguid) {
            // The bool from native code is returned as is; the C# side adds no check of its own on
            // aguid.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_ForgetAttribute(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(aguid));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// clearChildren is forwarded to the __SWIG_0 entry point, while the parameterless overload
        /// below uses the separate __SWIG_1 entry point rather than calling this one.
        /// </summary>
        public void ForgetAllAttributes(bool clearChildren) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_ForgetAllAttributes__SWIG_0(swigCPtr, clearChildren);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void ForgetAllAttributes() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_ForgetAllAttributes__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Virtual in C#, but the body only calls the native entry point; an override in a C#
        /// subclass changes calls made through C# references, not what this base body does.
        /// </summary>
        public virtual void AfterAddition() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterAddition(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Same pattern as AfterAddition: a plain native call followed by the pending-exception
        /// check.
        /// </summary>
        public virtual void BeforeRemoval() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BeforeRemoval(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual void BeforeForget() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BeforeForget(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Carries no arguments; its effect lies entirely in the native object behind swigCPtr.
        /// </summary>
        public virtual void AfterResume() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterResume(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// forceIt goes to __SWIG_0; the overload without it calls __SWIG_1, so the two can be
        /// overridden independently in C#.
        /// </summary>
        public virtual bool AfterRetrieval(bool forceIt) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterRetrieval__SWIG_0(swigCPtr, forceIt);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual bool AfterRetrieval() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterRetrieval__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual bool BeforeUndo(TDF_AttributeDelta anAttDelta, bool forceIt) {
            // The delta is passed by its transient handle, and the bool returned natively is
            // handed back unchanged.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BeforeUndo__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual bool BeforeUndo(TDF_AttributeDelta anAttDelta) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BeforeUndo__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anAttDelta));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual bool AfterUndo(TDF_AttributeDelta anAttDelta, bool forceIt) {
            // Mirrors BeforeUndo: __SWIG_0 takes forceIt, while the single-argument overload below
            // calls __SWIG_1.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterUndo__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual bool AfterUndo(TDF_AttributeDelta anAttDelta) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterUndo__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anAttDelta));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual void BeforeCommitTransaction() {
            // A parameterless native call; any ordering relative to commit is decided by the
            // caller, since nothing in C# enforces it.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BeforeCommitTransaction(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Backup() {
            // Acts on the native object only; IsBackuped reads the resulting state back from the
            // same native object.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Backup(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool IsBackuped() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_IsBackuped(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual TDF_Attribute BackupCopy() {
            // The result is always wrapped as a plain TDF_Attribute, whatever its native type, so
            // C# subclass overrides are not reached through the returned wrapper.
            TDF_Attribute ret = new TDF_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BackupCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual void Restore(TDF_Attribute anAttribute) {
            // anAttribute is passed by handle, so changes happen natively on this object and no C#
            // field is touched.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Restore(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anAttribute));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual TDF_DeltaOnAddition DeltaOnAddition() {
            // Returns a new owning wrapper; DeltaOnForget, DeltaOnResume and DeltaOnRemoval below
            // follow the same pattern with their own delta types.
            TDF_DeltaOnAddition ret = new TDF_DeltaOnAddition(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnAddition(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual TDF_DeltaOnForget DeltaOnForget() {
            TDF_DeltaOnForget ret = new TDF_DeltaOnForget(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnForget(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual TDF_DeltaOnResume DeltaOnResume() {
            TDF_DeltaOnResume ret = new TDF_DeltaOnResume(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnResume(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// This overload builds a delta from an older attribute and returns it as an owning
        /// wrapper; the overload below takes an existing delta and returns nothing.
        /// </summary>
        public virtual TDF_DeltaOnModification DeltaOnModification(TDF_Attribute anOldAttribute) {
            TDF_DeltaOnModification ret = new TDF_DeltaOnModification(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnModification__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anOldAttribute)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual void DeltaOnModification(TDF_DeltaOnModification aDelta) {
            // Uses the __SWIG_1 entry point with the delta's handle; being void, its only effect
            // is on native state.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnModification__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDelta));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual TDF_DeltaOnRemoval DeltaOnRemoval() {
            TDF_DeltaOnRemoval ret = new TDF_DeltaOnRemoval(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnRemoval(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual TDF_Attribute NewEmpty() {
            // As with BackupCopy, the new object is wrapped as the base TDF_Attribute type and
            // owned by the returned wrapper.
            TDF_Attribute ret = new TDF_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_NewEmpty(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual void Paste(TDF_Attribute intoAttribute, TDF_RelocationTable aRelocationTable) {
            // Both the target attribute and the relocation table go across as handles, so this
            // object is the source and intoAttribute the destination.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Paste(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(intoAttribute), OCC.Standard.Standard_Transient.getCPtr(aRelocationTable));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual void References(TDF_DataSet aDataSet) {
            // aDataSet is passed by handle, so anything gathered ends up in the native data set
            // that the caller's wrapper still refers to.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_References(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDataSet));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual OCC.SWIG.SWIGTYPE_p_Standard_OStream Dump(OCC.SWIG.SWIGTYPE_p_Standard_OStream anOS) {
            // The returned stream wrapper is created with cMemoryOwn false, so it does not take
            // responsibility for the native stream that anOS refers to.
            OCC.SWIG.SWIGTYPE_p_Standard_OStream ret = new OCC.SWIG.SWIGTYPE_p_Standard_OStream(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Dump(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void Forget(int aTransaction) {
            // aTransaction is forwarded unchanged as a native int, with no validation on the C#
            // side.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Forget(swigCPtr, aTransaction);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
            // theDepth goes to the __SWIG_0 entry point; the single-argument overload below calls
            // __SWIG_1 instead of supplying a depth in C#.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public static string get_type_name() {
            // Static, so no instance handle is passed; the string comes straight from the native
            // call.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static TDF_Attribute DownCast(OCC.Standard.Standard_Transient T) {
            // Passes T's handle and wraps whatever comes back as an owning TDF_Attribute; the
            // wrapper type does not depend on T's C# type.
            TDF_Attribute ret = new TDF_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static OCC.Standard.Standard_Type TypeOf() {
            // Static like get_type_name; each call wraps the result in a new owning Standard_Type.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
