/*
 * Wraps a native object holding read and write settings and exposes each setting as a C# property.
 * A constructor either creates the native object or adopts an existing pointer. Every getter and
 * setter then forwards through OCCwrapCSharpPINVOKE to a matching native entry point, and nothing
 * is cached on the managed side. Enum settings cross the boundary as ints, doubles and bools pass
 * through unchanged, and strings travel as handles of TCollection_AsciiString wrappers. After each
 * native call the code checks SWIGPendingException and rethrows what the native side recorded, so
 * a failure surfaces at the call that caused it. Dispose or the finalizer releases an owned
 * pointer, and MakeCopy and CRef let a caller choose between a separate copy and a shared
 * instance.
 */
namespace OCC.DESTEP
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Implements IDisposable because it holds a native pointer. Instances built with cMemoryOwn
    /// true must free that pointer, while the others only borrow it. After Dispose the handle is
    /// zero, and any later property call passes that zero handle on to native code.
    /// </summary>
    public class DESTEP_Parameters : IDisposable
    {
        /// <summary>
        /// HandleRef keeps this wrapper reachable for the length of each platform-invoke call that
        /// receives it. Dispose replaces it with a zero handle, which is how the class marks itself
        /// as released.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper is responsible for deleting the native object. Dispose clears it
        /// before deleting, so the delete can be reached at most once per instance.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only by the three-argument constructor, and only when the pointer is borrowed.
        /// Holding this reference keeps the parent object reachable for the garbage collector for
        /// as long as this wrapper lives.
        /// </summary>
        protected object swigParent;

        /// <summary>
        /// Adopts an existing native pointer without calling into native code. Pass true only if
        /// nothing else frees the pointer, because Dispose will then delete it. No parent is
        /// recorded here, so a borrowed pointer taken through this constructor does nothing to keep
        /// its source alive.
        /// </summary>
        public DESTEP_Parameters(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Works like the two-argument form, but for a borrowed pointer (cMemoryOwn false) it also
        /// stores Parent. With cMemoryOwn true, Parent is ignored, because this wrapper already
        /// controls the native lifetime.
        /// </summary>
        public DESTEP_Parameters(IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
            
        }

        /// <summary>
        /// Gives native calls the raw handle of a wrapper. A null wrapper maps to a handle holding
        /// IntPtr.Zero, which is how a null argument reaches native code, as in the
        /// WriteProductName setter.
        /// </summary>
        public static HandleRef getCPtr(DESTEP_Parameters obj)
        {
            if (obj != null) {
                return obj.swigCPtr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization. An
        /// owned native object is then freed from the finalizer thread rather than at a point the
        /// caller chooses.
        /// </summary>
        ~DESTEP_Parameters() 
        {
            Dispose();
        }

        /// <summary>
        /// Can be called more than once. The first call frees an owned object and zeroes the
        /// handle. A later call finds IntPtr.Zero and goes straight to SuppressFinalize. It is
        /// virtual so derived wrappers can add their own release steps.
        /// </summary>
        public virtual void Dispose()
        {
            // Locking this instance serializes concurrent Dispose calls on it, so only one of them
            // can see a nonzero handle together with ownership still set.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the delete call. Even if that call throws, no later
                        // Dispose tries to delete the same pointer again.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_DESTEP_Parameters(swigCPtr);
                    }
                    // The handle is zeroed whether or not the object was owned. For a borrowed
                    // pointer this only drops the managed reference and leaves the native object
                    // to its owner.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Reached on every path, including when the handle was already zero, so the
                // finalizer never runs after an explicit Dispose.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Creates a fresh native object and owns it. The chained constructor has already stored
        /// the handle when the pending-exception check runs. If that check throws, the caller never
        /// receives the instance, so only the finalizer can release that handle.
        /// </summary>
        public DESTEP_Parameters() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DESTEP_Parameters(), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Forwards to the native InitFromStatic for this object. The managed wrapper keeps its
        /// handle and ownership; only native state can change.
        /// </summary>
        public void InitFromStatic()
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_InitFromStatic(swigCPtr);
            // The native side records a failure instead of throwing across the interop call.
            // Pending reports that a failure was recorded, and Retrieve returns it as an
            // exception, which this line throws. The same check follows every native call in this
            // class, so removing one would let a failure pass unnoticed until some later call.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Forwards to the native Reset for this object and rethrows any recorded failure. Handle
        /// and ownership on the managed side stay unchanged.
        /// </summary>
        public void Reset()
        {
            OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_Reset(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes theMode as its int code. For example, ReadMode_ProductContext_Design is sent as
        /// 2, because that enum starts at 1. The returned native string is wrapped with ownership,
        /// so disposing the result frees it.
        /// </summary>
        public OCC.TCollection.TCollection_AsciiString GetString(OCC.DESTEP.DESTEP_Parameters.ReadMode_ProductContext theMode)
        {
            // The owned string wrapper is built before the pending check. If the check throws,
            // that wrapper is dropped unreturned and is left to its own finalizer.
            OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_GetString(swigCPtr, (int)theMode), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static, so it needs neither a DESTEP_Parameters instance nor a handle. Each call returns
        /// a new owned DE_ShapeFixParameters wrapper that the caller should dispose.
        /// </summary>
        public static OCC.DE.DE_ShapeFixParameters GetDefaultShapeFixParameters()
        {
            OCC.DE.DE_ShapeFixParameters ret = new OCC.DE.DE_ShapeFixParameters(OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_GetDefaultShapeFixParameters(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Every property from here on follows one pattern. The setter passes value to a native
        /// _set entry point, and the getter reads through the matching _get. Each is followed by
        /// the pending-exception check, and the value lives only in native memory. Enum values
        /// cross as ints; for example, ReadMode_BSplineContinuity_C2 is sent as 2.
        /// </summary>
        public OCC.DESTEP.DESTEP_Parameters.ReadMode_BSplineContinuity ReadBSplineContinuity
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadBSplineContinuity_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadBSplineContinuity_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                // The int is cast back without a range check. A native value outside the declared
                // members, say 7, comes back as an undeclared enum value rather than raising an
                // error. The same holds for every enum getter below.
                return (OCC.DESTEP.DESTEP_Parameters.ReadMode_BSplineContinuity)ret;
            } 
        }

        /// <summary>
        /// Sent as 0 for ReadMode_Precision_File and 1 for ReadMode_Precision_User. It is a
        /// separate native field from ReadPrecisionVal, and this wrapper does nothing to keep the
        /// two consistent.
        /// </summary>
        public OCC.DESTEP.DESTEP_Parameters.ReadMode_Precision ReadPrecisionMode
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadPrecisionMode_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadPrecisionMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.DESTEP.DESTEP_Parameters.ReadMode_Precision)ret;
            } 
        }

        /// <summary>
        /// Doubles pass to and from native code unchanged. The setter makes no range or NaN check
        /// in C#.
        /// </summary>
        public double ReadPrecisionVal
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadPrecisionVal_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                // The value is read before the pending check. If a failure was recorded, the value
                // is discarded and the exception is thrown instead.
                double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadPrecisionVal_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Sent as 0 for Preferred and 1 for Forced. It is read back with the same unchecked cast
        /// as the other enum properties.
        /// </summary>
        public OCC.DESTEP.DESTEP_Parameters.ReadMode_MaxPrecision ReadMaxPrecisionMode
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadMaxPrecisionMode_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadMaxPrecisionMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.DESTEP.DESTEP_Parameters.ReadMode_MaxPrecision)ret;
            } 
        }

        /// <summary>
        /// A plain double, passed without validation. The getter returns whatever the native field
        /// currently holds.
        /// </summary>
        public double ReadMaxPrecisionVal
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadMaxPrecisionVal_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadMaxPrecisionVal_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Booleans are marshalled directly, with no conversion code in this wrapper.
        /// </summary>
        public bool ReadSameParamMode
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadSameParamMode_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadSameParamMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// This enum has gaps and negative codes, so the int sent is not a member's position.
        /// Default is 0, 2DUse_Preferred 2, 2DUse_Forced -2, 3DUse_Preferred 3 and 3DUse_Forced -3.
        /// Reading back 1, for example, gives a value that matches no declared member.
        /// </summary>
        public OCC.DESTEP.DESTEP_Parameters.ReadMode_SurfaceCurve ReadSurfaceCurveMode
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadSurfaceCurveMode_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadSurfaceCurveMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.DESTEP.DESTEP_Parameters.ReadMode_SurfaceCurve)ret;
            } 
        }

        /// <summary>
        /// A plain double sent both ways without validation. Any unit or range it must satisfy is
        /// not checked on the managed side.
        /// </summary>
        public double EncodeRegAngle
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_EncodeRegAngle_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_EncodeRegAngle_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Sent as 0 for File, 1 for Rad and 2 for Deg, the default codes of an enum without
        /// explicit values.
        /// </summary>
        public OCC.DESTEP.DESTEP_Parameters.AngleUnitMode AngleUnit
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_AngleUnit_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_AngleUnit_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.DESTEP.DESTEP_Parameters.AngleUnitMode)ret;
            } 
        }

        /// <summary>
        /// A boolean pass-through. There is no managed copy, so reading straight after setting
        /// returns whatever the native side stored.
        /// </summary>
        public bool ReadProductMode
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadProductMode_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadProductMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Uses the same ReadMode_ProductContext codes that GetString takes: All is 1, Design 2 and
        /// Analysis 3. A native 0 names no member.
        /// </summary>
        public OCC.DESTEP.DESTEP_Parameters.ReadMode_ProductContext ReadProductContext
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadProductContext_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadProductContext_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.DESTEP.DESTEP_Parameters.ReadMode_ProductContext)ret;
            } 
        }

        /// <summary>
        /// Codes start at 1: All is 1, ABSR 2 and so on up to GBWSR as 7.
        /// </summary>
        public OCC.DESTEP.DESTEP_Parameters.ReadMode_ShapeRepr ReadShapeRepr
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadShapeRepr_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadShapeRepr_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.DESTEP.DESTEP_Parameters.ReadMode_ShapeRepr)ret;
            } 
        }

        /// <summary>
        /// Shares the RWMode_Tessellated enum with WriteTessellated (Off 0, On 1, OnNoBRep 2). The
        /// two are still separate native fields reached through different entry points.
        /// </summary>
        public OCC.DESTEP.DESTEP_Parameters.RWMode_Tessellated ReadTessellated
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadTessellated_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadTessellated_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.DESTEP.DESTEP_Parameters.RWMode_Tessellated)ret;
            } 
        }

        /// <summary>
        /// Codes run from All as 1 to Shape as 4. Since 0 is not a member, a zero read from native
        /// code comes back as an undeclared value.
        /// </summary>
        public OCC.DESTEP.DESTEP_Parameters.ReadMode_AssemblyLevel ReadAssemblyLevel
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadAssemblyLevel_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadAssemblyLevel_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.DESTEP.DESTEP_Parameters.ReadMode_AssemblyLevel)ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through with the same pending-exception check after both the set and the
        /// get.
        /// </summary>
        public bool ReadRelationship
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadRelationship_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadRelationship_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through. Setting it has no effect on the other read flags on the managed
        /// side.
        /// </summary>
        public bool ReadShapeAspect
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadShapeAspect_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadShapeAspect_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through to its own native field.
        /// </summary>
        public bool ReadConstrRelation
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadConstrRelation_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadConstrRelation_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through. It is distinct from WriteSubshapeNames, which reaches a different
        /// native field.
        /// </summary>
        public bool ReadSubshapeNames
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadSubshapeNames_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadSubshapeNames_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Typed with Resource_FormatType from another namespace. Only its int value crosses, in
        /// both directions, with the same unchecked cast back.
        /// </summary>
        public OCC.Resource.Resource_FormatType ReadCodePage
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadCodePage_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadCodePage_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.Resource.Resource_FormatType)ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through. It is separate from WriteNonmanifold.
        /// </summary>
        public bool ReadNonmanifold
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadNonmanifold_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadNonmanifold_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through with no managed validation.
        /// </summary>
        public bool ReadIdeas
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadIdeas_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadIdeas_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through; the getter reports the native field, not a value cached here.
        /// </summary>
        public bool ReadAllShapes
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadAllShapes_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadAllShapes_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through forwarded to its own native entry point.
        /// </summary>
        public bool ReadRootTransformation
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadRootTransformation_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadRootTransformation_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through. It is separate from WriteColor, which reaches a different native
        /// field.
        /// </summary>
        public bool ReadColor
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadColor_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadColor_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through. It is separate from WriteName.
        /// </summary>
        public bool ReadName
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadName_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadName_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through. It is separate from WriteLayer.
        /// </summary>
        public bool ReadLayer
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadLayer_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadLayer_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through. It is separate from WriteProps.
        /// </summary>
        public bool ReadProps
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadProps_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadProps_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through with the usual rethrow of recorded native failures.
        /// </summary>
        public bool ReadMetadata
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadMetadata_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadMetadata_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through. It is a separate native field from ReadMetadata, not derived from
        /// it.
        /// </summary>
        public bool ReadProductMetadata
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadProductMetadata_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_ReadProductMetadata_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Codes start at -1: Least is -1, Average 0, Greatest 1 and Session 2. The int sent for
        /// the first member is therefore negative.
        /// </summary>
        public OCC.DESTEP.DESTEP_Parameters.WriteMode_PrecisionMode WritePrecisionMode
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WritePrecisionMode_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WritePrecisionMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.DESTEP.DESTEP_Parameters.WriteMode_PrecisionMode)ret;
            } 
        }

        /// <summary>
        /// A plain double sent without validation. It is a separate field from WritePrecisionMode.
        /// </summary>
        public double WritePrecisionVal
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WritePrecisionVal_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WritePrecisionVal_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Sent as 0 for Off, 1 for On and 2 for Auto.
        /// </summary>
        public OCC.DESTEP.DESTEP_Parameters.WriteMode_Assembly WriteAssembly
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteAssembly_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteAssembly_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.DESTEP.DESTEP_Parameters.WriteMode_Assembly)ret;
            } 
        }

        /// <summary>
        /// Schema codes start at 1: AP214CD 1, AP214DIS 2, AP203 3, AP214IS 4 and AP242DIS 5.
        /// </summary>
        public OCC.DESTEP.DESTEP_Parameters.WriteMode_StepSchema WriteSchema
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteSchema_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteSchema_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.DESTEP.DESTEP_Parameters.WriteMode_StepSchema)ret;
            } 
        }

        /// <summary>
        /// Same enum and codes as ReadTessellated, but stored in its own native field.
        /// </summary>
        public OCC.DESTEP.DESTEP_Parameters.RWMode_Tessellated WriteTessellated
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteTessellated_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteTessellated_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.DESTEP.DESTEP_Parameters.RWMode_Tessellated)ret;
            } 
        }

        /// <summary>
        /// The only reference-type property. The setter passes the handle of the given string
        /// wrapper, and a null value is sent as a zero handle through getCPtr.
        /// </summary>
        public OCC.TCollection.TCollection_AsciiString WriteProductName
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteProductName_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                // Native code returns a pointer rather than a value, so the getter must check for
                // zero before wrapping it.
                IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteProductName_get(swigCPtr);
                // A zero pointer gives null. Otherwise the wrapper is created with ownership
                // false, so disposing it frees nothing. No parent is passed, so the returned
                // string does not keep this object alive.
                OCC.TCollection.TCollection_AsciiString ret = (cPtr == IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through to its own native field.
        /// </summary>
        public bool WriteSurfaceCurMode
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteSurfaceCurMode_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteSurfaceCurMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// A length-unit enum from UnitsMethods, passed as its int value and cast back without a
        /// range check.
        /// </summary>
        public OCC.UnitsMethods.UnitsMethods_LengthUnit WriteUnit
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteUnit_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteUnit_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.UnitsMethods.UnitsMethods_LengthUnit)ret;
            } 
        }

        /// <summary>
        /// Sent as 0 for OneCompound and 1 for SingleVertex.
        /// </summary>
        public OCC.DESTEP.DESTEP_Parameters.WriteMode_VertexMode WriteVertexMode
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteVertexMode_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteVertexMode_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.DESTEP.DESTEP_Parameters.WriteMode_VertexMode)ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through. It is separate from ReadSubshapeNames.
        /// </summary>
        public bool WriteSubshapeNames
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteSubshapeNames_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteSubshapeNames_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through for the write side.
        /// </summary>
        public bool WriteColor
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteColor_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteColor_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through for the write side.
        /// </summary>
        public bool WriteNonmanifold
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteNonmanifold_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteNonmanifold_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through for the write side.
        /// </summary>
        public bool WriteName
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteName_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteName_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through for the write side.
        /// </summary>
        public bool WriteLayer
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteLayer_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteLayer_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Boolean pass-through for the write side.
        /// </summary>
        public bool WriteProps
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteProps_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteProps_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// A model-type enum from STEPControl, crossing as an int like the other enum properties.
        /// </summary>
        public OCC.STEPControl.STEPControl_StepModelType WriteModelType
        {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteModelType_set(swigCPtr, (int)value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_WriteModelType_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return (OCC.STEPControl.STEPControl_StepModelType)ret;
            } 
        }

        /// <summary>
        /// Asks native code for a copy and wraps the new pointer with ownership. The returned
        /// wrapper deletes its own pointer on Dispose, independently of this one.
        /// </summary>
        public OCC.DESTEP.DESTEP_Parameters MakeCopy()
        {
            OCC.DESTEP.DESTEP_Parameters ret = new OCC.DESTEP.DESTEP_Parameters(OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_Parameters_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Holds a wrapper so a caller can choose to share it or take a copy. The struct itself
        /// owns nothing and never disposes Ptr.
        /// </summary>
        public struct CRef
        {
            public DESTEP_Parameters Ptr;
            public CRef(OCC.DESTEP.DESTEP_Parameters ptr)
            {
                Ptr = ptr;
            }
            /// <summary>
            /// Returns the very instance held, so changes through it affect the same native object.
            /// A null Ptr gives null.
            /// </summary>
            public OCC.DESTEP.DESTEP_Parameters AsReference()
            {
                return Ptr;
            }
            /// <summary>
            /// Goes through MakeCopy, giving a separately owned object. With a null Ptr this throws
            /// NullReferenceException.
            /// </summary>
            public OCC.DESTEP.DESTEP_Parameters AsCopy()
            {
                return Ptr.MakeCopy();
            }
        }

        /// <summary>
        /// Enums below that declare no values number their members 0, 1, 2 in order. Where a first
        /// value is given, each later member counts up by one from it.
        /// </summary>
        public enum AngleUnitMode
        {
            AngleUnitMode_File,
            AngleUnitMode_Rad,
            AngleUnitMode_Deg
        }

        /// <summary>
        /// Off is 0, so default(RWMode_Tessellated) is Off.
        /// </summary>
        public enum RWMode_Tessellated
        {
            RWMode_Tessellated_Off,
            RWMode_Tessellated_On,
            RWMode_Tessellated_OnNoBRep
        }

        /// <summary>
        /// Starts at 1, so default(ReadMode_AssemblyLevel), which is 0, is not a named member.
        /// </summary>
        public enum ReadMode_AssemblyLevel
        {
            ReadMode_AssemblyLevel_All = 1,
            ReadMode_AssemblyLevel_Assembly,
            ReadMode_AssemblyLevel_Structure,
            ReadMode_AssemblyLevel_Shape
        }

        /// <summary>
        /// C0 is 0, C1 1 and C2 2, so each code equals the digit in the member name.
        /// </summary>
        public enum ReadMode_BSplineContinuity
        {
            ReadMode_BSplineContinuity_C0,
            ReadMode_BSplineContinuity_C1,
            ReadMode_BSplineContinuity_C2
        }

        /// <summary>
        /// Preferred is 0, so it is the default value of this enum.
        /// </summary>
        public enum ReadMode_MaxPrecision
        {
            ReadMode_MaxPrecision_Preferred,
            ReadMode_MaxPrecision_Forced
        }

        /// <summary>
        /// File is 0 and User is 1.
        /// </summary>
        public enum ReadMode_Precision
        {
            ReadMode_Precision_File,
            ReadMode_Precision_User
        }

        /// <summary>
        /// Starts at 1, so a zero value, such as default(ReadMode_ProductContext), matches no
        /// member, including when passed to GetString.
        /// </summary>
        public enum ReadMode_ProductContext
        {
            ReadMode_ProductContext_All = 1,
            ReadMode_ProductContext_Design,
            ReadMode_ProductContext_Analysis
        }

        /// <summary>
        /// Starts at 1 with seven members, so the valid codes are 1 through 7.
        /// </summary>
        public enum ReadMode_ShapeRepr
        {
            ReadMode_ShapeRepr_All = 1,
            ReadMode_ShapeRepr_ABSR,
            ReadMode_ShapeRepr_MSSR,
            ReadMode_ShapeRepr_GBSSR,
            ReadMode_ShapeRepr_FBSR,
            ReadMode_ShapeRepr_EBWSR,
            ReadMode_ShapeRepr_GBWSR
        }

        /// <summary>
        /// Each Forced member is the negation of its Preferred member, and Default is 0, so values
        /// 1, -1 and anything beyond ±3 match no member.
        /// </summary>
        public enum ReadMode_SurfaceCurve
        {
            ReadMode_SurfaceCurve_Default,
            ReadMode_SurfaceCurve_2DUse_Preferred = 2,
            ReadMode_SurfaceCurve_2DUse_Forced = -2,
            ReadMode_SurfaceCurve_3DUse_Preferred = 3,
            ReadMode_SurfaceCurve_3DUse_Forced = -3
        }

        /// <summary>
        /// Off is 0, so default(WriteMode_Assembly) is Off.
        /// </summary>
        public enum WriteMode_Assembly
        {
            WriteMode_Assembly_Off,
            WriteMode_Assembly_On,
            WriteMode_Assembly_Auto
        }

        /// <summary>
        /// Average is 0, so default(WriteMode_PrecisionMode) is Average, not the first-listed
        /// Least.
        /// </summary>
        public enum WriteMode_PrecisionMode
        {
            WriteMode_PrecisionMode_Least = -1,
            WriteMode_PrecisionMode_Average,
            WriteMode_PrecisionMode_Greatest,
            WriteMode_PrecisionMode_Session
        }

        /// <summary>
        /// Starts at 1, so 0 names no schema and the five members span 1 through 5.
        /// </summary>
        public enum WriteMode_StepSchema
        {
            WriteMode_StepSchema_AP214CD = 1,
            WriteMode_StepSchema_AP214DIS,
            WriteMode_StepSchema_AP203,
            WriteMode_StepSchema_AP214IS,
            WriteMode_StepSchema_AP242DIS
        }

        /// <summary>
        /// OneCompound is 0, so it is the default value of this enum.
        /// </summary>
        public enum WriteMode_VertexMode
        {
            WriteMode_VertexMode_OneCompound,
            WriteMode_VertexMode_SingleVertex
        }
    }
} // OCC.DESTEP
