// Enumeration Message_StatusType, values as OpenCascade's Message_StatusType.hxx gives them.
namespace OCC.Message {

public enum Message_StatusType {
  Message_DONE = 256,
  Message_WARN = 512,
  Message_ALARM = 1024,
  Message_FAIL = 2048
}

}
