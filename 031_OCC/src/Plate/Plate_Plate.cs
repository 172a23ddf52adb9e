/*
 * Wraps a native plate object behind a managed class: a caller loads constraint objects through
 * the Load overloads, runs SolveTI, queries IsDone, then reads results through Evaluate,
 * EvaluateDerivative, CoefPol, UVBox and UVConstraints. Every method forwards swigCPtr to one
 * OCCwrapCSharpPINVOKE entry point and then rethrows any exception left pending, so a native error
 * surfaces as a managed exception right after the failing call. The swigCMemOwn flag decides
 * whether Dispose or the finalizer deletes the native object, and swigParent keeps an owning
 * wrapper reachable while a borrowed one is alive. The wrapper itself enforces no call order.
 */
namespace OCC.Plate
{
    public class Plate_Plate : System.IDisposable
    {
        /// <summary>
        /// Handle to the native object; Dispose resets it to a zero handle, after which later calls
        /// pass a null native pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper is responsible for deleting the native object; cleared before the
        /// delete so it runs at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// For a borrowed wrapper this holds the owning wrapper, so the garbage collector cannot
        /// finalize the owner and delete the native memory while this one still points into it.
        /// </summary>
        protected object swigParent;

        /// <summary>
        /// Adopts an existing native pointer; with cMemoryOwn true the wrapper deletes it on
        /// Dispose, with false it only borrows it.
        /// </summary>
        public Plate_Plate(System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A borrowed pointer (cMemoryOwn false) also records Parent; an owning wrapper ignores
        /// Parent, since nothing else has to stay alive for it.
        /// </summary>
        public Plate_Plate(System.IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Lets other wrappers pass this object to native calls; a null wrapper becomes a zero
        /// handle instead of throwing.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(Plate_Plate obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Fallback for when Dispose was never called; it runs the same release path.
        /// </summary>
        ~Plate_Plate()
        {
            Dispose();
        }
        public virtual void Dispose()
        {
            // The lock serialises Dispose calls from several threads so the zero-handle check and
            // the reset happen together.
            lock (this)
            {
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // The flag is cleared before the native delete so no later path can issue
                        // it again.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Plate_Plate(swigCPtr);
                    }
                    // A borrowed object is never deleted here, only dropped; zeroing the handle
                    // turns later Dispose calls into no-ops.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Once released the finalizer has nothing left to do; this also runs when the
                // handle was already zero.
                System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Creates a fresh native object owned by this wrapper; the delegating constructor runs
        /// before the pending-exception check, so the wrapper already exists if that check throws.
        /// </summary>
        public Plate_Plate() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_Plate__SWIG_0(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds a new owned native object from Ref; a null Ref is sent as a zero handle.
        /// </summary>
        public Plate_Plate(Plate_Plate Ref) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_Plate__SWIG_1(Plate_Plate.getCPtr(Ref)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public CRef Copy(Plate_Plate Ref)
        {
            // The returned pointer is wrapped as borrowed, so it is never deleted through tmp, and
            // this is kept as parent so this wrapper stays alive as long as the result does. Use
            // CRef.AsCopy for an independent, owning duplicate.
            Plate_Plate tmp = new Plate_Plate(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_Copy(swigCPtr, Plate_Plate.getCPtr(Ref)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new CRef(tmp);
        }

        /// <summary>
        /// Each Load overload forwards one constraint type to its own native entry point; a null
        /// constraint is sent as a zero handle.
        /// </summary>
        public void Load(Plate_PinpointConstraint PConst)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_0(swigCPtr, Plate_PinpointConstraint.getCPtr(PConst));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Load(Plate_LinearXYZConstraint LXYZConst)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_1(swigCPtr, Plate_LinearXYZConstraint.getCPtr(LXYZConst));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Load(Plate_LinearScalarConstraint LScalarConst)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_2(swigCPtr, Plate_LinearScalarConstraint.getCPtr(LScalarConst));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Load(Plate_GlobalTranslationConstraint GTConst)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_3(swigCPtr, Plate_GlobalTranslationConstraint.getCPtr(GTConst));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Load(Plate_LineConstraint LConst)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_4(swigCPtr, Plate_LineConstraint.getCPtr(LConst));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Load(Plate_PlaneConstraint PConst)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_5(swigCPtr, Plate_PlaneConstraint.getCPtr(PConst));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes the constraint Plate_SampledCurveConstraint builds from a sequence of pinpoint
        /// constraints.
        /// </summary>
        public void Load(Plate_SampledCurveConstraint SCConst)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_6(swigCPtr, Plate_SampledCurveConstraint.getCPtr(SCConst));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Load(Plate_GtoCConstraint GtoCConst)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_7(swigCPtr, Plate_GtoCConstraint.getCPtr(GtoCConst));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Load(Plate_FreeGtoCConstraint FGtoCConst)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_8(swigCPtr, Plate_FreeGtoCConstraint.getCPtr(FGtoCConst));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The four SolveTI overloads each reach a separate native entry point; no values for
        /// omitted arguments are supplied here.
        /// </summary>
        public void SolveTI(int ord, double anisotropie, OCC.Message.Message_ProgressRange theProgress)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_SolveTI__SWIG_0(swigCPtr, ord, anisotropie, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SolveTI(int ord, double anisotropie)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_SolveTI__SWIG_1(swigCPtr, ord, anisotropie);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SolveTI(int ord)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_SolveTI__SWIG_2(swigCPtr, ord);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SolveTI()
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_SolveTI__SWIG_3(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The pending-exception check runs before the flag is returned, so a native error throws
        /// instead of yielding a result.
        /// </summary>
        public bool IsDone()
        {
            bool tmp = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_IsDone(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmp;
        }

        /// <summary>
        /// Calls the native destroy but leaves swigCPtr and swigCMemOwn unchanged, so Dispose still
        /// deletes an owned object afterwards.
        /// </summary>
        public void destroy()
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_destroy(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Init()
        {
            // Only the native state changes; the wrapper's handle and ownership stay as they are.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_Init(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.gp.gp_XYZ Evaluate(OCC.gp.gp_XY point2d)
        {
            // The result is wrapped with ownership true, so each call yields a new gp_XYZ that
            // deletes its own native value on Dispose, independent of this plate.
            OCC.gp.gp_XYZ tmp = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_Evaluate(swigCPtr, OCC.gp.gp_XY.getCPtr(point2d)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmp;
        }

        public OCC.gp.gp_XYZ EvaluateDerivative(OCC.gp.gp_XY point2d, int iu, int iv)
        {
            // Same ownership as Evaluate; iu and iv are passed through with no range check here.
            OCC.gp.gp_XYZ tmp = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_EvaluateDerivative(swigCPtr, OCC.gp.gp_XY.getCPtr(point2d), iu, iv), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmp;
        }

        public void CoefPol(OCC.TColgp.TColgp_HArray2OfXYZ Coefs)
        {
            // Coefs gets its handle through Standard_Transient.getCPtr rather than a type-specific
            // one; no array is allocated here.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_CoefPol(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Coefs));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetPolynomialPartOnly(bool PPOnly)
        {
            // The parameterless overload below reaches a separate native entry point and supplies
            // no value for PPOnly.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_SetPolynomialPartOnly__SWIG_0(swigCPtr, PPOnly);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetPolynomialPartOnly()
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_SetPolynomialPartOnly__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Continuity()
        {
            int tmp = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_Continuity(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmp;
        }

        /// <summary>
        /// The four bounds are passed to the native call by reference, so their values afterwards
        /// are whatever it leaves; C# requires the caller's variables to be assigned before a ref
        /// call.
        /// </summary>
        public void UVBox(ref double UMin, ref double UMax, ref double VMin, ref double VMax)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_UVBox(swigCPtr, ref UMin, ref UMax, ref VMin, ref VMax);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only the native object behind Seq is passed; Seq itself is never reassigned, so the ref
        /// changes nothing for the caller's variable.
        /// </summary>
        public void UVConstraints(ref OCC.TColgp.TColgp_SequenceOfXY Seq)
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_UVConstraints(swigCPtr, OCC.TColgp.TColgp_SequenceOfXY.getCPtr(Seq));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Plate_Plate MakeCopy()
        {
            // Wrapped as owned, so disposing the copy does not touch this object.
            Plate_Plate tmp = new Plate_Plate(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_Plate_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmp;
        }

        /// <summary>
        /// AsReference returns the same wrapper, sharing its native object and parent link, while
        /// AsCopy calls MakeCopy for an owned duplicate. A default CRef has a null Ptr, so AsCopy
        /// then throws NullReferenceException.
        /// </summary>
        public struct CRef
        {
            public Plate_Plate Ptr;
            public CRef(Plate_Plate ptr) { Ptr = ptr; }
            public Plate_Plate AsReference() { return Ptr; }
            public Plate_Plate AsCopy() { return Ptr.MakeCopy(); }
        }
    }
}
