/*
 * Shows a message box with OK, Cancel and Retry buttons as soon as the helper is constructed.
 * Before the form appears, a Showing handler walks its controls, sets each button's SVG image size
 * to 16 by 16, and relabels OK as "Load anyway" and Retry as "Migration done - Retry.". Cancel
 * keeps its default text. The dialog result from Show is not stored on the helper.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ICSharpCode.AvalonEdit;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Mask;
using System.Diagnostics.Eventing.Reader;

namespace MiteVex.LaserTools.Core.UI.Errors;

public class MigrationAlertFormHelper
{
    public MigrationAlertFormHelper(string caption, string message)
    {
        var dialogArgs = new XtraMessageBoxArgs
        {
            Caption = caption,
            Text = message,
            Buttons = new DialogResult[] { DialogResult.OK, DialogResult.Cancel, DialogResult.Retry }
        };
        // The handler must be attached before Show, because Showing fires while the form is being
        // prepared.
        dialogArgs.Showing += Args_Showing;

        XtraMessageBox.Show(dialogArgs);
    }

    private void Args_Showing(object sender, XtraMessageShowingArgs e)
    {
        foreach (Control control in e.MessageBoxForm.Controls)
        {
            if (control is SimpleButton btn)
            {
                btn.ImageOptions.SvgImageSize = new Size(16, 16);
                // Matches on the enum's name as a string; Cancel and any other result go to the
                // default branch and keep their labels.
                switch (btn.DialogResult.ToString())
                {
                    case "OK":
                        btn.Text = "Load anyway";
                        break;
                    case "Retry":
                        btn.Text = "Migration done - Retry.";
                        break;
                    default: break;
                }
            }

        }

    }
}
