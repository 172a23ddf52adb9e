// Stand-in for SharpSerializer's SharpSerializerXmlSettings: chooses the XML form of the file (the only form the stand-in writes).
namespace Polenter.Serialization
{
    public class SharpSerializerXmlSettings
    {
    }
}
