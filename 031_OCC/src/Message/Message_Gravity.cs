// Enumeration Message_Gravity, values as OpenCascade's Message_Gravity.hxx gives them.
namespace OCC.Message {

public enum Message_Gravity {
  Message_Trace = 0,
  Message_Info = 1,
  Message_Warning = 2,
  Message_Alarm = 3,
  Message_Fail = 4
}

}
