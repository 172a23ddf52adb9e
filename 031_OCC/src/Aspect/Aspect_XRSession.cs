/*
 * Exposes a native XR session to C#. Each method forwards swigCPtr and its marshalled arguments to
 * one entry point in OCCwrapCSharpPINVOKE: enums are cast to int, and wrapped objects are reduced
 * to raw pointers through getCPtr. After the call it checks for an exception left pending by
 * native code and rethrows it before returning. Results come back in newly created managed
 * wrappers; most of them own their native memory, but ProjectionFrustum and TrackedPoses do not.
 * The class declares no fields, so every value is read from the native object on each call.
 */
namespace OCC.Aspect {
    using System;
    
    
    /// <summary>
    /// Derives from Standard_Transient, so a session can be passed wherever a Standard_Transient
    /// pointer is taken and recovered again with DownCast.
    /// </summary>
    public class Aspect_XRSession : OCC.Standard.Standard_Transient {
        
        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn decides whether disposing this wrapper also
        /// frees the native session.
        /// </summary>
        public Aspect_XRSession(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        /// <summary>
        /// Empty override: the class adds no release step of its own.
        /// </summary>
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Only the ordinal of each member is marshalled, as int in GetString, so the order Vendor
        /// 0, Device 1, Tracker 2, SerialNumber 3 must stay fixed.
        /// </summary>
        public enum InfoString {
            InfoString_Vendor,
            InfoString_Device,
            InfoString_Tracker,
            InfoString_SerialNumber
        }
        
        /// <summary>
        /// Marshalled by ordinal in both directions, Seated as 0 and Standing as 1, so reordering
        /// these members changes what SetTrackingOrigin sends and what TrackingOrigin reports.
        /// </summary>
        public enum TrackingUniverseOrigin {
            TrackingUniverseOrigin_Seated,
            TrackingUniverseOrigin_Standing
        }
        
        public virtual bool IsOpen() {
            // The native result is stored before the pending check; if an exception is pending,
            // that value is discarded and the exception is thrown instead. Every method below
            // follows the same order.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_IsOpen(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual bool Open() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_Open(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual void Close() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_Close(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual bool WaitPoses() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_WaitPoses(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Each call returns a new owning Vec2i, so the caller's copy is released when that wrapper
        /// is disposed.
        /// </summary>
        public virtual OCC.Graphic3d.Graphic3d_Vec2i RecommendedViewport() {
            OCC.Graphic3d.Graphic3d_Vec2i ret = new OCC.Graphic3d.Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_RecommendedViewport(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The eye enum crosses as its int value; as a virtual method, a managed subclass can
        /// replace it.
        /// </summary>
        public virtual OCC.Graphic3d.Graphic3d_Mat4d EyeToHeadTransform(OCC.Aspect.Aspect_Eye theEye) {
            OCC.Graphic3d.Graphic3d_Mat4d ret = new OCC.Graphic3d.Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_EyeToHeadTransform(swigCPtr, (int)theEye), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Not virtual, and it calls its own native entry rather than EyeToHeadTransform, so
        /// overriding EyeToHeadTransform in a subclass does not change this result.
        /// </summary>
        public OCC.Graphic3d.Graphic3d_Mat4d HeadToEyeTransform(OCC.Aspect.Aspect_Eye theEye) {
            OCC.Graphic3d.Graphic3d_Mat4d ret = new OCC.Graphic3d.Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_HeadToEyeTransform(swigCPtr, (int)theEye), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// theZNear and theZFar are forwarded unchanged, with no managed check; zero, negative or
        /// reversed planes reach native code as given.
        /// </summary>
        public virtual OCC.Graphic3d.Graphic3d_Mat4d ProjectionMatrix(OCC.Aspect.Aspect_Eye theEye, double theZNear, double theZFar) {
            OCC.Graphic3d.Graphic3d_Mat4d ret = new OCC.Graphic3d.Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_ProjectionMatrix(swigCPtr, (int)theEye, theZNear, theZFar), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual bool HasProjectionFrustums() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_HasProjectionFrustums(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual void ProcessEvents() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_ProcessEvents(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// theTexture is passed through as a raw handle with no managed validation; the library,
        /// color space and eye are sent as their int values.
        /// </summary>
        public virtual bool SubmitEye(System.IntPtr theTexture, OCC.Aspect.Aspect_GraphicsLibrary theGraphicsLib, OCC.Aspect.Aspect_ColorSpace theColorSpace, OCC.Aspect.Aspect_Eye theEye) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_SubmitEye(swigCPtr, theTexture, (int)theGraphicsLib, (int)theColorSpace, (int)theEye);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Reads the factor held by the native session; SetUnitFactor below writes the same value.
        /// </summary>
        public double UnitFactor() {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_UnitFactor(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// No managed range check, so zero or negative factors are forwarded as given.
        /// </summary>
        public void SetUnitFactor(double theFactor) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_SetUnitFactor(swigCPtr, theFactor);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public double Aspect() {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_Aspect(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public double FieldOfView() {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_FieldOfView(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public double IOD() {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_IOD(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returned as float, unlike the other scalar getters here, which return double.
        /// </summary>
        public float DisplayFrequency() {
            float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_DisplayFrequency(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Ownership is passed as false, so disposing the returned frustum never frees its native
        /// memory.
        /// </summary>
        public OCC.Aspect.Aspect_FrustumLRBT_Standard_Real ProjectionFrustum(OCC.Aspect.Aspect_Eye theEye) {
            OCC.Aspect.Aspect_FrustumLRBT_Standard_Real ret = new OCC.Aspect.Aspect_FrustumLRBT_Standard_Real(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_ProjectionFrustum(swigCPtr, (int)theEye), false);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Each call wraps a fresh owning gp_Trsf; the three pose getters differ only in the native
        /// entry they call.
        /// </summary>
        public OCC.gp.gp_Trsf HeadPose() {
            OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_HeadPose(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public OCC.gp.gp_Trsf LeftHandPose() {
            OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_LeftHandPose(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public OCC.gp.gp_Trsf RightHandPose() {
            OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_RightHandPose(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Passes ownership false together with this session, so the array wrapper does not free
        /// its native data and is built with a reference to the session.
        /// </summary>
        public OCC.Aspect.Aspect_TrackedDevicePoseArray TrackedPoses() {
            OCC.Aspect.Aspect_TrackedDevicePoseArray ret = new OCC.Aspect.Aspect_TrackedDevicePoseArray(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_TrackedPoses(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// theDevice is forwarded as a plain int with no managed bounds check.
        /// </summary>
        public bool HasTrackedPose(int theDevice) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_HasTrackedPose(swigCPtr, theDevice);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The role crosses as its int value, and the device index comes back as a plain int.
        /// </summary>
        public virtual int NamedTrackedDevice(OCC.Aspect.Aspect_XRTrackedDeviceRole theDevice) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_NamedTrackedDevice(swigCPtr, (int)theDevice);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Reduces the texture to a raw pointer through Standard_Transient.getCPtr; this overload
        /// and the next call separate native entries, and only the next one sends the unit-factor
        /// flag.
        /// </summary>
        public OCC.Graphic3d.Graphic3d_ArrayOfTriangles LoadRenderModel(int theDevice, OCC.Image.Image_Texture theTexture) {
            OCC.Graphic3d.Graphic3d_ArrayOfTriangles ret = new OCC.Graphic3d.Graphic3d_ArrayOfTriangles(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_LoadRenderModel__SWIG_0(swigCPtr, theDevice, OCC.Standard.Standard_Transient.getCPtr(theTexture)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public OCC.Graphic3d.Graphic3d_ArrayOfTriangles LoadRenderModel(int theDevice, bool theToApplyUnitFactor, OCC.Image.Image_Texture theTexture) {
            OCC.Graphic3d.Graphic3d_ArrayOfTriangles ret = new OCC.Graphic3d.Graphic3d_ArrayOfTriangles(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_LoadRenderModel__SWIG_1(swigCPtr, theDevice, theToApplyUnitFactor, OCC.Standard.Standard_Transient.getCPtr(theTexture)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The action is reduced to a raw pointer, and the result is a new owning wrapper; the
        /// analog and pose variants below work the same way.
        /// </summary>
        public virtual OCC.Aspect.Aspect_XRDigitalActionData GetDigitalActionData(OCC.Aspect.Aspect_XRAction theAction) {
            OCC.Aspect.Aspect_XRDigitalActionData ret = new OCC.Aspect.Aspect_XRDigitalActionData(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_GetDigitalActionData(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAction)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual OCC.Aspect.Aspect_XRAnalogActionData GetAnalogActionData(OCC.Aspect.Aspect_XRAction theAction) {
            OCC.Aspect.Aspect_XRAnalogActionData ret = new OCC.Aspect.Aspect_XRAnalogActionData(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_GetAnalogActionData(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAction)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual OCC.Aspect.Aspect_XRPoseActionData GetPoseActionDataForNextFrame(OCC.Aspect.Aspect_XRAction theAction) {
            OCC.Aspect.Aspect_XRPoseActionData ret = new OCC.Aspect.Aspect_XRPoseActionData(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_GetPoseActionDataForNextFrame(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAction)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Sends two pointers: the action through Standard_Transient.getCPtr and the parameters
        /// through Aspect_XRHapticActionData.getCPtr.
        /// </summary>
        public void TriggerHapticVibrationAction(OCC.Aspect.Aspect_XRAction theAction, OCC.Aspect.Aspect_XRHapticActionData theParams) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_TriggerHapticVibrationAction(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAction), OCC.Aspect.Aspect_XRHapticActionData.getCPtr(theParams));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void AbortHapticVibrationAction(OCC.Aspect.Aspect_XRAction theAction) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_AbortHapticVibrationAction(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAction));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Casts the native int straight to the enum without checking it; C# allows values other
        /// than 0 and 1 to appear as unnamed members.
        /// </summary>
        public Aspect_XRSession.TrackingUniverseOrigin TrackingOrigin() {
            Aspect_XRSession.TrackingUniverseOrigin ret = (Aspect_XRSession.TrackingUniverseOrigin)OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_TrackingOrigin(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual void SetTrackingOrigin(Aspect_XRSession.TrackingUniverseOrigin theOrigin) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_SetTrackingOrigin(swigCPtr, (int)theOrigin);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Both enums are sent as ints, and each call wraps the result in a new owning
        /// Aspect_XRAction, so results of two calls are distinct managed objects.
        /// </summary>
        public OCC.Aspect.Aspect_XRAction GenericAction(OCC.Aspect.Aspect_XRTrackedDeviceRole theDevice, OCC.Aspect.Aspect_XRGenericAction theAction) {
            OCC.Aspect.Aspect_XRAction ret = new OCC.Aspect.Aspect_XRAction(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_GenericAction(swigCPtr, (int)theDevice, (int)theAction), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// InfoString is sent by ordinal, and the returned string is a new owning wrapper.
        /// </summary>
        public virtual OCC.TCollection.TCollection_AsciiString GetString(Aspect_XRSession.InfoString theInfo) {
            OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_GetString(swigCPtr, (int)theInfo), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Hides the base DownCast and always constructs a new owning wrapper from the native
        /// result, so the managed return is never null.
        /// </summary>
        public static new OCC.Aspect.Aspect_XRSession DownCast(OCC.Standard.Standard_Transient T) {
            Aspect_XRSession ret = new OCC.Aspect.Aspect_XRSession(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Hides the base TypeOf so that the static call on this class returns this class's type
        /// descriptor.
        /// </summary>
        public new static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRSession_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
    
}
