/*
 * Exposes a set of static operations on a label tree through a managed wrapper that makes one
 * native call per operation. Every static method turns its wrapper arguments into raw handles with
 * getCPtr, calls the native entry point, then rethrows any exception the native side left pending
 * before returning. Output parameters are existing wrapper objects whose native pointers are
 * handed over, so results go into objects the caller created beforehand. The instance part only
 * manages one native object's lifetime: constructors record the pointer and whether this wrapper
 * owns it, and Dispose or the finalizer deletes it at most once.
 */
namespace OCC.TDF {
    public class TDF_Tool : System.IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable while a
        /// native call that received it is still running. Dispose resets it to a zero handle, which
        /// later Dispose calls treat as already released.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object; Dispose clears it before deleting
        /// so the delete runs only once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers, so the object that owns the native memory stays
        /// reachable for as long as this wrapper borrows it.
        /// </summary>
        protected object swigParent;

        public TDF_Tool(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Used for a pointer into memory that belongs to Parent; when cMemoryOwn is true the
        /// parent is not kept, since this wrapper frees the object itself.
        /// </summary>
        public TDF_Tool(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) { swigParent = Parent; }
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so passing null for any argument hands the native
        /// call a null pointer instead of failing in managed code.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(TDF_Tool obj) {
            if (obj != null) {
                return obj.swigCPtr;
            } else {
                return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// Runs Dispose for wrappers that were never disposed explicitly; once Dispose has run it
        /// suppresses this finalizer.
        /// </summary>
        ~TDF_Tool() {
            Dispose();
        }
        /// <summary>
        /// Deletes the native object only if the handle is nonzero and this wrapper owns it; a
        /// borrowed pointer is just dropped. Zeroing the handle afterwards makes repeated calls,
        /// including the finalizer's, do nothing.
        /// </summary>
        public virtual void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_Tool(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);;
                }
                System.GC.SuppressFinalize(this);
            }
        }

        public static int NbLabels(TDF_Label aLabel) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_NbLabels(TDF_Label.getCPtr(aLabel));
            // A native failure is recorded as a pending exception rather than thrown across the
            // call, so checking it right after the call and before returning keeps a bad result
            // from reaching the caller. The same check follows every native call in both classes.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static int NbAttributes(TDF_Label aLabel) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_NbAttributes__SWIG_0(TDF_Label.getCPtr(aLabel));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The filter overload goes to a separate native entry; passing a null filter sends a null
        /// pointer rather than falling back to the unfiltered overload.
        /// </summary>
        public static int NbAttributes(TDF_Label aLabel, TDF_IDFilter aFilter) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_NbAttributes__SWIG_1(TDF_Label.getCPtr(aLabel), TDF_IDFilter.getCPtr(aFilter));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static bool IsSelfContained(TDF_Label aLabel) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_IsSelfContained__SWIG_0(TDF_Label.getCPtr(aLabel));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static bool IsSelfContained(TDF_Label aLabel, TDF_IDFilter aFilter) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_IsSelfContained__SWIG_1(TDF_Label.getCPtr(aLabel), TDF_IDFilter.getCPtr(aFilter));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// theAtts is never reassigned here despite ref: only the pointer of the object it already
        /// refers to goes to the native side, so the caller must pass a constructed map to receive
        /// results in.
        /// </summary>
        public static void OutReferers(TDF_Label theLabel, ref TDF_AttributeMap theAtts) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_OutReferers__SWIG_0(TDF_Label.getCPtr(theLabel), TDF_AttributeMap.getCPtr(theAtts));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Two filters are passed, one per role, in the order referers then references; swapping
        /// the arguments still compiles but changes which filter the native side applies to which
        /// role.
        /// </summary>
        public static void OutReferers(TDF_Label aLabel, TDF_IDFilter aFilterForReferers, TDF_IDFilter aFilterForReferences, ref TDF_AttributeMap atts) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_OutReferers__SWIG_1(TDF_Label.getCPtr(aLabel), TDF_IDFilter.getCPtr(aFilterForReferers), TDF_IDFilter.getCPtr(aFilterForReferences), TDF_AttributeMap.getCPtr(atts));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void OutReferences(TDF_Label aLabel, ref TDF_AttributeMap atts) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_OutReferences__SWIG_0(TDF_Label.getCPtr(aLabel), TDF_AttributeMap.getCPtr(atts));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void OutReferences(TDF_Label aLabel, TDF_IDFilter aFilterForReferers, TDF_IDFilter aFilterForReferences, ref TDF_AttributeMap atts) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_OutReferences__SWIG_1(TDF_Label.getCPtr(aLabel), TDF_IDFilter.getCPtr(aFilterForReferers), TDF_IDFilter.getCPtr(aFilterForReferences), TDF_AttributeMap.getCPtr(atts));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// aTargetLabel follows the same rule as other outputs: it must already be a wrapper
        /// object, its pointer is passed and the variable itself stays the same. The create flag is
        /// forwarded as is; the overload below omits it and calls a different native entry, leaving
        /// that choice to the native side.
        /// </summary>
        public static void RelocateLabel(TDF_Label aSourceLabel, TDF_Label fromRoot, TDF_Label toRoot, ref TDF_Label aTargetLabel, bool create) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_RelocateLabel__SWIG_0(TDF_Label.getCPtr(aSourceLabel), TDF_Label.getCPtr(fromRoot), TDF_Label.getCPtr(toRoot), TDF_Label.getCPtr(aTargetLabel), create);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void RelocateLabel(TDF_Label aSourceLabel, TDF_Label fromRoot, TDF_Label toRoot, ref TDF_Label aTargetLabel) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_RelocateLabel__SWIG_1(TDF_Label.getCPtr(aSourceLabel), TDF_Label.getCPtr(fromRoot), TDF_Label.getCPtr(toRoot), TDF_Label.getCPtr(aTargetLabel));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void Entry(TDF_Label aLabel, ref OCC.TCollection.TCollection_AsciiString anEntry) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_Entry(TDF_Label.getCPtr(aLabel), OCC.TCollection.TCollection_AsciiString.getCPtr(anEntry));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void TagList(TDF_Label aLabel, ref OCC.TColStd.TColStd_ListOfInteger aTagList) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_TagList__SWIG_0(TDF_Label.getCPtr(aLabel), OCC.TColStd.TColStd_ListOfInteger.getCPtr(aTagList));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Starts from an entry string wrapper here, whereas the overload above starts from a
        /// label; both pass the same kind of list wrapper for output.
        /// </summary>
        public static void TagList(OCC.TCollection.TCollection_AsciiString anEntry, ref OCC.TColStd.TColStd_ListOfInteger aTagList) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_TagList__SWIG_1(OCC.TCollection.TCollection_AsciiString.getCPtr(anEntry), OCC.TColStd.TColStd_ListOfInteger.getCPtr(aTagList));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Six overloads look up a label from the data framework by entry wrapper, plain string or
        /// tag list, each with or without create. aDF goes through Standard_Transient.getCPtr, so
        /// it travels as the handle of its base type.
        /// </summary>
        public static void Label(TDF_Data aDF, OCC.TCollection.TCollection_AsciiString anEntry, ref TDF_Label aLabel, bool create) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(aDF), OCC.TCollection.TCollection_AsciiString.getCPtr(anEntry), TDF_Label.getCPtr(aLabel), create);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void Label(TDF_Data aDF, OCC.TCollection.TCollection_AsciiString anEntry, ref TDF_Label aLabel) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(aDF), OCC.TCollection.TCollection_AsciiString.getCPtr(anEntry), TDF_Label.getCPtr(aLabel));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The C# string is marshalled by the platform invoke layer for this call only, so the
        /// caller does not have to create or dispose a native string wrapper.
        /// </summary>
        public static void Label(TDF_Data aDF, string anEntry, ref TDF_Label aLabel, bool create) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(aDF), anEntry, TDF_Label.getCPtr(aLabel), create);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void Label(TDF_Data aDF, string anEntry, ref TDF_Label aLabel) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(aDF), anEntry, TDF_Label.getCPtr(aLabel));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void Label(TDF_Data aDF, OCC.TColStd.TColStd_ListOfInteger aTagList, ref TDF_Label aLabel, bool create) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(aDF), OCC.TColStd.TColStd_ListOfInteger.getCPtr(aTagList), TDF_Label.getCPtr(aLabel), create);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void Label(TDF_Data aDF, OCC.TColStd.TColStd_ListOfInteger aTagList, ref TDF_Label aLabel) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(aDF), OCC.TColStd.TColStd_ListOfInteger.getCPtr(aTagList), TDF_Label.getCPtr(aLabel));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The stream is an opaque native pointer wrapper with no managed stream overload. DeepDump
        /// and ExtendedDeepDump each exist for a whole data framework and for a single label; the
        /// extended forms add a filter.
        /// </summary>
        public static void DeepDump(OCC.SWIG.SWIGTYPE_p_Standard_OStream anOS, TDF_Data aDF) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_DeepDump__SWIG_0(OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS), OCC.Standard.Standard_Transient.getCPtr(aDF));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void ExtendedDeepDump(OCC.SWIG.SWIGTYPE_p_Standard_OStream anOS, TDF_Data aDF, TDF_IDFilter aFilter) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_ExtendedDeepDump__SWIG_0(OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS), OCC.Standard.Standard_Transient.getCPtr(aDF), TDF_IDFilter.getCPtr(aFilter));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void DeepDump(OCC.SWIG.SWIGTYPE_p_Standard_OStream anOS, TDF_Label aLabel) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_DeepDump__SWIG_1(OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS), TDF_Label.getCPtr(aLabel));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void ExtendedDeepDump(OCC.SWIG.SWIGTYPE_p_Standard_OStream anOS, TDF_Label aLabel, TDF_IDFilter aFilter) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Tool_ExtendedDeepDump__SWIG_1(OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS), TDF_Label.getCPtr(aLabel), TDF_IDFilter.getCPtr(aFilter));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates an owning wrapper around a fresh native object even though every other member is
        /// static; the chained constructor stores the pointer before the pending-exception check
        /// runs.
        /// </summary>
        public TDF_Tool() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_Tool(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
