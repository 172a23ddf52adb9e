// Stand-in for devDept Eyeshot's FileSerializer: the base of the serializers a caller hands to WriteFile/ReadFile for its own types (plain: the stand-in's document file needs none).
namespace devDept.Serialization
{
    public class FileSerializer
    {
    }
}
