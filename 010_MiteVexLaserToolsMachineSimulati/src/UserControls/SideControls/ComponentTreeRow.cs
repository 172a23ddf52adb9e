using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.MachineSimulation.Commands;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// One part or clamp of the CAM setup as a row of the component tree: its name, what it is
    /// attached to (a choice among the setup's attach points, and for parts also the clamps) and
    /// whether it is shown.
    /// </summary>
    public class ComponentTreeRow
    {
        private readonly EditCAMSetupCommand m_Command;
        private readonly List<IGlobalFrameProviderComboItem> m_CommonParentOptions;
        private readonly List<IGlobalFrameProviderComboItem> m_PartParentOptions;

        public ComponentTreeRow(ACAMComponent component, EditCAMSetupCommand command,
            List<IGlobalFrameProviderComboItem> commonParentOptions, List<IGlobalFrameProviderComboItem> partParentOptions)
        {
            Component = component;
            m_Command = command;
            m_CommonParentOptions = commonParentOptions ?? new List<IGlobalFrameProviderComboItem>();
            m_PartParentOptions = partParentOptions ?? new List<IGlobalFrameProviderComboItem>();
        }

        public ACAMComponent Component { get; }

        public string Name => Component.Name;

        /// <summary>
        /// The option standing for the component's parent; setting it attaches the component there.
        /// </summary>
        public IGlobalFrameProviderComboItem AttachedTo
        {
            get
            {
                var parent = Component.Attachment.AttachedTo;
                return m_CommonParentOptions.Concat(m_PartParentOptions).FirstOrDefault(o => o.Provider == parent)
                    ?? new IGlobalFrameProviderComboItem(parent);
            }
            set
            {
                if (value?.Provider == null)
                    Component.Attachment.Detach();
                else
                    Component.Attachment.AttachTo(value.Provider);
            }
        }

        public bool Visible
        {
            get
            {
                if (Component is Part part && m_Command.PartVisibility.TryGetValue(part, out bool pv))
                    return pv;
                if (Component is Clamp clamp && m_Command.ClampVisibility.TryGetValue(clamp, out bool cv))
                    return cv;
                return true;
            }
            set { m_Command.SetComponentVisibility(Component, value); }
        }
    }
}
