// Stand-in for DevExpress's DPIAwareImageCollectionStreamer: the serialized images a designer stores for a DPIAwareImageCollection (none here).
namespace DevExpress.Utils
{
    public class DPIAwareImageCollectionStreamer
    {
    }
}
