// Enumeration Message_MetricType, values as OpenCascade's Message_MetricType.hxx gives them.
namespace OCC.Message {

public enum Message_MetricType {
  /// <summary>
  /// None is 0, so a default-initialised value selects no metric. The time metrics take 1 to 5 and
  /// the Mem metrics 6 to 12, so a range check picks either group.
  /// </summary>
  Message_MetricType_None = 0,
  Message_MetricType_ThreadCPUUserTime = 1,
  Message_MetricType_ThreadCPUSystemTime = 2,
  Message_MetricType_ProcessCPUUserTime = 3,
  Message_MetricType_ProcessCPUSystemTime = 4,
  Message_MetricType_WallClock = 5,
  Message_MetricType_MemPrivate = 6,
  Message_MetricType_MemVirtual = 7,
  Message_MetricType_MemWorkingSet = 8,
  Message_MetricType_MemWorkingSetPeak = 9,
  Message_MetricType_MemSwapUsage = 10,
  Message_MetricType_MemSwapUsagePeak = 11,
  Message_MetricType_MemHeapUsage = 12
}

}
