using MiteVex.LaserTools.CAM.Settings;
using System.ComponentModel.DataAnnotations;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Represents the (relational?) amount of parameter basis or the importance of the
    /// patameter. This basis value is chosen by the user, and the ui widget itself can then translate
    /// the level into a relational amount of percent.
    /// </summary>
    public enum PowerLevel
    {
        /// <summary>
        /// Display names give the label; the member order sets the underlying value, Off being 0
        /// and Nine being 9.
        /// </summary>
        [Display(Name = "Off")]
        Off,

        [Display(Name = "1")]
        One,
        
        [Display(Name = "2")]
        Two,
        
        [Display(Name = "3")]
        Three,
        
        [Display(Name = "4")]
        Four,
        
        [Display(Name = "5")]
        Five,
        
        [Display(Name = "6")]
        Six,

        [Display(Name = "7")]
        Seven,
   
        [Display(Name = "8")]
        Eight,
  
        [Display(Name = "9")]
        Nine
    }
}
