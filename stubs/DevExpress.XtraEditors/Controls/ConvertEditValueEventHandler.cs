// Stand-in for DevExpress's ConvertEditValueEventHandler: handles the conversion of an edit value.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
}
