using System;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Toolpath
{
    /// <summary>
    /// Defines how toolpath curves are sorted after an offset operation
    /// or when a log file is written and read by a real cutting head.
    /// Additionally to the sorting attribute one can define if to cut
    /// the curves unidirectional or bidirectional.
    /// </summary>
    [Flags]
    public enum ToolPathSortingMode
    {

        /// <summary>
        /// Each curve is prefixed to the next is chosen
        /// by a left-then-right-then-left-... order. The start
        /// of the next curve is chosen by the path minimizing
        /// optimization algorithm.
        /// </summary>
        Alternating = 0x1,

        /// <summary>
        /// Each curve is prefixed to the next is chosen
        /// by a left-then-right-then-left-... order. The start
        /// of the next curve is chosen by the path minimizing
        /// optimization algorithm.
        /// </summary>
        LeftThenRight = 0x2,

        /// <summary>
        /// Each curve is prefixed to the next is chosen
        /// by a right-then-left-then-right-... order. The start
        /// of the next curve is chosen by the path minimizing
        /// optimization algorithm.
        /// </summary>
        RightThenLeft = 0x4,

        /// <summary>
        /// Each curve is prefixed to the next is chosen
        /// by a left-then-left-then-left-... order. The start
        /// of the next curve is chosen by the path minimizing
        /// optimization algorithm.
        /// </summary>
        DiscardLeft = 0x8,

        /// <summary>
        /// Each curve is prefixed to the next is chosen
        /// by a right-then-right-then-right-... order. The start
        /// of the next curve is chosen by the path minimizing
        /// optimization algorithm.
        /// </summary>
        DiscardRight = 0x10,

        /// <summary>
        /// The path of the curves is the same as defined in the sorting-mode attribute
        /// but only cut from one side to the other. Then the intermediate drags are appended
        /// until end of the path or the start of the next region with other sorting mode.
        /// </summary>
        UniDirectional = 0x20,

        /// <summary>
        /// The curves are cut from one side to the other side applying the defined path,
        /// then back from the other side to the first side in the exact inverse path.
        /// Hence the bi-directional order always reaches the same state/side as it started at the
        /// exact positions.
        /// </summary>
        BiDirectional = 0x40,

        /// <summary>
        /// A combination easing standard settings, alternates left-then-right.
        /// </summary>
        AlternatingLeftThenRight = 0x01 | 0x02,
        /// <summary>
        /// Each preset sets Alternating plus a side flag and optionally a direction flag, e.g. 0x01
        /// | 0x04 | 0x40 is 0x45.
        /// </summary>
        AlternatingRightThenLeft = 0x01 | 0x04,
        AlternatingLeftThenRightUniDirectional = 0x01 | 0x02 | 0x20,
        AlternatingRightThenLeftUniDirectional = 0x01 | 0x04 | 0x20,
        AlternatingLeftThenRightBiDirectional = 0x01 | 0x02 | 0x40,
        AlternatingRightThenLeftBiDirectional = 0x01 | 0x04 | 0x40

    }
}
