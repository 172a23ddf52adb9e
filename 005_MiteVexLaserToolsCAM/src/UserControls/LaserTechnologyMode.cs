using System.ComponentModel.DataAnnotations;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Describes the behaviour of the laser technology ui widget, i.e. if the user can define his own technology preset 
    /// or he is restricted to the definitions within a chosen active (project) technology preset definition.
    /// </summary>
    public enum LaserTechnologyMode
    {
        /// <summary>
        /// Preset limits values to the active technology preset; Manual lets the user define them.
        /// </summary>
        Preset,
        Manual
    }
}
