using MiteVex.LaserTools.CAM.Settings;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Determines the amount of movement the cutting head shall execute within ramping compute.
    /// <see cref="FeedTechnologySettings"/>
    /// </summary>
    public enum LaserRampMode
    {
        /// <summary>
        /// Fixed amount of ramps.
        /// </summary>
        Fixed,

        /// <summary>
        /// Based on the distance to be travelled for ramps.
        /// </summary>
        Distance,

        /// <summary>
        /// Based on the amount or absolute value of feedrate
        /// from moves in the main path for ramps.
        /// <br/>
        /// The ramps curves gets resampled homogeneously so that the speed doesnt exceed
        /// the main path speed.
        /// </summary>
        Feedrate,

        /// <summary>
        /// Based on the seconds
        /// to be passed before completing ramp.
        /// </summary>
        Time


    }
}
