/*
 * Wraps a native select-type value that can hold a unit, and keeps a derived pointer in swigCPtr
 * beside the upcast pointer held by its base. NamedUnit and DerivedUnit read the held value from
 * native code and wrap it as a new owned object of the requested wrapper type. MakeCopy and the
 * nested CRef struct offer a choice between sharing this wrapper and taking a native copy. Dispose
 * deletes the native object only when owned, then zeroes the handle so that later calls and the
 * finalizer skip the delete.
 */
namespace OCC
{
    namespace StepBasic
    {
        public class StepBasic_Unit : OCC.StepData.StepData_SelectType
        {
            private global::System.Runtime.InteropServices.HandleRef swigCPtr;

            /// <summary>
            /// The base receives the pointer converted by the upcast call; swigCPtr stores cPtr as
            /// given for the calls and the delete below.
            /// </summary>
            public StepBasic_Unit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Unit_SWIGUpcast(cPtr), cMemoryOwn)
            {
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            public StepBasic_Unit(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Unit_SWIGUpcast(cPtr), cMemoryOwn, Parent)
            {
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }

            public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepBasic_Unit obj)
            {
                // Null maps to a zero pointer instead of throwing.
                return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }

            ~StepBasic_Unit()
            {
                Dispose();
            }

            public override void Dispose()
            {
                lock (this)
                {
                    if (swigCPtr.Handle != global::System.IntPtr.Zero)
                    {
                        if (swigCMemOwn)
                        {
                            // Ownership is dropped before the delete, so a repeated Dispose or the
                            // finalizer cannot delete twice.
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepBasic_Unit(swigCPtr);
                        }
                        // Zeroing the handle makes any later Dispose skip straight to the base
                        // call.
                        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }
                    global::System.GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }

            public StepBasic_Unit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Unit(), true)
            { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

            /// <summary>
            /// The result is wrapped as StepBasic_NamedUnit itself, not as a narrower class such as
            /// StepBasic_TimeUnit, and it is a new owned wrapper on every call.
            /// </summary>
            public OCC.StepBasic.StepBasic_NamedUnit NamedUnit()
            { OCC.StepBasic.StepBasic_NamedUnit ret = new OCC.StepBasic.StepBasic_NamedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Unit_NamedUnit(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            /// <summary>
            /// Like NamedUnit, this returns a new owned wrapper without inspecting the native
            /// pointer, so the result is never null.
            /// </summary>
            public OCC.StepBasic.StepBasic_DerivedUnit DerivedUnit()
            { OCC.StepBasic.StepBasic_DerivedUnit ret = new OCC.StepBasic.StepBasic_DerivedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Unit_DerivedUnit(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            public StepBasic_Unit MakeCopy()
            { StepBasic_Unit ret = new StepBasic_Unit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Unit_MakeCopy(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

            /// <summary>
            /// A default CRef has a null Ptr: AsReference returns null and AsCopy throws
            /// NullReferenceException.
            /// </summary>
            public struct CRef
            {
                public StepBasic_Unit Ptr;
                public CRef(StepBasic_Unit ptr)
                {
                    Ptr = ptr;
                }
                public StepBasic_Unit AsReference()
                {
                    return Ptr;
                }
                /// <summary>
                /// Returns the separate wrapper from MakeCopy, not the shared Ptr.
                /// </summary>
                public StepBasic_Unit AsCopy()
                {
                    return Ptr.MakeCopy();
                }
            }
        }
    }
}
