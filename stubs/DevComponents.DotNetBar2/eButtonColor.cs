// Stand-in for DotNetBar's eButtonColor: the colour scheme of a ButtonX.
namespace DevComponents.DotNetBar
{
    public enum eButtonColor
    {
        Office2007WithBackground = 0,
        OrangeWithBackground = 1
    }
}
