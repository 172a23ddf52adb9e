// Stand-in for DevExpress's AppearanceOptions: which of an appearance's settings are in force.
namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }

        public bool UseFont { get; set; }

        public bool UseForeColor { get; set; }

        public bool UseBackColor { get; set; }
    }
}
