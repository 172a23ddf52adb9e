// Stand-in for DevExpress's SerializableAppearanceObject: an AppearanceObject a designer writes out (an editor button's looks).
namespace DevExpress.Utils
{
    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
