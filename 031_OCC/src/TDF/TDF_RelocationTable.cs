/*
 * Wraps a native relocation table that records source-to-target pairs for labels, attributes and
 * transient objects, plus two boolean flags, and exposes it through P/Invoke. Each method passes
 * this wrapper's native pointer (swigCPtr) and the unwrapped pointers of its arguments to one
 * OCCwrapCSharpPINVOKE entry point. It then checks SWIGPendingException and rethrows any error the
 * native side recorded before returning. Pairs are added with the Set methods and looked up with
 * the Has methods, while Clear, the target-map fillers and the two table views act on the same
 * native object, so each call sees changes made through the others.
 */
using OCC.Standard;
using OCC.SWIG;

namespace OCC.TDF
{
    public class TDF_RelocationTable : Standard_Transient
    {
        /// <summary>
        /// Adopts an existing native pointer; the other constructors and DownCast pass cMemoryOwn
        /// true, marking the native object as belonging to this wrapper.
        /// </summary>
        public TDF_RelocationTable(System.IntPtr cPtr, bool cMemoryOwn)
            : base(cPtr, cMemoryOwn)
        {
        }

        protected override void disposeUnused()
        {
        }


        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }


        /// <summary>
        /// Creates a new native table with the self-relocation flag taken from the argument, and
        /// passes true for ownership because the object is created here.
        /// </summary>
        public TDF_RelocationTable(bool selfRelocate)
            : this(OCCwrapCSharpPINVOKE.new_TDF_RelocationTable__SWIG_0(selfRelocate), true)
        {

            // Native errors do not cross P/Invoke as exceptions; they are stored as pending, so
            // the check must come right after the call and before the new wrapper is handed back.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Uses a separate native constructor, so the self-relocation flag keeps whatever value the
        /// native side starts with.
        /// </summary>
        public TDF_RelocationTable()
            : this(OCCwrapCSharpPINVOKE.new_TDF_RelocationTable__SWIG_1(), true)
        {

            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The void and bool overloads form a setter and getter pair for one native flag, reached
        /// through two entry points: _SWIG_0 writes it and _SWIG_1 reads it.
        /// </summary>
        public void SelfRelocate(bool selfRelocate)
        {
            OCCwrapCSharpPINVOKE.TDF_RelocationTable_SelfRelocate__SWIG_0(swigCPtr, selfRelocate);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool SelfRelocate()
        {
            bool ret = OCCwrapCSharpPINVOKE.TDF_RelocationTable_SelfRelocate__SWIG_1(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same setter and getter split as SelfRelocate, applied to the after-relocate flag.
        /// </summary>
        public void AfterRelocate(bool afterRelocate)
        {
            OCCwrapCSharpPINVOKE.TDF_RelocationTable_AfterRelocate__SWIG_0(swigCPtr, afterRelocate);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool AfterRelocate()
        {
            bool ret = OCCwrapCSharpPINVOKE.TDF_RelocationTable_AfterRelocate__SWIG_1(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Both labels go across as raw native pointers through TDF_Label.getCPtr, and their C#
        /// wrappers keep ownership of them.
        /// </summary>
        public void SetRelocation(TDF_Label aSourceLabel, TDF_Label aTargetLabel)
        {
            OCCwrapCSharpPINVOKE.TDF_RelocationTable_SetRelocation__SWIG_0(swigCPtr, TDF_Label.getCPtr(aSourceLabel), TDF_Label.getCPtr(aTargetLabel));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// aTargetLabel must already hold a label object, because only its native pointer is passed
        /// and the ref variable itself is never reassigned here; any answer reaches the caller
        /// through that object, not through a new one.
        /// </summary>
        public bool HasRelocation(TDF_Label aSourceLabel, ref TDF_Label aTargetLabel)
        {
            bool ret = OCCwrapCSharpPINVOKE.TDF_RelocationTable_HasRelocation__SWIG_0(swigCPtr, TDF_Label.getCPtr(aSourceLabel), TDF_Label.getCPtr(aTargetLabel));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Attributes are unwrapped with Standard_Transient.getCPtr and use the _SWIG_1 native
        /// overload, which keeps them apart from the label overload above.
        /// </summary>
        public void SetRelocation(TDF_Attribute aSourceAttribute, TDF_Attribute aTargetAttribute)
        {
            OCCwrapCSharpPINVOKE.TDF_RelocationTable_SetRelocation__SWIG_1(swigCPtr, Standard_Transient.getCPtr(aSourceAttribute), Standard_Transient.getCPtr(aTargetAttribute));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Unlike the label lookup, both attributes are passed in and the bool is the only result.
        /// </summary>
        public bool HasRelocation(TDF_Attribute aSourceAttribute, TDF_Attribute aTargetAttribute)
        {
            bool ret = OCCwrapCSharpPINVOKE.TDF_RelocationTable_HasRelocation__SWIG_1(swigCPtr, Standard_Transient.getCPtr(aSourceAttribute), Standard_Transient.getCPtr(aTargetAttribute));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Transient pairs have their own native entry points, separate from the attribute
        /// overloads, even though both unwrap through Standard_Transient.getCPtr.
        /// </summary>
        public void SetTransientRelocation(Standard_Transient aSourceTransient, Standard_Transient aTargetTransient)
        {
            OCCwrapCSharpPINVOKE.TDF_RelocationTable_SetTransientRelocation(swigCPtr, Standard_Transient.getCPtr(aSourceTransient), Standard_Transient.getCPtr(aTargetTransient));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasTransientRelocation(Standard_Transient aSourceTransient, Standard_Transient aTargetTransient)
        {
            bool ret = OCCwrapCSharpPINVOKE.TDF_RelocationTable_HasTransientRelocation(swigCPtr, Standard_Transient.getCPtr(aSourceTransient), Standard_Transient.getCPtr(aTargetTransient));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Clears through the shared native pointer, so later Has calls and table views on this
        /// wrapper see the cleared state.
        /// </summary>
        public void Clear()
        {
            OCCwrapCSharpPINVOKE.TDF_RelocationTable_Clear(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Fills the caller's map through its native pointer; the ref variable is not replaced, so
        /// aLabelMap must be an existing map.
        /// </summary>
        public void TargetLabelMap(ref TDF_LabelMap aLabelMap)
        {
            OCCwrapCSharpPINVOKE.TDF_RelocationTable_TargetLabelMap(swigCPtr, TDF_LabelMap.getCPtr(aLabelMap));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Works like TargetLabelMap, filling an existing attribute map through its native pointer.
        /// </summary>
        public void TargetAttributeMap(ref TDF_AttributeMap anAttributeMap)
        {
            OCCwrapCSharpPINVOKE.TDF_RelocationTable_TargetAttributeMap(swigCPtr, TDF_AttributeMap.getCPtr(anAttributeMap));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The returned map wraps the native pointer with cMemoryOwn false, so the view does not
        /// own the map, and this table is handed to its constructor along with it.
        /// </summary>
        public TDF_LabelDataMap LabelTable()
        {
            TDF_LabelDataMap ret = new TDF_LabelDataMap(OCCwrapCSharpPINVOKE.TDF_RelocationTable_LabelTable(swigCPtr), false, (object)this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TDF_AttributeDataMap AttributeTable()
        {
            TDF_AttributeDataMap ret = new TDF_AttributeDataMap(OCCwrapCSharpPINVOKE.TDF_RelocationTable_AttributeTable(swigCPtr), false, (object)this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The three flags choose which sections the native dump writes, and the returned stream
        /// wrapper is built with cMemoryOwn false, so it never takes ownership of the stream.
        /// </summary>
        public SWIGTYPE_p_Standard_OStream Dump(bool dumpLabels, bool dumpAttributes, bool dumpTransients, SWIGTYPE_p_Standard_OStream anOS)
        {
            SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDF_RelocationTable_Dump(swigCPtr, dumpLabels, dumpAttributes, dumpTransients, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The new modifier hides the base class's static of the same name, so the result depends
        /// on the type named at the call site.
        /// </summary>
        public static new string get_type_name()
        {
            string ret = OCCwrapCSharpPINVOKE.TDF_RelocationTable_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The cast itself runs natively, and the returned pointer is wrapped as owned.
        /// </summary>
        public static TDF_RelocationTable DownCast(Standard_Transient T)
        {
            TDF_RelocationTable ret = new TDF_RelocationTable(OCCwrapCSharpPINVOKE.TDF_RelocationTable_DownCast(Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each call builds a fresh owned Standard_Type wrapper around the native type pointer.
        /// </summary>
        public static new Standard_Type TypeOf()
        {
            Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TDF_RelocationTable_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
