/*
 * Exposes a native controller object, held behind an inherited pointer, to C#. Each public method
 * apart from the constructor passes its arguments to a matching entry point in
 * OCCwrapCSharpPINVOKE, adding the instance pointer for instance methods. It then checks
 * SWIGPendingException, so a failure raised during the native call reaches the caller as a thrown
 * .NET exception. Methods that return objects wrap the returned pointer in a new C# instance
 * marked as its owner. Each overload pair calls two distinct entry points, so an omitted argument
 * is supplied on the native side, not here.
 */
namespace OCC.XSControl
{
    using global::System;
    using global::System.Runtime.InteropServices;

    public class XSControl_Controller : OCC.Standard.Standard_Transient {
      /// <summary>
      /// Wraps an existing native pointer rather than creating a native object. cMemoryOwn goes to
      /// the base together with the pointer, and every factory method below passes true for the
      /// pointers it receives.
      /// </summary>
      public XSControl_Controller(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

      /// <summary>
      /// Overrides the base hook with an empty body, so this class adds no cleanup of its own
      /// beyond what the base does.
      /// </summary>
      protected override void disposeUnused() {
      }

      /// <summary>
      /// Only forwards to the inherited checkTransientInheritance.
      /// </summary>
      private void ensureTransientInheritance() {
        checkTransientInheritance();
      }

      public void SetNames(string theLongName, string theShortName)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_SetNames(swigCPtr, theLongName, theShortName);
        // This check must come straight after the native call, because an error raised there is
        // only stored as pending. Without the check, the error would go unreported and the method
        // would return as if it had succeeded.
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void AutoRecord()
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_AutoRecord(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Record(string name)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_Record(swigCPtr, name);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// A static lookup by name, so no instance pointer is passed. Each call builds a fresh owning
      /// wrapper, so two calls with the same name yield two distinct C# objects even when both
      /// point at one native object.
      /// </summary>
      public static XSControl_Controller Recorded(string name)
      {
        XSControl_Controller returnValue = new XSControl_Controller(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_Recorded(name), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      public string Name(bool rsc)
      {
        string returnValue = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_Name__SWIG_0(swigCPtr, rsc);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      /// <summary>
      /// Calls a separate entry point from the rsc overload, so the value used for the missing flag
      /// is decided natively.
      /// </summary>
      public string Name()
      {
        string returnValue = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_Name__SWIG_1(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      /// <summary>
      /// Virtual, so a C# subclass can override what callers of this wrapper get. The base version
      /// wraps the native result in a new Interface_InterfaceModel that owns its pointer.
      /// </summary>
      public virtual OCC.Interface.Interface_InterfaceModel NewModel()
      {
        OCC.Interface.Interface_InterfaceModel returnValue = new OCC.Interface.Interface_InterfaceModel(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_NewModel(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      /// <summary>
      /// The shape flag and the two bounds go to the native side unchanged. No ordering of modemin
      /// against modemax is checked here.
      /// </summary>
      public void SetModeWrite(int modemin, int modemax, bool shape)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_SetModeWrite__SWIG_0(swigCPtr, modemin, modemax, shape);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void SetModeWrite(int modemin, int modemax)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_SetModeWrite__SWIG_1(swigCPtr, modemin, modemax);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void SetModeWriteHelp(int modetrans, string help, bool shape)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_SetModeWriteHelp__SWIG_0(swigCPtr, modetrans, help, shape);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void SetModeWriteHelp(int modetrans, string help)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_SetModeWriteHelp__SWIG_1(swigCPtr, modetrans, help);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// modemin and modemax are passed by reference straight into the native call, so whatever it
      /// writes into them is what the caller sees afterwards. The bool result is returned
      /// separately from the two values.
      /// </summary>
      public bool ModeWriteBounds(ref int modemin, ref int modemax, bool shape)
      {
        bool returnValue = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_ModeWriteBounds__SWIG_0(swigCPtr, ref modemin, ref modemax, shape);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      /// <summary>
      /// Same as above, but the omitted shape argument is filled in by the native entry point.
      /// </summary>
      public bool ModeWriteBounds(ref int modemin, ref int modemax)
      {
        bool returnValue = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_ModeWriteBounds__SWIG_1(swigCPtr, ref modemin, ref modemax);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      /// <summary>
      /// Forwards modetrans, and shape in this overload, unchanged. Any range check on modetrans
      /// happens natively, not in C#.
      /// </summary>
      public bool IsModeWrite(int modetrans, bool shape)
      {
        bool returnValue = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_IsModeWrite__SWIG_0(swigCPtr, modetrans, shape);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      public bool IsModeWrite(int modetrans)
      {
        bool returnValue = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_IsModeWrite__SWIG_1(swigCPtr, modetrans);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      /// <summary>
      /// The returned string comes straight from the native call; no null or empty handling is
      /// added here.
      /// </summary>
      public string ModeWriteHelp(int modetrans, bool shape)
      {
        string returnValue = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_ModeWriteHelp__SWIG_0(swigCPtr, modetrans, shape);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      public string ModeWriteHelp(int modetrans)
      {
        string returnValue = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_ModeWriteHelp__SWIG_1(swigCPtr, modetrans);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      /// <summary>
      /// Passes only the native pointer of obj, obtained through Standard_Transient.getCPtr. Being
      /// virtual, a subclass override replaces this forwarding for C# callers.
      /// </summary>
      public virtual bool RecognizeWriteTransient(OCC.Standard.Standard_Transient obj, int modetrans) {
        bool returnValue = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_RecognizeWriteTransient__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(obj), modetrans);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      public virtual bool RecognizeWriteTransient(OCC.Standard.Standard_Transient obj) {
        bool returnValue = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_RecognizeWriteTransient__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(obj));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      /// <summary>
      /// Converts the shape wrapper to its native pointer with TopoDS_Shape.getCPtr before the
      /// call. The modetrans overload and the one without it reach different entry points.
      /// </summary>
      public virtual bool RecognizeWriteShape(OCC.TopoDS.TopoDS_Shape shape, int modetrans) {
        bool returnValue = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_RecognizeWriteShape__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), modetrans);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      public virtual bool RecognizeWriteShape(OCC.TopoDS.TopoDS_Shape shape) {
        bool returnValue = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_RecognizeWriteShape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      /// <summary>
      /// Only the native pointer of theItem is passed. This method does not change the ownership
      /// flag of the caller's wrapper.
      /// </summary>
      public void AddSessionItem(OCC.Standard.Standard_Transient theItem, string theName, bool toApply)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_AddSessionItem__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), theName, toApply);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void AddSessionItem(OCC.Standard.Standard_Transient theItem, string theName)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_AddSessionItem__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), theName);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The result is always wrapped as the base Standard_Transient type. To get a typed wrapper,
      /// a DownCast such as XSControl_Controller.DownCast has to be applied to it.
      /// </summary>
      public OCC.Standard.Standard_Transient SessionItem(string theName)
      {
        OCC.Standard.Standard_Transient returnValue = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_SessionItem(swigCPtr, theName), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      /// <summary>
      /// WS is converted through Standard_Transient.getCPtr. This compiles only because
      /// XSControl_WorkSession converts implicitly to Standard_Transient.
      /// </summary>
      public virtual void Customise(XSControl_WorkSession WS) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_Customise(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(WS));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Static, and needs no instance: the name comes from the native side for the class as a
      /// whole.
      /// </summary>
      public static string get_type_name()
      {
        string returnValue = OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      /// <summary>
      /// The type test is made natively on the pointer taken from T. Whatever pointer comes back is
      /// wrapped in a new owning XSControl_Controller, without any C# type check.
      /// </summary>
      public static XSControl_Controller DownCast(OCC.Standard.Standard_Transient T)
      {
        XSControl_Controller returnValue = new XSControl_Controller(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }

      /// <summary>
      /// Returns a new owning Standard_Type wrapper on each call, so results from separate calls
      /// are distinct C# objects.
      /// </summary>
      public static OCC.Standard.Standard_Type TypeOf()
      {
        OCC.Standard.Standard_Type returnValue = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.XSControl_Controller_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return returnValue;
      }
    }
}
