namespace OCC
{
    namespace StepBasic
    {

        using System;
        using System.Runtime.InteropServices;


        public class StepBasic_Array1OfNamedUnit : global::System.IDisposable
#if !SWIG_DOTNET_1
            , global::System.Collections.IEnumerable
    , global::System.Collections.Generic.IEnumerable<OCC.StepBasic.StepBasic_NamedUnit>
#endif
        {
            private HandleRef swigCPtr;

            protected bool swigCMemOwn;

            protected object swigParent;

            public StepBasic_Array1OfNamedUnit(global::System.IntPtr cPtr, bool cMemoryOwn)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
            }

            public StepBasic_Array1OfNamedUnit(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
                if (!cMemoryOwn)
                {
                    swigParent = Parent;
                }
            }


            public static HandleRef getCPtr(StepBasic_Array1OfNamedUnit obj)
            {
                return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }

            ~StepBasic_Array1OfNamedUnit()
            {
                Dispose();
            }

            public virtual void Dispose()
            {
                lock (this)
                {
                    if (swigCPtr.Handle != global::System.IntPtr.Zero)
                    {
                        if (swigCMemOwn)
                        {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepBasic_Array1OfNamedUnit(swigCPtr);
                        }
                        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                    }

                    global::System.GC.SuppressFinalize(this);
                }
            }
#if !SWIG_DOTNET_1

            public global::System.Collections.Generic.IEnumerator<OCC.StepBasic.StepBasic_NamedUnit> GetEnumerator()
            {
                return new StepBasic_Array1OfNamedUnit_Iterator(this);
            }

            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            {
                return new StepBasic_Array1OfNamedUnit_Iterator(this);
            }

            public global::System.Collections.Generic.List<OCC.StepBasic.StepBasic_NamedUnit> elementsAsList
            {
                get
                {
                    var list = new global::System.Collections.Generic.List<OCC.StepBasic.StepBasic_NamedUnit>();

                    foreach (StepBasic_NamedUnit element in this)
                    {
                        list.Add(element);
                    }

                    return list;
                }
            }

#endif

            public StepBasic_Array1OfNamedUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfNamedUnit__SWIG_0(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public StepBasic_Array1OfNamedUnit(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfNamedUnit__SWIG_1(theLower, theUpper), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public StepBasic_Array1OfNamedUnit(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepBasic_NamedUnit_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfNamedUnit__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepBasic_NamedUnit_t_t.getCPtr(theAlloc), theLower, theUpper), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public StepBasic_Array1OfNamedUnit(OCC.StepBasic.StepBasic_NamedUnit theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfNamedUnit__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public StepBasic_Array1OfNamedUnit(OCC.StepBasic.StepBasic_NamedUnit theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfNamedUnit__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public StepBasic_Array1OfNamedUnit(OCC.StepBasic.StepBasic_Array1OfNamedUnit theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfNamedUnit__SWIG_5(OCC.StepBasic.StepBasic_Array1OfNamedUnit.getCPtr(theOther)), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Init(OCC.StepBasic.StepBasic_NamedUnit theValue)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public int Size()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_Size(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int Length()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_Length(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool IsEmpty()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_IsEmpty(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int Lower()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_Lower(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int Upper()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_Upper(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public OCC.StepBasic.StepBasic_Array1OfNamedUnit Assign(OCC.StepBasic.StepBasic_Array1OfNamedUnit theOther)
            {
                OCC.StepBasic.StepBasic_Array1OfNamedUnit ret = new OCC.StepBasic.StepBasic_Array1OfNamedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_Assign(swigCPtr, OCC.StepBasic.StepBasic_Array1OfNamedUnit.getCPtr(theOther)), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public OCC.StepBasic.StepBasic_Array1OfNamedUnit Move(OCC.StepBasic.StepBasic_Array1OfNamedUnit theOther)
            {
                OCC.StepBasic.StepBasic_Array1OfNamedUnit ret = new OCC.StepBasic.StepBasic_Array1OfNamedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_Move__SWIG_0(swigCPtr, OCC.StepBasic.StepBasic_Array1OfNamedUnit.getCPtr(theOther)), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public OCC.StepBasic.StepBasic_NamedUnit ChangeFirst()
            {
                OCC.StepBasic.StepBasic_NamedUnit ret = new OCC.StepBasic.StepBasic_NamedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_ChangeFirst(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public OCC.StepBasic.StepBasic_NamedUnit ChangeLast()
            {
                OCC.StepBasic.StepBasic_NamedUnit ret = new OCC.StepBasic.StepBasic_NamedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_ChangeLast(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public OCC.StepBasic.StepBasic_NamedUnit Value(int theIndex)
            {
                OCC.StepBasic.StepBasic_NamedUnit ret = new OCC.StepBasic.StepBasic_NamedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_Value(swigCPtr, theIndex), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public OCC.StepBasic.StepBasic_NamedUnit ChangeValue(int theIndex)
            {
                OCC.StepBasic.StepBasic_NamedUnit ret = new OCC.StepBasic.StepBasic_NamedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_ChangeValue(swigCPtr, theIndex), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void SetValue(int theIndex, OCC.StepBasic.StepBasic_NamedUnit theItem)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void UpdateLowerBound(int theLower)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_UpdateLowerBound(swigCPtr, theLower);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void UpdateUpperBound(int theUpper)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_UpdateUpperBound(swigCPtr, theUpper);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Resize(int theLower, int theUpper, bool theToCopyData)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_Resize(swigCPtr, theLower, theUpper, theToCopyData);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public bool IsDeletable()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_IsDeletable(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
