// Stand-in for DevExpress's MaskSettings: named input-mask settings of an editor (kept, not enforced).
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskSettings
    {
        private readonly Dictionary<string, object> m_Settings = new Dictionary<string, object>();

        public void Set(string name, object value)
        {
            m_Settings[name] = value;
        }

        public object Get(string name)
        {
            object value;
            return m_Settings.TryGetValue(name, out value) ? value : null;
        }
    }
}
