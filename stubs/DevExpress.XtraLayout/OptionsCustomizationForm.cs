// Stand-in for DevExpress's OptionsCustomizationForm: where the layout customization window stood at design time.
using System.Drawing;

namespace DevExpress.XtraLayout
{
    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
    }
}
