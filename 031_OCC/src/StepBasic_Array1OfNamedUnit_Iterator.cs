namespace OCC
{
    namespace StepBasic
    {

        using System;
        using System.Runtime.InteropServices;


        public class StepBasic_Array1OfNamedUnit_Iterator : global::System.IDisposable
#if !SWIG_DOTNET_1
            , global::System.Collections.Generic.IEnumerator<OCC.StepBasic.StepBasic_NamedUnit>
#endif
        {
            private HandleRef swigCPtr;

            protected bool swigCMemOwn;

            protected object swigParent;

            private bool myIsPreFirst = true;

            public StepBasic_Array1OfNamedUnit_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
            }

            public StepBasic_Array1OfNamedUnit_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
                if (!cMemoryOwn)
                {
                    swigParent = Parent;
                }
            }


            public static HandleRef getCPtr(StepBasic_Array1OfNamedUnit_Iterator obj)
            {
                return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }

            ~StepBasic_Array1OfNamedUnit_Iterator()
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
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepBasic_Array1OfNamedUnit_Iterator(swigCPtr);
                        }
                        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                    }

                    global::System.GC.SuppressFinalize(this);
                }
            }
#if !SWIG_DOTNET_1

            [Obsolete("Internal method for IEnumerator interface.", true)]
            public virtual bool MoveNext()
            {
                if (myIsPreFirst)
                {
                    myIsPreFirst = false;
                    return More();
                }
                Next();
                return More();
            }
            [Obsolete("Internal method for IEnumerator interface.", true)]
            public virtual void Reset()
            {
                throw new System.InvalidOperationException("Not implemented");
            }

            [Obsolete("Internal method for IEnumerator interface.", true)]
            object global::System.Collections.IEnumerator.Current
            {
                get
                {
                    if (myIsPreFirst)
                    {
                        throw new System.InvalidOperationException("Enumerator at invalid position");
                    }
                    return Value();
                }
            }

            [Obsolete("Internal method for IEnumerator interface.", true)]
            public StepBasic_NamedUnit Current
            {
                get
                {
                    if (myIsPreFirst)
                    {
                        throw new System.InvalidOperationException("Enumerator at invalid position");
                    }
                    return Value();
                }
            }

            public StepBasic_NamedUnit value
            {
                get
                {
                    return Value();
                }
            }

#endif

            public StepBasic_Array1OfNamedUnit_Iterator(OCC.StepBasic.StepBasic_Array1OfNamedUnit arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfNamedUnit_Iterator(OCC.StepBasic.StepBasic_Array1OfNamedUnit.getCPtr(arg0)), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public bool More()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_Iterator_More(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void Next()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_Iterator_Next(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.StepBasic.StepBasic_NamedUnit Value()
            {
                OCC.StepBasic.StepBasic_NamedUnit ret = new OCC.StepBasic.StepBasic_NamedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_Iterator_Value(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public OCC.StepBasic.StepBasic_NamedUnit ChangeValue()
            {
                OCC.StepBasic.StepBasic_NamedUnit ret = new OCC.StepBasic.StepBasic_NamedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfNamedUnit_Iterator_ChangeValue(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
