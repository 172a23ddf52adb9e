// Stand-in for DevExpress's AutoSizeModes: how a nested LayoutControl sizes itself inside its parent layout.
namespace DevExpress.XtraLayout
{
    public enum AutoSizeModes
    {
        UseMinSizeAndGrow = 0,
        UseMinAndMaxSize = 1,
        ResizeToMinSize = 2,
        UseMinimumSize = 3,
        UseMaximumSize = 4,
        UseMinSizeAsMaxSize = 5,

        // The names 004's side panels use for these modes.
        UseMinSize = UseMinimumSize,
        UseMinSizeMode = UseMinimumSize,
        UseMinimumSizeAndLocation = UseMinimumSize,
        UseMinAndMaxSizeConstraints = UseMinAndMaxSize,
        UseMinimumSizeAndMaximumSize = UseMinAndMaxSize,
        UseMinSizeAndMaxSize = UseMinAndMaxSize,
        UseMaximumSizeForControlsWithMaximumSize = UseMaximumSize,
        UseMaximumAllowedSize = UseMaximumSize,
        UseLayoutSize = UseMinSizeAndGrow,
        GrowAndShrink = UseMinSizeAndGrow,
        UseWidthAsMaximum = UseMaximumSize,

        // The names 010's side panels use for these modes.
        UniformSize = UseMinSizeAndGrow,
        UseWidthIfHeightIsFixed = UseMinSizeAndGrow,
        UseMinAndPrefSizeForAutoSizeGroups = UseMinSizeAndGrow,
        UseMinMaxSize = UseMinAndMaxSize,
        UseMinimumSizeWithMaximumSize = UseMinAndMaxSize,
        UseMinSizeMaxSize = UseMinAndMaxSize
    }
}
