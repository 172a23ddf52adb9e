namespace OCC.MoniTool {
 using System;
 
 public
#if SWIG_CSHARP_INTERNAL
 internal
#endif
 class MoniTool_TypedValue : OCC.Standard.Standard_Transient {
   public MoniTool_TypedValue(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
   }

     protected override void disposeUnused() {
     }

     private void ensureTransientInheritance() {
       checkTransientInheritance();
     }

  public MoniTool_TypedValue(string name, OCC.MoniTool.MoniTool_ValueType type, string init) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_MoniTool_TypedValue__SWIG_0(name, (int)type, init), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public MoniTool_TypedValue(string name, OCC.MoniTool.MoniTool_ValueType type) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_MoniTool_TypedValue__SWIG_1(name, (int)type), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public MoniTool_TypedValue(string name) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_MoniTool_TypedValue__SWIG_2(name), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public MoniTool_TypedValue(OCC.MoniTool.MoniTool_TypedValue other) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_MoniTool_TypedValue__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(other)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string Name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_Name(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.MoniTool.MoniTool_ValueType ValueType() {
    OCC.MoniTool.MoniTool_ValueType ret = (OCC.MoniTool.MoniTool_ValueType)OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_ValueType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_AsciiString Definition() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_Definition(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefinition(string deftext) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetDefinition(swigCPtr, deftext);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Print(OCC.SWIG.SWIGTYPE_p_Standard_OStream S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_Print(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PrintValue(OCC.SWIG.SWIGTYPE_p_Standard_OStream S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_PrintValue(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool AddDef(string initext) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddDef(swigCPtr, initext);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLabel(string label) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetLabel(swigCPtr, label);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string Label() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_Label(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaxLength(int max) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetMaxLength(swigCPtr, max);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int MaxLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_MaxLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIntegerLimit(bool max, int val) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetIntegerLimit(swigCPtr, max, val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IntegerLimit(bool max, ref int val) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_IntegerLimit(swigCPtr, max, ref val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRealLimit(bool max, double val) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetRealLimit(swigCPtr, max, val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool RealLimit(bool max, ref double val) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_RealLimit(swigCPtr, max, ref val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUnitDef(string def) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetUnitDef(swigCPtr, def);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string UnitDef() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_UnitDef(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void StartEnum(int start, bool match) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_StartEnum__SWIG_0(swigCPtr, start, match);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void StartEnum(int start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_StartEnum__SWIG_1(swigCPtr, start);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void StartEnum() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_StartEnum__SWIG_2(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddEnum(string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8, string v9, string v10) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_0(swigCPtr, v1, v2, v3, v4, v5, v6, v7, v8, v9, v10);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddEnum(string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8, string v9) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_1(swigCPtr, v1, v2, v3, v4, v5, v6, v7, v8, v9);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddEnum(string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_2(swigCPtr, v1, v2, v3, v4, v5, v6, v7, v8);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddEnum(string v1, string v2, string v3, string v4, string v5, string v6, string v7) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_3(swigCPtr, v1, v2, v3, v4, v5, v6, v7);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddEnum(string v1, string v2, string v3, string v4, string v5, string v6) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_4(swigCPtr, v1, v2, v3, v4, v5, v6);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddEnum(string v1, string v2, string v3, string v4, string v5) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_5(swigCPtr, v1, v2, v3, v4, v5);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddEnum(string v1, string v2, string v3, string v4) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_6(swigCPtr, v1, v2, v3, v4);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddEnum(string v1, string v2, string v3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_7(swigCPtr, v1, v2, v3);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddEnum(string v1, string v2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_8(swigCPtr, v1, v2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddEnum(string v1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_9(swigCPtr, v1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddEnum() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_10(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddEnumValue(string val, int num) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnumValue(swigCPtr, val, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool EnumDef(ref int startcase, ref int endcase, ref bool match) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_EnumDef(swigCPtr, ref startcase, ref endcase, ref match);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string EnumVal(int num) {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_EnumVal(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int EnumCase(string val) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_EnumCase(swigCPtr, val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetObjectType(OCC.Standard.Standard_Type typ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetObjectType(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(typ));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Standard.Standard_Type ObjectType() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_ObjectType(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool HasInterpret() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_HasInterpret(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string SatisfiesName() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SatisfiesName(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSetValue() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_IsSetValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string CStringValue() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_CStringValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_HAsciiString HStringValue() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_HStringValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.TCollection.TCollection_HAsciiString Interpret(OCC.TCollection.TCollection_HAsciiString hval, bool native) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_Interpret(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(hval), native), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Satisfies(OCC.TCollection.TCollection_HAsciiString hval) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_Satisfies(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(hval));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ClearValue() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_ClearValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool SetCStringValue(string val) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetCStringValue(swigCPtr, val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetHStringValue(OCC.TCollection.TCollection_HAsciiString hval) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetHStringValue(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(hval));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IntegerValue() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_IntegerValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetIntegerValue(int ival) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetIntegerValue(swigCPtr, ival);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double RealValue() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_RealValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetRealValue(double rval) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetRealValue(swigCPtr, rval);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Standard.Standard_Transient ObjectValue() {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_ObjectValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void GetObjectValue(OCC.Standard.Standard_Transient val) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_GetObjectValue(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(val));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool SetObjectValue(OCC.Standard.Standard_Transient obj) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetObjectValue(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(obj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ObjectTypeName() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_ObjectTypeName(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool AddLib(OCC.MoniTool.MoniTool_TypedValue tv, string def) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddLib__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(tv), def);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool AddLib(OCC.MoniTool.MoniTool_TypedValue tv) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddLib__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(tv));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.MoniTool.MoniTool_TypedValue Lib(string def) {
    OCC.MoniTool.MoniTool_TypedValue ret = new OCC.MoniTool.MoniTool_TypedValue(OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_Lib(def), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.MoniTool.MoniTool_TypedValue FromLib(string def) {
    OCC.MoniTool.MoniTool_TypedValue ret = new OCC.MoniTool.MoniTool_TypedValue(OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_FromLib(def), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.MoniTool.MoniTool_TypedValue StaticValue(string name) {
    OCC.MoniTool.MoniTool_TypedValue ret = new OCC.MoniTool.MoniTool_TypedValue(OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_StaticValue(name), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.MoniTool.MoniTool_TypedValue DownCast(OCC.Standard.Standard_Transient T) {
    OCC.MoniTool.MoniTool_TypedValue ret = new OCC.MoniTool.MoniTool_TypedValue(OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.MoniTool_TypedValue_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 }

}
