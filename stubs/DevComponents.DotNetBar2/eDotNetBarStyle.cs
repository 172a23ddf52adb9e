// Stand-in for DotNetBar's eDotNetBarStyle: the visual style of a DotNetBar control.
namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle
    {
        Office2007 = 0,
        StyleManagerControlled = 1
    }
}
