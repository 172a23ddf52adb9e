/*
 * Side panel for moving a path by a vector. Attaching a command also hands it to the
 * line-selection control; Apply copies the XYZ input into the command's Translation and then calls
 * its Apply.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands.NcEdit;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;

internal class ComboboxFeatureItem {
    public ComboboxFeatureItem(string text, AFeature feature) {
        Text    = text;
        Feature = feature;
    }
    
    public AFeature Feature { get; }
    public string Text { get; }
    
    /// <summary>
    /// List controls show items through ToString, so Text is the visible caption.
    /// </summary>
    public override string ToString() {
        return Text;
    }
}

/// <summary>
/// Side control for translating a path.
/// </summary>
public partial class UserControlSideTranslatePath : CommandSideControlBase {
    public UserControlSideTranslatePath() {
        InitializeComponent();
    }
    
    protected override void OnCommandSet() {
        base.OnCommandSet();
        m_UCEditorLineSelection.Command = Command;
    }

    /// <summary>
    /// Yields null when the attached command is some other type.
    /// </summary>
    private TranslatePathCommand Command {
        get { return m_Command as TranslatePathCommand; }
    }


    private void m_ButtonApply_Click(object sender, EventArgs e) {
        // Translation is set first so that Apply uses the values currently entered.
        Command.Translation = m_UCTranslationXYZ.GetVector();
        Command.Apply();
    }
}
