/*
 * Drives one machine joint straight from an NC axis value instead of solving for it. For a move,
 * it reads the axis's start and end values in degrees, taken from the move's start and end
 * configurations when all are present or else from the A, B or C angle attributes on the move
 * data. It converts them to radians and interpolates linearly by the progress along the move into
 * the first joint's entry. NCAxisName must be set before UpdateParameters runs; the definition
 * class sets it when it builds the controller.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using System;

namespace MiteVex.LaserTools.CAM.MachineControl
{
    public class DirectAxisController : AxisControllerBase
    {
        public DirectAxisController(MachineController controller) : base(controller)
        {
            IsNormalAlignmentController = false;
        }
        public string NCAxisName { get; set; }

        public override void UpdateParameters(Frame oldFrame, Frame newFrame, ACAMMove move, double progressAlongMove, ref JointConfiguration jointParameters)
        {
            if (move == null)
                return;
            // Both values default to 0, so an axis name missing from a configuration reads as zero
            // for that end.
            double startValue = 0,
                   endValue = 0;
            try
            {
                // This also needs to work for NCMoves
                if (move.Info != null && move.Info.StartConfig != null && move.Info.EndConfig != null)
                {
                    if (move.Info.StartConfig.TryGetValue(NCAxisName, out double value))
                        startValue = value;

                    if (move.Info.EndConfig.TryGetValue(NCAxisName, out value))
                        endValue = value;
                }
                else
                {
                    // Any axis name other than A, B or C leaves both values at 0, which puts the
                    // joint at zero.
                    switch (NCAxisName)
                    {
                        case "A":
                            startValue = (double)move.Data.Attributes.EffectiveAttributes["StartAngleA"].Value;
                            endValue = (double)move.Data.Attributes.EffectiveAttributes["EndAngleA"].Value;
                            break;
                        case "B":
                            startValue = (double)move.Data.Attributes.EffectiveAttributes["StartAngleB"].Value;
                            endValue = (double)move.Data.Attributes.EffectiveAttributes["EndAngleB"].Value;
                            break;
                        case "C":
                            startValue = (double)move.Data.Attributes.EffectiveAttributes["StartAngleC"].Value;
                            endValue = (double)move.Data.Attributes.EffectiveAttributes["EndAngleC"].Value;
                            break;
                    }
                }
            }
            catch
            {
                // Any failure, such as a missing attribute key or a value that is not a double,
                // becomes this message without the inner exception.
                throw new Exception("Failed to get start and end angles for NC axis \"" + NCAxisName + "\".");
            }
            // Degrees to radians, for example 90 becomes π/2.
            startValue *= (Math.PI / 180.0);
            endValue *= (Math.PI / 180.0);

            // Linear blend: start 0°, end 90° and progress 0.5 give π/4.
            jointParameters[Joints[0]] = (startValue * (1.0 - progressAlongMove)) + (endValue * progressAlongMove);
        }

        /// <summary>
        /// Frame-only updates leave jointParameters unchanged for this controller.
        /// </summary>
        public override void UpdateParameters(Frame oldFrame, Frame newFrame, Frame targetFrame, ref JointConfiguration jointParameters)
        {

        }
    }
}
