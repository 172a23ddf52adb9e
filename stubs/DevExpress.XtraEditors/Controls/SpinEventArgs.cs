// Stand-in for DevExpress's SpinEventArgs: a spin step of a SpinEdit (up or down); Handled skips the editor's own step.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    public class SpinEventArgs : HandledEventArgs
    {
        public SpinEventArgs(bool isSpinUp)
        {
            IsSpinUp = isSpinUp;
        }

        public bool IsSpinUp { get; }
    }

    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
}
