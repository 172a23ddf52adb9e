// Stand-in for DevExpress's generic mask settings: an editor's named input-mask settings for masks of type TMaskType (kept, not enforced).
using System.Collections.Generic;

namespace DevExpress.Data.Mask.Internal
{
    public class MaskSettings<TMaskType>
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
