/*
 * Wraps a native composition filter, a filter that holds other SelectMgr_Filter objects and lets
 * callers add, remove, test for, list and clear them. Every method forwards to a native entry
 * point through OCCwrapCSharpPINVOKE, passing this object's pointer. After the call it checks for
 * a pending native exception and rethrows it, so a failure is raised at the call that caused it.
 * The static type helpers hide the SelectMgr_Filter versions of the same names.
 */
namespace OCC
{
    namespace SelectMgr
    {
        using System;


        public class SelectMgr_CompositionFilter : SelectMgr_Filter
        {
            /// <summary>
            /// Passes both arguments straight to SelectMgr_Filter; this class adds no construction
            /// logic of its own.
            /// </summary>
            public SelectMgr_CompositionFilter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            /// <summary>
            /// Empty override, so this class adds no release step of its own to the base disposal.
            /// </summary>
            protected override void disposeUnused()
            {
            }

            private void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            public void Add(SelectMgr_Filter afilter)
            {
                // The argument is converted with Standard_Transient.getCPtr, so any
                // SelectMgr_Filter subclass can be added, including another composition filter.
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_CompositionFilter_Add(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(afilter));
                // Rethrows an exception recorded during the native call; without this check the
                // error would not be raised at this call.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Remove(SelectMgr_Filter aFilter)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_CompositionFilter_Remove(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFilter));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public bool IsEmpty()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_CompositionFilter_IsEmpty(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool IsIn(SelectMgr_Filter aFilter)
            {
                // Membership is decided natively from the filter's pointer, not by comparing C#
                // wrapper references.
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_CompositionFilter_IsIn(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFilter));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public SelectMgr_ListOfFilter StoredFilters()
            {
                // Unlike DownCast, which passes true, the list wrapper here is built with false
                // and a reference to this filter, so the returned list is tied to this composition
                // filter.
                SelectMgr_ListOfFilter ret = new SelectMgr_ListOfFilter(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_CompositionFilter_StoredFilters(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void Clear()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_CompositionFilter_Clear(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Declared static new, so it hides SelectMgr_Filter.get_type_name; which version runs
            /// depends on the class named at the call site.
            /// </summary>
            public static new string get_type_name()
            {
                string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_CompositionFilter_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static new SelectMgr_CompositionFilter DownCast(OCC.Standard.Standard_Transient T)
            {
                // A new wrapper is always constructed here, so the result is never C# null; it is
                // built with true for its pointer.
                SelectMgr_CompositionFilter ret = new SelectMgr_CompositionFilter(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_CompositionFilter_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static new OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_CompositionFilter_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

    }
}
