// Stand-in for DevExpress's CustomHeaderButtonCollection: the extra header buttons of a tab control.
using System.Collections.ObjectModel;

namespace DevExpress.XtraTab.Buttons
{
    public class CustomHeaderButtonCollection : Collection<CustomHeaderButton>
    {
        public void AddRange(CustomHeaderButton[] buttons)
        {
            foreach (CustomHeaderButton button in buttons)
                Add(button);
        }
    }
}
