// Stand-in for DevExpress's DiagramCoordinates: the argument and value a point of the diagram stands for; empty outside the plot.
namespace DevExpress.XtraCharts
{
    public class DiagramCoordinates
    {
        internal DiagramCoordinates(bool isEmpty, double argument, double value)
        {
            IsEmpty = isEmpty;
            NumericalArgument = argument;
            NumericalValue = value;
        }

        public bool IsEmpty { get; }

        public double NumericalArgument { get; }

        public double NumericalValue { get; }
    }
}
