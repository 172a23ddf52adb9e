// Stand-in for DevExpress's SplashScreenManager: shows a splash form (on the calling thread here), passes it commands and closes it.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        private Form m_Form;

        public SplashScreenManager()
        {
        }

        /// <summary>
        /// This stub ignores useFadeIn and useFadeOut, unlike DevExpress, where they make the
        /// splash form fade in as it opens and fade out as it closes.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            ParentForm = parentForm;
            SplashFormType = splashFormType;
        }

        // The manager of the splash form shown now; null while none shows.
        public static SplashScreenManager Default { get; private set; }

        public Form ParentForm { get; }

        public Type SplashFormType { get; }

        public int ClosingDelay { get; set; }

        public static void ShowForm(Type splashFormType)
        {
            CloseForm();
            SplashScreenManager manager = new SplashScreenManager(null, splashFormType, false, false);
            manager.m_Form = (Form)Activator.CreateInstance(splashFormType);
            manager.m_Form.Show();
            manager.m_Form.Refresh();
            Default = manager;
        }

        public static void CloseForm()
        {
            if (Default == null)
                return;
            Default.m_Form?.Close();
            Default.m_Form?.Dispose();
            Default = null;
        }

        public void SendCommand(Enum cmd, object arg)
        {
            if (m_Form is SplashScreen splash)
            {
                splash.ProcessCommand(cmd, arg);
                splash.Refresh();
            }
        }
    }
}
