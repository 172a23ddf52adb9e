// Stand-in for the vroni interop's MATSide: which side(s) of the input boundary the medial axis is taken on.
namespace MedialAxisTransform.Interop.VroniLib
{
    public enum MATSide
    {
        Left,
        Right,
        LeftAndRight
    }
}
