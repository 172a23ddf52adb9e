/*
 * Declares a class with only a public parameterless constructor, no fields and no other members.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ICSharpCode.AvalonEdit;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Mask;
using System.Diagnostics.Eventing.Reader;

namespace MiteVex.LaserTools.Core.UI.Errors;

public class ErrorGuiProvider
{
    public ErrorGuiProvider() { }
}
