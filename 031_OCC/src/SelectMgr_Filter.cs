/*
 * Wraps the native selection filter type. IsOk asks whether an entity owner passes the filter, and
 * ActsOn asks whether the filter applies to a given shape type. Both are virtual and forward to
 * native code through OCCwrapCSharpPINVOKE, then rethrow any pending native exception.
 * SelectMgr_CompositionFilter derives from this class.
 */
namespace OCC
{
    namespace SelectMgr
    {
        using System;


        public class SelectMgr_Filter : OCC.Standard.Standard_Transient
        {
            public SelectMgr_Filter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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

            public virtual bool IsOk(SelectMgr_EntityOwner anObj)
            {
                // The owner is passed by pointer, and the bool comes straight from the native
                // filter.
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Filter_IsOk(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anObj));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public virtual bool ActsOn(OCC.TopAbs.TopAbs_ShapeEnum aStandardMode)
            {
                // The enum is passed as its int value, so TopAbs_ShapeEnum members must keep the
                // native numbering.
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Filter_ActsOn(swigCPtr, (int)aStandardMode);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static new string get_type_name()
            {
                string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Filter_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static new SelectMgr_Filter DownCast(OCC.Standard.Standard_Transient T)
            {
                // Always returns a new wrapper built with true, so the result is never C# null.
                SelectMgr_Filter ret = new SelectMgr_Filter(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Filter_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static new OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Filter_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

    }
}
