/*
 * Fixes ASettingsUI's type arguments to TechnologySettings and ACAMCommand and adds no members.
 */
namespace MiteVex.LaserTools.CAM.UserControls.GenericAdapters
{
    public class TechSettingsUIBase : ASettingsUI<MiteVex.LaserTools.CAM.Settings.TechnologySettings, MiteVex.LaserTools.CAM.Commands.ACAMCommand>
    {
    }
}
