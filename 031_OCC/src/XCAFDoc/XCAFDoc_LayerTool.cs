/*
 * Exposes the layer table of a native XCAF document to C# by forwarding each call through the
 * OCCwrapCSharpPINVOKE entry points, with this object's native handle passed as swigCPtr. Every
 * member follows the same sequence. It turns managed arguments into raw pointers with getCPtr,
 * makes the native call, then rethrows any exception queued in SWIGPendingException before the
 * result is used. Object results are wrapped with the ownership flag set to true, so each new
 * managed wrapper is responsible for releasing its native object. Layers can be named by string or
 * by label, and targets can be given as labels or as TopoDS_Shape values, so most operations come
 * in matching overload pairs.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.TCollection;
using OCC.TColStd;
using OCC.TDataStd;
using OCC.TDF;
using OCC.TopoDS;

namespace OCC.XCAFDoc {
  /// <summary>
  /// Derives from TDataStd_GenericEmpty, so the managed object carries no layer data of its own.
  /// Every query and change is carried out by the native tool behind swigCPtr.
  /// </summary>
  public class XCAFDoc_LayerTool : TDataStd_GenericEmpty {
    /// <summary>
    /// Adopts an existing native pointer. When cMemoryOwn is true, this wrapper releases the native
    /// object, so pass false if something else keeps that object alive.
    /// </summary>
    public XCAFDoc_LayerTool(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Left empty, so this type adds no cleanup step of its own on top of what the base class does.
    /// </summary>
    protected override void disposeUnused() {
    }

    /// <summary>
    /// Only delegates to the base class check. The method is private and holds no logic of its own.
    /// </summary>
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Creates a new native tool and takes ownership of it. The pending-exception check runs after
    /// the chained constructor has stored the pointer, so a native failure surfaces as an exception
    /// thrown from this constructor.
    /// </summary>
    public XCAFDoc_LayerTool() : this(OCCwrapCSharpPINVOKE.new_XCAFDoc_LayerTool(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static entry point that needs no existing tool. It hands label L to the native side and
    /// wraps the returned tool with ownership, so each call gives a separate managed wrapper even
    /// for the same label.
    /// </summary>
    public static XCAFDoc_LayerTool Set(TDF_Label L) {
      XCAFDoc_LayerTool ret = new XCAFDoc_LayerTool(OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_Set(TDF_Label.getCPtr(L)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call builds a new owning Standard_GUID around the native identifier for this attribute
    /// type.
    /// </summary>
    public static Standard_GUID GetID() {
      Standard_GUID ret = new Standard_GUID(OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_GetID(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned label is a fresh owning wrapper. Changing or disposing it does not touch this
    /// tool.
    /// </summary>
    public TDF_Label BaseLabel() {
      TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_BaseLabel(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the native shape tool that this layer tool returns in a new owning XCAFDoc_ShapeTool.
    /// </summary>
    public XCAFDoc_ShapeTool ShapeTool() {
      XCAFDoc_ShapeTool ret = new XCAFDoc_ShapeTool(OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_ShapeTool(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Answers from the native tool only. Nothing is cached on the managed side, so the result
    /// reflects the document's state at the time of the call.
    /// </summary>
    public bool IsLayer(TDF_Label lab) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_IsLayer(swigCPtr, TDF_Label.getCPtr(lab));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The ref modifier is never used to swap aLayer for a new object, because only its native
    /// pointer is passed. The caller must therefore pass an existing string object, and any name
    /// written by the native side shows up in that same object. The bool tells whether the lookup
    /// succeeded.
    /// </summary>
    public bool GetLayer(TDF_Label lab, ref TCollection_ExtendedString aLayer) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_GetLayer(swigCPtr, TDF_Label.getCPtr(lab), TCollection_ExtendedString.getCPtr(aLayer));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same pattern as GetLayer. lab must already be a valid TDF_Label object, since its pointer is
    /// handed over for the native side to fill. Check the returned bool before using lab.
    /// </summary>
    public bool FindLayer(TCollection_ExtendedString aLayer, ref TDF_Label lab) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_FindLayer__SWIG_0(swigCPtr, TCollection_ExtendedString.getCPtr(aLayer), TDF_Label.getCPtr(lab));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The shorter FindLayer overloads call separate native entry points instead of filling in
    /// defaults in C#. Whatever values the omitted flags take is decided natively.
    /// </summary>
    public TDF_Label FindLayer(TCollection_ExtendedString aLayer, bool theToFindWithProperty, bool theToFindVisible) {
      TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_FindLayer__SWIG_1(swigCPtr, TCollection_ExtendedString.getCPtr(aLayer), theToFindWithProperty, theToFindVisible), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Leaves out theToFindVisible and uses its own native entry point.
    /// </summary>
    public TDF_Label FindLayer(TCollection_ExtendedString aLayer, bool theToFindWithProperty) {
      TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_FindLayer__SWIG_2(swigCPtr, TCollection_ExtendedString.getCPtr(aLayer), theToFindWithProperty), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-only lookup. The result comes back as a new owning label rather than through a ref
    /// argument.
    /// </summary>
    public TDF_Label FindLayer(TCollection_ExtendedString aLayer) {
      TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_FindLayer__SWIG_3(swigCPtr, TCollection_ExtendedString.getCPtr(aLayer)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the label produced natively for theLayer as a new owning wrapper.
    /// </summary>
    public TDF_Label AddLayer(TCollection_ExtendedString theLayer) {
      TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_AddLayer__SWIG_0(swigCPtr, TCollection_ExtendedString.getCPtr(theLayer)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Differs from the one-argument form only by passing theToFindVisible to a separate native
    /// entry point.
    /// </summary>
    public TDF_Label AddLayer(TCollection_ExtendedString theLayer, bool theToFindVisible) {
      TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_AddLayer__SWIG_1(swigCPtr, TCollection_ExtendedString.getCPtr(theLayer), theToFindVisible), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Void, so the caller gets no signal about whether lab was a layer. Use IsLayer first if that
    /// matters.
    /// </summary>
    public void RemoveLayer(TDF_Label lab) {
      OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_RemoveLayer(swigCPtr, TDF_Label.getCPtr(lab));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Labels is filled in place through its native pointer, and the ref reference itself is never
    /// reassigned. Pass an existing sequence.
    /// </summary>
    public void GetLayerLabels(ref TDF_LabelSequence Labels) {
      OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_GetLayerLabels(swigCPtr, TDF_LabelSequence.getCPtr(Labels));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Label-to-label assignment. shapeInOneLayer is forwarded unchanged, and its effect is decided
    /// natively.
    /// </summary>
    public void SetLayer(TDF_Label L, TDF_Label LayerL, bool shapeInOneLayer) {
      OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_SetLayer__SWIG_0(swigCPtr, TDF_Label.getCPtr(L), TDF_Label.getCPtr(LayerL), shapeInOneLayer);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same as the three-argument form but without the flag. It calls its own native entry point,
    /// so no C# default is applied.
    /// </summary>
    public void SetLayer(TDF_Label L, TDF_Label LayerL) {
      OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_SetLayer__SWIG_1(swigCPtr, TDF_Label.getCPtr(L), TDF_Label.getCPtr(LayerL));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Names the layer by string instead of by label. How the name is resolved to a layer is left
    /// to the native side.
    /// </summary>
    public void SetLayer(TDF_Label L, TCollection_ExtendedString aLayer, bool shapeInOneLayer) {
      OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_SetLayer__SWIG_2(swigCPtr, TDF_Label.getCPtr(L), TCollection_ExtendedString.getCPtr(aLayer), shapeInOneLayer);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// String form without the flag, sent to a separate native overload.
    /// </summary>
    public void SetLayer(TDF_Label L, TCollection_ExtendedString aLayer) {
      OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_SetLayer__SWIG_3(swigCPtr, TDF_Label.getCPtr(L), TCollection_ExtendedString.getCPtr(aLayer));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The label form returns nothing, while the shape form further down returns a bool. Callers
    /// that need to know whether it succeeded must use the shape overload or check afterwards with
    /// GetLayers.
    /// </summary>
    public void UnSetLayers(TDF_Label L) {
      OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_UnSetLayers__SWIG_0(swigCPtr, TDF_Label.getCPtr(L));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The bool reports the native outcome of removing one named layer from label L.
    /// </summary>
    public bool UnSetOneLayer(TDF_Label L, TCollection_ExtendedString aLayer) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_UnSetOneLayer__SWIG_0(swigCPtr, TDF_Label.getCPtr(L), TCollection_ExtendedString.getCPtr(aLayer));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same removal, but the layer is given by its label.
    /// </summary>
    public bool UnSetOneLayer(TDF_Label L, TDF_Label aLayerL) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_UnSetOneLayer__SWIG_1(swigCPtr, TDF_Label.getCPtr(L), TDF_Label.getCPtr(aLayerL));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Membership test by layer name. It changes nothing in the document.
    /// </summary>
    public bool IsSet(TDF_Label L, TCollection_ExtendedString aLayer) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_IsSet__SWIG_0(swigCPtr, TDF_Label.getCPtr(L), TCollection_ExtendedString.getCPtr(aLayer));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Membership test by layer label.
    /// </summary>
    public bool IsSet(TDF_Label L, TDF_Label aLayerL) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_IsSet__SWIG_1(swigCPtr, TDF_Label.getCPtr(L), TDF_Label.getCPtr(aLayerL));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The sequence is a handle type, so its pointer is taken through Standard_Transient.getCPtr.
    /// It is filled in place without ref, which means the caller must pass a live sequence object.
    /// </summary>
    public bool GetLayers(TDF_Label L, TColStd_HSequenceOfExtendedString aLayerS) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_GetLayers__SWIG_0(swigCPtr, TDF_Label.getCPtr(L), Standard_Transient.getCPtr(aLayerS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Label form of the query. The native side fills aLayerLS through its pointer, and the bool
    /// reports success.
    /// </summary>
    public bool GetLayers(TDF_Label L, ref TDF_LabelSequence aLayerLS) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_GetLayers__SWIG_1(swigCPtr, TDF_Label.getCPtr(L), TDF_LabelSequence.getCPtr(aLayerLS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Allocates and returns a new owning sequence, so no output argument is needed.
    /// </summary>
    public TColStd_HSequenceOfExtendedString GetLayers(TDF_Label L) {
      TColStd_HSequenceOfExtendedString ret = new TColStd_HSequenceOfExtendedString(OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_GetLayers__SWIG_2(swigCPtr, TDF_Label.getCPtr(L)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static because it works from the layer label alone. No tool instance or swigCPtr is
    /// involved. theShLabels is filled in place.
    /// </summary>
    public static void GetShapesOfLayer(TDF_Label theLayerL, ref TDF_LabelSequence theShLabels) {
      OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_GetShapesOfLayer(TDF_Label.getCPtr(theLayerL), TDF_LabelSequence.getCPtr(theShLabels));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the visibility of the layer at layerL from the native tool.
    /// </summary>
    public bool IsVisible(TDF_Label layerL) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_IsVisible(swigCPtr, TDF_Label.getCPtr(layerL));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the visibility explicitly to isvisible.
    /// </summary>
    public void SetVisibility(TDF_Label layerL, bool isvisible) {
      OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_SetVisibility__SWIG_0(swigCPtr, TDF_Label.getCPtr(layerL), isvisible);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Omits the flag and calls a separate native entry point, so the value applied comes from the
    /// native side rather than from C#.
    /// </summary>
    public void SetVisibility(TDF_Label layerL) {
      OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_SetVisibility__SWIG_1(swigCPtr, TDF_Label.getCPtr(layerL));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Shape-based forms return a bool, unlike the label-based SetLayer overloads, so a failed
    /// assignment for a shape can be detected directly.
    /// </summary>
    public bool SetLayer(TopoDS_Shape Sh, TDF_Label LayerL, bool shapeInOneLayer) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_SetLayer__SWIG_4(swigCPtr, TopoDS_Shape.getCPtr(Sh), TDF_Label.getCPtr(LayerL), shapeInOneLayer);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Shape form without the flag, sent to its own native overload.
    /// </summary>
    public bool SetLayer(TopoDS_Shape Sh, TDF_Label LayerL) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_SetLayer__SWIG_5(swigCPtr, TopoDS_Shape.getCPtr(Sh), TDF_Label.getCPtr(LayerL));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Shape target with the layer named by string, passing shapeInOneLayer through.
    /// </summary>
    public bool SetLayer(TopoDS_Shape Sh, TCollection_ExtendedString aLayer, bool shapeInOneLayer) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_SetLayer__SWIG_6(swigCPtr, TopoDS_Shape.getCPtr(Sh), TCollection_ExtendedString.getCPtr(aLayer), shapeInOneLayer);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Shape and name form without the flag.
    /// </summary>
    public bool SetLayer(TopoDS_Shape Sh, TCollection_ExtendedString aLayer) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_SetLayer__SWIG_7(swigCPtr, TopoDS_Shape.getCPtr(Sh), TCollection_ExtendedString.getCPtr(aLayer));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Shape form of UnSetLayers. It returns the native result, unlike the void label form.
    /// </summary>
    public bool UnSetLayers(TopoDS_Shape Sh) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_UnSetLayers__SWIG_1(swigCPtr, TopoDS_Shape.getCPtr(Sh));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Removes one named layer from the shape and returns the native outcome.
    /// </summary>
    public bool UnSetOneLayer(TopoDS_Shape Sh, TCollection_ExtendedString aLayer) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_UnSetOneLayer__SWIG_2(swigCPtr, TopoDS_Shape.getCPtr(Sh), TCollection_ExtendedString.getCPtr(aLayer));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same removal for a shape, with the layer given by label.
    /// </summary>
    public bool UnSetOneLayer(TopoDS_Shape Sh, TDF_Label aLayerL) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_UnSetOneLayer__SWIG_3(swigCPtr, TopoDS_Shape.getCPtr(Sh), TDF_Label.getCPtr(aLayerL));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Shape form of the membership test, with the layer given by name.
    /// </summary>
    public bool IsSet(TopoDS_Shape Sh, TCollection_ExtendedString aLayer) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_IsSet__SWIG_2(swigCPtr, TopoDS_Shape.getCPtr(Sh), TCollection_ExtendedString.getCPtr(aLayer));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Shape form of the membership test, with the layer given by label.
    /// </summary>
    public bool IsSet(TopoDS_Shape Sh, TDF_Label aLayerL) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_IsSet__SWIG_3(swigCPtr, TopoDS_Shape.getCPtr(Sh), TDF_Label.getCPtr(aLayerL));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The shape counterpart of the label-based GetLayers. The handle goes through
    /// Standard_Transient.getCPtr, and the sequence is filled in place.
    /// </summary>
    public bool GetLayers(TopoDS_Shape Sh, TColStd_HSequenceOfExtendedString aLayerS) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_GetLayers__SWIG_3(swigCPtr, TopoDS_Shape.getCPtr(Sh), Standard_Transient.getCPtr(aLayerS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills an existing label sequence through its pointer. The bool reports success.
    /// </summary>
    public bool GetLayers(TopoDS_Shape Sh, ref TDF_LabelSequence aLayerLS) {
      bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_GetLayers__SWIG_4(swigCPtr, TopoDS_Shape.getCPtr(Sh), TDF_LabelSequence.getCPtr(aLayerLS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new owning sequence of layer names for the shape.
    /// </summary>
    public TColStd_HSequenceOfExtendedString GetLayers(TopoDS_Shape Sh) {
      TColStd_HSequenceOfExtendedString ret = new TColStd_HSequenceOfExtendedString(OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_GetLayers__SWIG_5(swigCPtr, TopoDS_Shape.getCPtr(Sh)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes this tool's state as JSON into the native stream, with theDepth forwarded unchanged.
    /// </summary>
    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overload without depth. It calls its own native entry point, so the depth used is chosen
    /// natively.
    /// </summary>
    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
      OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static. It returns the native type name as a managed string, and no wrapper ownership is
    /// involved.
    /// </summary>
    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The cast is performed natively on T's pointer. Whatever pointer comes back is wrapped with
    /// ownership set to true, so callers should check the native result before relying on it.
    /// </summary>
    public static XCAFDoc_LayerTool DownCast(Standard_Transient T) {
      XCAFDoc_LayerTool ret = new XCAFDoc_LayerTool(OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native type descriptor for this class in a new owning Standard_Type.
    /// </summary>
    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.XCAFDoc_LayerTool_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
