/*
 * Carries the move that an event reports as changed. Only derived types can replace it.
 */
namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class MoveChangedEventArgs
    {
        public MoveChangedEventArgs(ACAMMove move)
        {
            Move = move;
        }

        public ACAMMove Move { get; protected set; }
    }
}
