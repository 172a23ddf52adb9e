/*
 * Wraps a native select-type value for a source item, holding its own derived pointer alongside
 * the upcast pointer kept by the base class. Identifier and MakeCopy read from the native object
 * through swigCPtr and wrap each result as a new owned object. Dispose deletes the native object
 * only when it is owned, then clears the handle, so repeated calls or the finalizer do nothing
 * more. The nested CRef struct lets callers choose between sharing the wrapper and taking a native
 * copy.
 */
namespace OCC
{
    namespace StepBasic
    {
        public class StepBasic_SourceItem : OCC.StepData.StepData_SelectType
        {
            private global::System.Runtime.InteropServices.HandleRef swigCPtr;

            /// <summary>
            /// The base gets the upcast pointer; swigCPtr keeps cPtr for the calls specific to this
            /// type and for deletion.
            /// </summary>
            public StepBasic_SourceItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SourceItem_SWIGUpcast(cPtr), cMemoryOwn)
            {
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            public StepBasic_SourceItem(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SourceItem_SWIGUpcast(cPtr), cMemoryOwn, Parent)
            {
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepBasic_SourceItem obj)
            {
                // A null argument yields a zero pointer rather than an exception.
                return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }

            ~StepBasic_SourceItem()
            {
                Dispose();
            }

            public override void Dispose()
            {
                lock (this)
                {
                    if (swigCPtr.Handle != global::System.IntPtr.Zero)
                    {
                        // Clearing the ownership flag first keeps a repeated Dispose from deleting
                        // twice.
                        if (swigCMemOwn)
                        {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepBasic_SourceItem(swigCPtr);
                        }
                        // Non-owning wrappers also end here, dropping the pointer without a native
                        // delete.
                        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }
                    global::System.GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }

            public StepBasic_SourceItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_SourceItem(), true)
            { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

            /// <summary>
            /// Each call produces a separate managed string wrapper that is marked as owner of the
            /// returned pointer.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString Identifier()
            { OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SourceItem_Identifier(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            public StepBasic_SourceItem MakeCopy()
            { StepBasic_SourceItem ret = new StepBasic_SourceItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SourceItem_MakeCopy(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            /// <summary>
            /// A default CRef has a null Ptr: AsReference then returns null, while AsCopy throws
            /// NullReferenceException.
            /// </summary>
            public struct CRef
            {
                public StepBasic_SourceItem Ptr;
                public CRef(StepBasic_SourceItem ptr)
                {
                    Ptr = ptr;
                }
                public StepBasic_SourceItem AsReference()
                {
                    return Ptr;
                }
                /// <summary>
                /// Returns the new wrapper made by MakeCopy rather than Ptr itself.
                /// </summary>
                public StepBasic_SourceItem AsCopy()
                {
                    return Ptr.MakeCopy();
                }
            }
        }
    }
}
