/*
 * Wraps a native window input listener in a managed class whose methods pass keyboard, mouse,
 * touch and 3D-mouse events, and queries of the input state, to native entry points through a
 * HandleRef. Every forwarding method passes swigCPtr first. It then checks the pending-exception
 * slot and rethrows whatever the native side recorded, so a native failure surfaces as a managed
 * exception rather than as a return value. The constructors and Dispose set the lifetime rules:
 * the native object is deleted only when the wrapper was built with ownership, and the handle is
 * zeroed once disposed. Calls made after Dispose pass a zero handle to native code.
 */
namespace OCC.Aspect {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Implements IDisposable so the native object can be released at a known point; the finalizer
    /// covers instances that are never disposed.
    /// </summary>
    public class Aspect_WindowInputListener : IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper as its owner, so the GC keeps the wrapper alive
        /// for the length of any P/Invoke call that receives it; Dispose resets it to a zero
        /// handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object; Dispose clears it before deleting,
        /// so the delete runs at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds the object that owns the native memory, keeping it reachable while this non-owning
        /// wrapper exists; only the three-argument constructor sets it, and only when cMemoryOwn is
        /// false.
        /// </summary>
        protected object swigParent;
        
        /// <summary>
        /// Wraps an existing native pointer; with cMemoryOwn false the native object stays the
        /// caller's responsibility and no parent is recorded.
        /// </summary>
        public Aspect_WindowInputListener(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public Aspect_WindowInputListener(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            // An owning wrapper needs no parent because it controls the native lifetime itself; a
            // non-owning one keeps Parent reachable for as long as this wrapper is.
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Gives the raw handle for native calls; a null wrapper yields a HandleRef to IntPtr.Zero,
        /// so native code receives a null pointer instead of the call throwing
        /// NullReferenceException here.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(Aspect_WindowInputListener obj) {
            if (obj != null) {
            return obj.swigCPtr;
        }
        return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }

        /// <summary>
        /// Finalizer path for wrappers never disposed; it runs the same Dispose logic, so an owned
        /// native object is still deleted.
        /// </summary>
        ~Aspect_WindowInputListener() {
            Dispose();
        }
        
        /// <summary>
        /// The lock serialises concurrent calls, and the zero-handle check makes a second call a
        /// no-op, while SuppressFinalize still runs on every call.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the native delete so that re-entering this block cannot
                        // delete the same object twice.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_WindowInputListener(swigCPtr);
                    }
                    // Zeroed whether or not the object was owned, so non-owning wrappers also stop
                    // referring to native memory after Dispose.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Once disposed there is nothing left for the finalizer to do; calling this from
                // within the finalizer itself is harmless.
                global::System.GC.SuppressFinalize(this);
            }
        }
        

    public double EventTime() {
        // Native errors are recorded in a pending slot and not thrown across the call boundary, so
        // every method checks that slot right after the native call.
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_EventTime(swigCPtr);
        // When an exception is pending, Retrieve returns it and it is thrown here, so ret is
        // discarded and never reaches the caller.
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    /// <summary>
    /// Virtual, but the base body only forwards to the native handler; an override that skips
    /// calling base skips the native handling too.
    /// </summary>
    public virtual void ProcessExpose() {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_ProcessExpose(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    /// <summary>
    /// theIsResized is passed through unchanged; the managed side keeps no resize state of its own.
    /// </summary>
    public virtual void ProcessConfigure(bool theIsResized) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_ProcessConfigure(swigCPtr, theIsResized);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    public virtual void ProcessInput() {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_ProcessInput(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    public virtual void ProcessFocus(bool theIsActivated) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_ProcessFocus(swigCPtr, theIsActivated);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    public virtual void ProcessClose() {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_ProcessClose(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    public Aspect_VKeySet Keys() {
        // Wrapped without ownership and without a parent: disposing the result never frees the
        // native key set, and nothing here keeps this listener alive while the result is in use.
        Aspect_VKeySet ret = new Aspect_VKeySet(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_Keys(swigCPtr), false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public Aspect_VKeySet ChangeKeys() {
        // Same non-owning, parentless wrapping as Keys; the two differ only in the native entry
        // point they call.
        Aspect_VKeySet ret = new Aspect_VKeySet(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_ChangeKeys(swigCPtr), false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public virtual void KeyDown(uint theKey, double theTime, double thePressure) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_KeyDown__SWIG_0(swigCPtr, theKey, theTime, thePressure);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    /// <summary>
    /// Overload without thePressure; it calls a separate native entry point and leaves the pressure
    /// value to the native side.
    /// </summary>
    public virtual void KeyDown(uint theKey, double theTime) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_KeyDown__SWIG_1(swigCPtr, theKey, theTime);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    /// <summary>
    /// Unlike KeyDown, there is no pressure overload; only the key code and time are sent.
    /// </summary>
    public virtual void KeyUp(uint theKey, double theTime) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_KeyUp(swigCPtr, theKey, theTime);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    /// <summary>
    /// Sends both key codes with a single time and pressure in one native call, not as two separate
    /// key events.
    /// </summary>
    public virtual void KeyFromAxis(uint theNegative, uint thePositive, double theTime, double thePressure) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_KeyFromAxis(swigCPtr, theNegative, thePositive, theTime, thePressure);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    public virtual bool UpdateMouseScroll(Aspect_ScrollDelta theDelta) {
        // theDelta goes by native pointer through getCPtr, so a null theDelta reaches native code
        // as a zero handle; the bool result is returned exactly as native code reports it.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_UpdateMouseScroll(swigCPtr, Aspect_ScrollDelta.getCPtr(theDelta));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public virtual bool UpdateMouseButtons(Graphic3d.Graphic3d_Vec2i thePoint, uint theButtons, uint theModifiers, bool theIsEmulated) {
        // thePoint goes by native pointer, not copied here; theButtons, theModifiers and
        // theIsEmulated are forwarded unchanged.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_UpdateMouseButtons(swigCPtr, Graphic3d.Graphic3d_Vec2i.getCPtr(thePoint), theButtons, theModifiers, theIsEmulated);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public virtual bool UpdateMousePosition(Graphic3d.Graphic3d_Vec2i thePoint, uint theButtons, uint theModifiers, bool theIsEmulated) {
        // Same argument handling as UpdateMouseButtons, sent to the native position handler
        // instead.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_UpdateMousePosition(swigCPtr, Graphic3d.Graphic3d_Vec2i.getCPtr(thePoint), theButtons, theModifiers, theIsEmulated);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    /// <summary>
    /// Not virtual, unlike the Update methods above, and takes one theButton value where
    /// UpdateMouseButtons takes the whole theButtons value.
    /// </summary>
    public bool PressMouseButton(Graphic3d.Graphic3d_Vec2i thePoint, uint theButton, uint theModifiers, bool theIsEmulated) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_PressMouseButton(swigCPtr, Graphic3d.Graphic3d_Vec2i.getCPtr(thePoint), theButton, theModifiers, theIsEmulated);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    /// <summary>
    /// Mirror of PressMouseButton with the same arguments, calling the native release entry point.
    /// </summary>
    public bool ReleaseMouseButton(Graphic3d.Graphic3d_Vec2i thePoint, uint theButton, uint theModifiers, bool theIsEmulated) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_ReleaseMouseButton(swigCPtr, Graphic3d.Graphic3d_Vec2i.getCPtr(thePoint), theButton, theModifiers, theIsEmulated);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    /// <summary>
    /// Returns the native value as a raw uint; no conversion to an enum or flag type is done here.
    /// </summary>
    public uint PressedMouseButtons() {
        uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_PressedMouseButtons(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    /// <summary>
    /// Also returned as a raw uint with no conversion.
    /// </summary>
    public uint LastMouseFlags() {
        uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_LastMouseFlags(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public Graphic3d.Graphic3d_Vec2i LastMousePosition() {
        // The returned vector wraps the native pointer without ownership and without a parent, so
        // disposing it frees nothing and nothing ties its lifetime to this listener.
        Graphic3d.Graphic3d_Vec2i ret = new Graphic3d.Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_LastMousePosition(swigCPtr), false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public bool HasTouchPoints() {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_HasTouchPoints(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public Aspect_TouchMap TouchPoints() {
        // Unlike Keys, passes this listener as the parent of the returned non-owning map.
        Aspect_TouchMap ret = new Aspect_TouchMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_TouchPoints(swigCPtr), false, this);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    /// <summary>
    /// theClearBefore is forwarded to the native entry point that takes it; the two-argument
    /// overload below calls a separate entry point without it.
    /// </summary>
    public virtual void AddTouchPoint(uint theId, Graphic3d.Graphic3d_Vec2d thePnt, bool theClearBefore) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_AddTouchPoint__SWIG_0(swigCPtr, theId, Graphic3d.Graphic3d_Vec2d.getCPtr(thePnt), theClearBefore);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    public virtual void AddTouchPoint(uint theId, Graphic3d.Graphic3d_Vec2d thePnt) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_AddTouchPoint__SWIG_1(swigCPtr, theId, Graphic3d.Graphic3d_Vec2d.getCPtr(thePnt));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    /// <summary>
    /// The bool result is the native one, passed back unchanged; the one-argument overload below
    /// calls a separate entry point without theClearSelectPnts.
    /// </summary>
    public virtual bool RemoveTouchPoint(uint theId, bool theClearSelectPnts) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_RemoveTouchPoint__SWIG_0(swigCPtr, theId, theClearSelectPnts);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public virtual bool RemoveTouchPoint(uint theId) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_RemoveTouchPoint__SWIG_1(swigCPtr, theId);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    /// <summary>
    /// thePnt goes by native pointer through getCPtr, as in AddTouchPoint.
    /// </summary>
    public virtual void UpdateTouchPoint(uint theId, Graphic3d.Graphic3d_Vec2d thePnt) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_UpdateTouchPoint(swigCPtr, theId, Graphic3d.Graphic3d_Vec2d.getCPtr(thePnt));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    /// <summary>
    /// Getters and setters for the 3D-mouse scales pass float values straight through, with no
    /// range check on the managed side.
    /// </summary>
    public float Get3dMouseTranslationScale() {
        float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_Get3dMouseTranslationScale(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    /// <summary>
    /// No validation here, so zero or negative scales reach the native setter as given.
    /// </summary>
    public void Set3dMouseTranslationScale(float theScale) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_Set3dMouseTranslationScale(swigCPtr, theScale);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    public float Get3dMouseRotationScale() {
        float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_Get3dMouseRotationScale(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public void Set3dMouseRotationScale(float theScale) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_Set3dMouseRotationScale(swigCPtr, theScale);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    /// <summary>
    /// Reads back the flag that Set3dMousePreciseInput writes.
    /// </summary>
    public bool To3dMousePreciseInput() {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_To3dMousePreciseInput(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    /// <summary>
    /// theIsQuadric is forwarded unchanged to the native setter.
    /// </summary>
    public void Set3dMousePreciseInput(bool theIsQuadric) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_Set3dMousePreciseInput(swigCPtr, theIsQuadric);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    public NCollection.NCollection_Vec3_bool Get3dMouseIsNoRotate() {
        // Wrapped without ownership and with this listener as parent, so disposing the result
        // never frees native memory.
        NCollection.NCollection_Vec3_bool ret = new NCollection.NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_Get3dMouseIsNoRotate(swigCPtr), false, this);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public NCollection.NCollection_Vec3_bool Change3dMouseIsNoRotate() {
        // Same wrapping as Get3dMouseIsNoRotate, calling the Change entry point instead.
        NCollection.NCollection_Vec3_bool ret = new NCollection.NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_Change3dMouseIsNoRotate(swigCPtr), false, this);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public NCollection.NCollection_Vec3_bool Get3dMouseToReverse() {
        // Same non-owning wrapping with this listener as parent.
        NCollection.NCollection_Vec3_bool ret = new NCollection.NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_Get3dMouseToReverse(swigCPtr), false, this);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public NCollection.NCollection_Vec3_bool Change3dMouseToReverse() {
        // Same wrapping, calling the Change entry point for the reverse flags.
        NCollection.NCollection_Vec3_bool ret = new NCollection.NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_Change3dMouseToReverse(swigCPtr), false, this);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    /// <summary>
    /// theEvent goes by native pointer; a null theEvent reaches native code as a zero handle
    /// through getCPtr.
    /// </summary>
    public virtual bool Update3dMouse(WNT.WNT_HIDSpaceMouse theEvent) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_Update3dMouse(swigCPtr, WNT.WNT_HIDSpaceMouse.getCPtr(theEvent));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    /// <summary>
    /// This method and the two after it each send the same event object to a separate native entry
    /// point and return its bool result.
    /// </summary>
    public virtual bool update3dMouseTranslation(WNT.WNT_HIDSpaceMouse theEvent) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_update3dMouseTranslation(swigCPtr, WNT.WNT_HIDSpaceMouse.getCPtr(theEvent));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public virtual bool update3dMouseRotation(WNT.WNT_HIDSpaceMouse theEvent) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_update3dMouseRotation(swigCPtr, WNT.WNT_HIDSpaceMouse.getCPtr(theEvent));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    public virtual bool update3dMouseKeys(WNT.WNT_HIDSpaceMouse theEvent) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_WindowInputListener_update3dMouseKeys(swigCPtr, WNT.WNT_HIDSpaceMouse.getCPtr(theEvent));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

}
}
