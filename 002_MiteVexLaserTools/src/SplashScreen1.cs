/*
 * Shows the product name and the running assembly's version, each on a centred label docked to the
 * top of a fixed-size splash screen.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using Constants = MiteVex.LaserTools.Settings.Constants;

namespace MiteVex.LaserTools
{
    /// <summary>
    /// The splash screen of the start: the product name and version above the status line the
    /// start writes to.
    /// </summary>
    public class SplashScreen1 : SplashScreen
    {
        private Label m_LabelProduct;
        private Label m_LabelVersion;

        public SplashScreen1()
        {
            InitializeComponent();
            // The labels exist only after InitializeComponent, so their texts are set after it.
            m_LabelProduct.Text = Constants.AppName;
            m_LabelVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void InitializeComponent()
        {
            this.m_LabelProduct = new Label();
            this.m_LabelVersion = new Label();
            this.SuspendLayout();
            // 
            // m_LabelProduct
            // 
            this.m_LabelProduct.Dock = DockStyle.Top;
            this.m_LabelProduct.Font = new Font(FontFamily.GenericSansSerif, 18F, FontStyle.Bold);
            this.m_LabelProduct.Height = 60;
            this.m_LabelProduct.Name = "m_LabelProduct";
            this.m_LabelProduct.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // m_LabelVersion
            // 
            this.m_LabelVersion.Dock = DockStyle.Top;
            this.m_LabelVersion.Height = 24;
            this.m_LabelVersion.Name = "m_LabelVersion";
            this.m_LabelVersion.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SplashScreen1
            // 
            this.ClientSize = new Size(450, 160);
            this.Controls.Add(this.m_LabelVersion);
            this.Controls.Add(this.m_LabelProduct);
            this.Name = "SplashScreen1";
            this.ResumeLayout(false);
        }
    }
}
