// Stand-in for DevExpress's chart axes: the X axis, the primary Y axis and secondary Y axes, each with a title and constant lines.
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public abstract class AxisBase
    {
        public AxisTitle Title { get; } = new AxisTitle();

        public Collection<ConstantLine> ConstantLines { get; } = new Collection<ConstantLine>();

        public string VisibleInPanesSerializable { get; set; }
    }

    public class AxisX : AxisBase
    {
    }

    public abstract class AxisYBase : AxisBase
    {
    }

    public class AxisY : AxisYBase
    {
    }

    public class SecondaryAxisY : AxisYBase
    {
        public SecondaryAxisY(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    public class AxisTitle
    {
        public string Text { get; set; }

        public DefaultBoolean Visibility { get; set; }
    }
}
