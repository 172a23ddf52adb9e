// Stand-in for DevExpress's ZoomTrackBarControl: a TrackBarControl whose value change is first offered through EditValueChanging
// (old and new value); a handler cancelling it puts the old value back.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class ZoomTrackBarControl : TrackBarControl
    {
        private int m_LastValue;
        private bool m_Reverting;

        public event ChangingEventHandler EditValueChanging;

        protected override void OnValueChanged(EventArgs e)
        {
            if (m_Reverting || IsLoading)
            {
                m_LastValue = Value;
                return;
            }
            ChangingEventArgs args = new ChangingEventArgs(m_LastValue, Value);
            EditValueChanging?.Invoke(this, args);
            if (args.Cancel)
            {
                m_Reverting = true;
                Value = m_LastValue;
                m_Reverting = false;
                return;
            }
            m_LastValue = Value;
            base.OnValueChanged(e);
        }
    }
}
