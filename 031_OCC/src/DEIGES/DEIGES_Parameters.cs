/*
 * Wraps a native parameters object held through an unmanaged pointer and exposes its read and
 * write settings as properties; each getter and setter calls a native accessor directly, so
 * nothing is cached on the managed side. After every native call the code checks
 * OCCwrapCSharpPINVOKE.SWIGPendingException.Pending and throws the stored exception before any
 * result is returned. An ownership flag decides whether Dispose, called directly or from the
 * finalizer, deletes the native object before zeroing the pointer. Instances come from the default
 * constructor, MakeCopy or an existing pointer, and CRef chooses between sharing a wrapper and
 * copying it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.DEIGES
{
    /// <summary>
    /// Every member works through swigCPtr, so after Dispose has zeroed it, later property or
    /// method calls pass a null pointer to native code.
    /// </summary>
    public class DEIGES_Parameters : IDisposable
    {
        /// <summary>
        /// True when this wrapper must delete the native object; Dispose clears it, so the delete
        /// call runs at most once per wrapper.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// HandleRef pairs the raw pointer with this wrapper, which keeps the wrapper from being
        /// collected and finalized while a native call that received the handle is still running.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Set only when the wrapper does not own its pointer; holding it keeps the given object
        /// reachable for as long as this wrapper is.
        /// </summary>
        protected object swigParent;
        /// <summary>
        /// Adopts an existing native pointer; with cMemoryOwn false, disposing this wrapper only
        /// forgets the pointer and never deletes it.
        /// </summary>
        public DEIGES_Parameters(nint cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public DEIGES_Parameters(nint cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            // An owning wrapper ignores Parent, because it frees its own memory and has no reason
            // to hold another object alive.
            if (!cMemoryOwn) swigParent = Parent;
        }

        /// <summary>
        /// Gives other wrappers the handle they pass to native calls.
        /// </summary>
        public static HandleRef getCPtr(DEIGES_Parameters obj)
        {
            // A null wrapper becomes a handle with a zero pointer, so a native call gets a null
            // pointer instead of the managed code throwing on a null reference.
            return obj?.swigCPtr ?? new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Runs only if Dispose was never called, since Dispose suppresses finalization; it reuses
        /// the same release path.
        /// </summary>
        ~DEIGES_Parameters()
        {
            Dispose();
        }

        /// <summary>
        /// Safe to call more than once: the first call releases and zeroes the pointer, and every
        /// later call finds the zero handle and skips the release.
        /// </summary>
        public virtual void Dispose()
        {
            // The lock serializes a direct Dispose against any other thread disposing the same
            // instance, so the ownership flag is read and cleared only once.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // The flag is cleared before the native delete, so ownership stays given
                        // up even if that call fails.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_DEIGES_Parameters(swigCPtr);
                    }

                    // Zeroing the handle happens for owned and borrowed pointers alike, so a
                    // borrowed wrapper also stops using its pointer after Dispose.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                // Once the native side has been handled, the finalizer has nothing left to do and
                // is removed from the finalization queue.
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Allocates a fresh native object and passes true for ownership, so this wrapper is
        /// responsible for deleting it.
        /// </summary>
        public DEIGES_Parameters() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEIGES_Parameters(), true)
        {
            // The check runs after the chained constructor has stored the handle, so an error from
            // the native allocation surfaces as a thrown exception from this constructor.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Acts only on the native object; because no property value is cached here, getters read
        /// whatever the native object holds once this returns.
        /// </summary>
        public void InitFromStatic()
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_InitFromStatic(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Changes native state only; properties read afterwards reflect the values the native call
        /// has left in place.
        /// </summary>
        public void Reset()
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_Reset(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static, so it needs no instance; the returned wrapper owns its native result, and
        /// disposing it or letting it be finalized frees that result.
        /// </summary>
        public static OCC.DE.DE_ShapeFixParameters GetDefaultShapeFixParameters()
        {
            var ret = new OCC.DE.DE_ShapeFixParameters(OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_GetDefaultShapeFixParameters(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Crosses the boundary as int: the setter casts the enum down, and the getter casts the
        /// returned int back without checking that it matches a declared member.
        /// </summary>
        public ReadMode_BSplineContinuity ReadBSplineContinuity
        {
            set
            {
                // For example, ReadMode_BSplineContinuity_C2 has the implicit value 2, so 2 is
                // what the native setter receives.
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadBSplineContinuity_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                // A C# enum cast does not validate, so an unexpected native value such as 5 comes
                // back as an enum holding 5 rather than as an error.
                var ret = (ReadMode_BSplineContinuity)OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadBSplineContinuity_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Same int round trip as the other enum properties; File is 0 and User is 1, from the
        /// enum's implicit numbering.
        /// </summary>
        public ReadMode_Precision ReadPrecisionMode
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadPrecisionMode_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = (ReadMode_Precision)OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadPrecisionMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// The double passes through unchanged in both directions; no range is checked on the
        /// managed side.
        /// </summary>
        public double ReadPrecisionVal
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadPrecisionVal_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadPrecisionVal_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Preferred maps to 0 and Forced to 1 when cast to int for the native setter.
        /// </summary>
        public ReadMode_MaxPrecision ReadMaxPrecisionMode
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadMaxPrecisionMode_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = (ReadMode_MaxPrecision)OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadMaxPrecisionMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Stored and read natively as a plain double, with no managed validation or clamping.
        /// </summary>
        public double ReadMaxPrecisionVal
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadMaxPrecisionVal_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadMaxPrecisionVal_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// A bool is passed as-is; the getter returns the native value directly, with no cached
        /// copy.
        /// </summary>
        public bool ReadSameParamMode
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadSameParamMode_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadSameParamMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// This enum uses explicit and negative values, so the int sent to native code is not its
        /// member index: _2DUse_Forced sends -2 and _3DUse_Preferred sends 3.
        /// </summary>
        public ReadMode_SurfaceCurve ReadSurfaceCurveMode
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadSurfaceCurveMode_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                // A native value of 1, which is not a declared member, still casts to a
                // ReadMode_SurfaceCurve holding 1.
                var ret = (ReadMode_SurfaceCurve)OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadSurfaceCurveMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Plain double accessor; the value is neither converted nor checked here.
        /// </summary>
        public double EncodeRegAngle
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_EncodeRegAngle_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_EncodeRegAngle_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Bool accessor like the other flags; each read makes its own native call.
        /// </summary>
        public bool ReadApproxd1
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadApproxd1_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadApproxd1_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Every read and write of this flag makes a native call followed by the pending-exception
        /// check.
        /// </summary>
        public bool ReadFaultyEntities
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadFaultyEntities_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadFaultyEntities_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// The value lives only in the native object, so copies made earlier by MakeCopy keep their
        /// own setting.
        /// </summary>
        public bool ReadOnlyVisible
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadOnlyVisible_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadOnlyVisible_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Bool accessor; a change becomes visible to any other wrapper that shares this native
        /// pointer, such as one returned by CRef.AsReference.
        /// </summary>
        public bool ReadColor
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadColor_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadColor_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Native-backed flag with no managed default; its initial value is whatever the native
        /// constructor or a copy leaves in place.
        /// </summary>
        public bool ReadName
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadName_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadName_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Native-backed flag read and written through its own accessor pair.
        /// </summary>
        public bool ReadLayer
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadLayer_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_ReadLayer_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Faces maps to 0 and BRep to 1 when cast to int for the native setter.
        /// </summary>
        public WriteMode_BRep WriteBRepMode
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteBRepMode_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = (WriteMode_BRep)OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteBRepMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Off is 0 and On is 1 at the boundary; the getter returns any other native int unchecked.
        /// </summary>
        public WriteMode_ConvertSurface WriteConvertSurfaceMode
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteConvertSurfaceMode_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = (WriteMode_ConvertSurface)OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteConvertSurfaceMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// String settings cross the boundary as pointers to TCollection_AsciiString wrappers
        /// rather than as managed strings.
        /// </summary>
        public TCollection.TCollection_AsciiString WriteHeaderAuthor
        {
            set
            {
                // A null value goes through getCPtr as a zero pointer instead of throwing here.
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteHeaderAuthor_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                // The native getter returns a raw pointer that is wrapped without taking
                // ownership.
                var ptr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteHeaderAuthor_get(swigCPtr);
                // A zero pointer becomes null; otherwise the wrapper is built with ownership false
                // and no parent argument, so disposing it never frees the string and nothing in it
                // keeps this parameters object alive.
                var ret = ptr == IntPtr.Zero ? null : new OCC.TCollection.TCollection_AsciiString(ptr, false);
                // If the check throws, the non-owning wrapper just built is dropped, and since it
                // owns nothing, no native memory is freed.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Same pointer-based accessor pair as WriteHeaderAuthor: null is sent as a zero pointer,
        /// and a zero result comes back as null.
        /// </summary>
        public TCollection.TCollection_AsciiString WriteHeaderCompany
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteHeaderCompany_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ptr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteHeaderCompany_get(swigCPtr);
                var ret = ptr == IntPtr.Zero ? null : new OCC.TCollection.TCollection_AsciiString(ptr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Setter and getter follow the WriteHeaderAuthor pattern, and the returned string wrapper
        /// does not own its pointer.
        /// </summary>
        public TCollection.TCollection_AsciiString WriteHeaderProduct
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteHeaderProduct_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ptr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteHeaderProduct_get(swigCPtr);
                var ret = ptr == IntPtr.Zero ? null : new OCC.TCollection.TCollection_AsciiString(ptr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// The member name is spelled as in the native accessor names it calls; renaming it here
        /// alone would not change those calls.
        /// </summary>
        public TCollection.TCollection_AsciiString WriteHeaderReciever
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteHeaderReciever_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ptr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteHeaderReciever_get(swigCPtr);
                var ret = ptr == IntPtr.Zero ? null : new OCC.TCollection.TCollection_AsciiString(ptr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Explicit values run from -1 to 2, so Least sends -1 to native code rather than an index
        /// of 0.
        /// </summary>
        public WriteMode_PrecisionMode WritePrecisionMode
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WritePrecisionMode_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = (WriteMode_PrecisionMode)OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WritePrecisionMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Double passed unchanged.
        /// </summary>
        public double WritePrecisionVal
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WritePrecisionVal_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WritePrecisionVal_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Plane is 0 and BSpline is 1 when sent to native code.
        /// </summary>
        public WriteMode_PlaneMode WritePlaneMode
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WritePlaneMode_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = (WriteMode_PlaneMode)OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WritePlaneMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Flag read and written through native accessors with the usual pending-exception check.
        /// </summary>
        public bool WriteOffsetMode
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteOffsetMode_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteOffsetMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Native-backed bool; the managed side keeps no copy of it.
        /// </summary>
        public bool WriteColor
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteColor_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteColor_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Native-backed bool, read fresh on each access.
        /// </summary>
        public bool WriteName
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteName_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteName_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Last of the flag accessors; it follows the same call-then-check order as the others.
        /// </summary>
        public bool WriteLayer
        {
            set
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteLayer_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get
            {
                var ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_WriteLayer_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// The copy's native pointer is owned by the new wrapper, so disposing either wrapper frees
        /// only its own pointer and leaves the other usable.
        /// </summary>
        public DEIGES_Parameters MakeCopy()
        {
            // The ownership flag is true, so the new wrapper's Dispose or finalizer deletes the
            // copied native object.
            var ret = new DEIGES_Parameters(OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_Parameters_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Lets a caller choose between sharing an existing wrapper and taking an owned copy; a
        /// default CRef has a null Ptr.
        /// </summary>
        public struct CRef
        {
            public DEIGES_Parameters Ptr;
            public CRef(DEIGES_Parameters ptr) { Ptr = ptr; }
            /// <summary>
            /// Returns the same wrapper, so property changes made through it show up in every
            /// holder of that instance.
            /// </summary>
            public DEIGES_Parameters AsReference() { return Ptr; }
            /// <summary>
            /// Calls MakeCopy, so the result owns a separate native object; with a null Ptr this
            /// throws NullReferenceException.
            /// </summary>
            public DEIGES_Parameters AsCopy() { return Ptr.MakeCopy(); }
        }

        /// <summary>
        /// Implicit numbering gives C0 = 0, C1 = 1 and C2 = 2, which are the ints sent to native
        /// code.
        /// </summary>
        public enum ReadMode_BSplineContinuity : int
        {
            ReadMode_BSplineContinuity_C0,
            ReadMode_BSplineContinuity_C1,
            ReadMode_BSplineContinuity_C2
        }

        /// <summary>
        /// Preferred is 0 and Forced is 1 at the native boundary.
        /// </summary>
        public enum ReadMode_MaxPrecision : int
        {
            ReadMode_MaxPrecision_Preferred,
            ReadMode_MaxPrecision_Forced
        }

        /// <summary>
        /// File is 0 and User is 1 at the native boundary.
        /// </summary>
        public enum ReadMode_Precision : int
        {
            ReadMode_Precision_File,
            ReadMode_Precision_User
        }

        /// <summary>
        /// Values are explicit and signed: each 2D or 3D member has a preferred variant with a
        /// positive value and a forced variant with its negation, and Default is 0.
        /// </summary>
        public enum ReadMode_SurfaceCurve : int
        {
            ReadMode_SurfaceCurve_Default = 0,
            ReadMode_SurfaceCurve_2DUse_Preferred = 2,
            ReadMode_SurfaceCurve_2DUse_Forced = -2,
            ReadMode_SurfaceCurve_3DUse_Preferred = 3,
            ReadMode_SurfaceCurve_3DUse_Forced = -3
        }

        /// <summary>
        /// Faces is 0 and BRep is 1 at the native boundary.
        /// </summary>
        public enum WriteMode_BRep : int
        {
            WriteMode_BRep_Faces,
            WriteMode_BRep_BRep
        }

        /// <summary>
        /// Off is 0 and On is 1.
        /// </summary>
        public enum WriteMode_ConvertSurface : int
        {
            WriteMode_ConvertSurface_Off,
            WriteMode_ConvertSurface_On
        }

        /// <summary>
        /// Plane is 0 and BSpline is 1.
        /// </summary>
        public enum WriteMode_PlaneMode : int
        {
            WriteMode_PlaneMode_Plane,
            WriteMode_PlaneMode_BSpline
        }

        /// <summary>
        /// Explicit values from -1 to 2; they must stay in step with the native ints, because
        /// properties cast them directly.
        /// </summary>
        public enum WriteMode_PrecisionMode : int
        {
            WriteMode_PrecisionMode_Least = -1,
            WriteMode_PrecisionMode_Average = 0,
            WriteMode_PrecisionMode_Greatest = 1,
            WriteMode_PrecisionMode_Session = 2
        }
    }
}
