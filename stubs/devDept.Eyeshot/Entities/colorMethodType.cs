// Stand-in for devDept Eyeshot's colorMethodType: where an entity takes its colour from.
namespace devDept.Eyeshot.Entities
{
    public enum colorMethodType
    {
        byLayer,
        byEntity,
        byParent
    }
}
