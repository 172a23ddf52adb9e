/*
 * Gives C# code a handle on a native animation object. Each member passes the native pointer
 * swigCPtr, plus the native pointers of any argument objects, to a matching entry point in
 * OCCwrapCSharpPINVOKE. After the call it checks SWIGPendingException and rethrows any error the
 * native side recorded. Object results come back as fresh managed wrappers around the returned
 * pointer, and all but Children's sequence are marked as owning. The members cover start point and
 * duration, child animations held natively, and playback through a Media_Timer.
 */
namespace OCC {
  namespace AIS {
    /// <summary>
    /// Derives from Standard_Transient, so the native pointer and the ownership flag live in the
    /// base class. Its static getCPtr is what Add, Remove, Replace, CopyFrom and SetTimer use to
    /// hand other transient objects to native code.
    /// </summary>
    public class AIS_Animation : global::OCC.Standard.Standard_Transient {

      /// <summary>
      /// Static and marked new, so it hides the base class's version rather than overriding it. The
      /// answer depends on the static type named at the call site: calling through
      /// Standard_Transient gives the base result, not this one.
      /// </summary>
      public static new  string get_type_name() { global::System.String result = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_get_type_name();
        // SWIG wrappers record a native error in SWIGPendingException instead of letting it cross
        // the interop boundary. This check turns it into a managed exception, and every member
        // below repeats it right after its native call so errors surface at the call that caused
        // them.
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      /// <summary>
      /// Wraps a pointer that already exists; cMemoryOwn tells the base class whether this wrapper
      /// is responsible for the native object. Find, DownCast and the name constructor all pass
      /// true.
      /// </summary>
      public AIS_Animation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }
      /// <summary>
      /// Overrides the base hook with an empty body, so this type adds no cleanup step of its own.
      /// </summary>
      protected override void disposeUnused() {
      }
      private void ensureTransientInheritance() {
        checkTransientInheritance();
      }
      /// <summary>
      /// Creates the native animation first, then chains to the pointer constructor with ownership
      /// true. The pending check runs only after the wrapper exists, so a native failure is
      /// reported by a thrown exception instead of a usable object.
      /// </summary>
      public AIS_Animation(OCC.TCollection.TCollection_AsciiString theAnimationName) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_Animation(OCC.TCollection.TCollection_AsciiString.getCPtr(theAnimationName)), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Each call wraps the returned pointer in a new TCollection_AsciiString marked as owning, so
      /// two calls give two separate managed objects.
      /// </summary>
      public OCC.TCollection.TCollection_AsciiString Name() { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_Name(swigCPtr);
        OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      public double StartPts() { double result = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_StartPts(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      public void SetStartPts(double thePtsStart) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_SetStartPts(swigCPtr, thePtsStart);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public double Duration() { double result = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_Duration(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      public void UpdateTotalDuration() {
        OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_UpdateTotalDuration(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// HasOwnDuration, OwnDuration and Duration are three separate native queries. This wrapper
      /// does not combine them, so any link between them is decided natively.
      /// </summary>
      public bool HasOwnDuration() { bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_HasOwnDuration(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      public double OwnDuration() { double result = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_OwnDuration(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      public void SetOwnDuration(double theDuration) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_SetOwnDuration(swigCPtr, theDuration);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Only the native pointer of theAnimation is passed on; this class keeps no managed
      /// reference to the wrapper it was given.
      /// </summary>
      public void Add(AIS_Animation theAnimation) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_Add(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAnimation));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Clear() {
        OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_Clear(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Builds a plain AIS_Animation wrapper around whatever pointer comes back, never a managed
      /// subclass wrapper, and marks it owning. C# overrides on a subclass therefore do not apply
      /// to the returned object.
      /// </summary>
      public AIS_Animation Find(OCC.TCollection.TCollection_AsciiString theAnimationName) { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_Find(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theAnimationName));
        AIS_Animation ret = new AIS_Animation(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      /// <summary>
      /// Returns the native boolean unchanged; this wrapper adds no checks of its own on
      /// theAnimation.
      /// </summary>
      public bool Remove(AIS_Animation theAnimation) { bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_Remove(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAnimation));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      public bool Replace(AIS_Animation theAnimationOld, AIS_Animation theAnimationNew) { bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_Replace(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAnimationOld), OCC.Standard.Standard_Transient.getCPtr(theAnimationNew));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      public void CopyFrom(AIS_Animation theOther) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_CopyFrom(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOther));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Unlike the other object-returning members, this builds the sequence wrapper with ownership
      /// false and passes this animation along. The managed sequence therefore does not claim the
      /// native list's memory.
      /// </summary>
      public AIS_SequenceOfAnimation Children() { AIS_SequenceOfAnimation ret = new AIS_SequenceOfAnimation(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_Children(swigCPtr), false, this);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      /// <summary>
      /// The four-argument form reaches the native entry point ending in _SWIG_0 and passes
      /// theToStopTimer explicitly.
      /// </summary>
      public virtual void StartTimer(double theStartPts, double thePlaySpeed, bool theToUpdate, bool theToStopTimer) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_StartTimer__SWIG_0(swigCPtr, theStartPts, thePlaySpeed, theToUpdate, theToStopTimer);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Reaches a separate native entry point that takes no theToStopTimer, so that flag's value
      /// is settled on the native side.
      /// </summary>
      public virtual void StartTimer(double theStartPts, double thePlaySpeed, bool theToUpdate) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_StartTimer__SWIG_1(swigCPtr, theStartPts, thePlaySpeed, theToUpdate);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Virtual in C#, so a managed subclass may override it; this base version always forwards to
      /// the native entry point and returns its value as is.
      /// </summary>
      public virtual double UpdateTimer() { double result = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_UpdateTimer(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      public double ElapsedTime() { double result = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_ElapsedTime(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      /// <summary>
      /// Wraps the returned timer pointer as owning on every call, so each call yields a new
      /// managed Media_Timer.
      /// </summary>
      public OCC.Media.Media_Timer Timer() { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_Timer(swigCPtr);
        OCC.Media.Media_Timer ret = new OCC.Media.Media_Timer(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      public void SetTimer(OCC.Media.Media_Timer theTimer) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_SetTimer(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTimer));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Start, Pause and Stop are virtual only on the managed side; this base version forwards
      /// straight to the native entry point.
      /// </summary>
      public virtual void Start(bool theToUpdate) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_Start(swigCPtr, theToUpdate);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public virtual void Pause() {
        OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_Pause(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public virtual void Stop() {
        OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_Stop(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool IsStopped() { bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_IsStopped(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      /// <summary>
      /// Returns the native boolean for the time thePts without checking or changing thePts in
      /// managed code.
      /// </summary>
      public virtual bool Update(double thePts) { bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_Update(swigCPtr, thePts);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return result; } 

      /// <summary>
      /// Passes T's native pointer to the native cast and always wraps the result as a plain,
      /// owning AIS_Animation.
      /// </summary>
      public new static AIS_Animation DownCast(OCC.Standard.Standard_Transient T) { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T));
        AIS_Animation ret = new AIS_Animation(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

      /// <summary>
      /// Static and marked new, like get_type_name, so the static type named at the call site
      /// decides which version runs.
      /// </summary>
      public new static OCC.Standard.Standard_Type TypeOf() { global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Animation_TypeOf();
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(cPtr, true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret; } 

    }
  }
}
