// Stand-in for DevExpress's RepositoryItem: the settings of an editor (read-only, null text, appearance, display and edit formats).
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool m_ReadOnly;
        private int m_Initializing;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo EditFormat { get; } = new FormatInfo();

        public string NullText { get; set; } = string.Empty;

        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        public bool AutoHeight { get; set; } = true;

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public bool ReadOnly
        {
            get { return m_ReadOnly; }
            set { m_ReadOnly = value; OnChanged(); }
        }

        // Raised when a setting the editor shows has changed.
        internal event EventHandler Changed;

        // Not raised between BeginInit and EndInit: the editor takes all settings at once at EndInit.
        protected void OnChanged()
        {
            if (m_Initializing == 0)
                Changed?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit()
        {
            m_Initializing++;
        }

        public void EndInit()
        {
            if (m_Initializing > 0)
                m_Initializing--;
            OnChanged();
        }

        public string Name { get; set; }

        // Raised by the editor this item belongs to when its value changes (the editor's own EditValueChanged fires as well).
        public event EventHandler EditValueChanged;

        // Raised to let a handler replace an edit value by the form it is shown in.
        public event ConvertEditValueEventHandler FormatEditValue;

        internal void RaiseEditValueChanged(object editor)
        {
            EditValueChanged?.Invoke(editor, EventArgs.Empty);
        }

        // The value as it is shown: the FormatEditValue handlers may replace it.
        internal object RaiseFormatEditValue(object editor, object value)
        {
            var e = new ConvertEditValueEventArgs(value);
            FormatEditValue?.Invoke(editor, e);
            return e.Value;
        }

        public virtual Drawing.BaseEditPainter CreatePainter()
        {
            return new Drawing.BaseEditPainter();
        }

        public virtual ViewInfo.BaseEditViewInfo CreateViewInfo()
        {
            return new ViewInfo.BaseEditViewInfo(this);
        }
    }
}
