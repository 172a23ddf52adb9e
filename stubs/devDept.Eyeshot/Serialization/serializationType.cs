// Stand-in for devDept Eyeshot's serializationType: how a document file is encoded.
namespace devDept.Serialization
{
    public enum serializationType
    {
        Binary,
        Compiled
    }
}
