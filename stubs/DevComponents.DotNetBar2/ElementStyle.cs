// Stand-in for DotNetBar's ElementStyle: the style class and corner shape of a control's border or background.
namespace DevComponents.DotNetBar
{
    public class ElementStyle
    {
        public string Class { get; set; } = string.Empty;

        public eCornerType CornerType { get; set; }
    }
}
