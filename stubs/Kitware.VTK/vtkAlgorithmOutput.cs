// Stand-in for VTK's vtkAlgorithmOutput: the output port of a filter, to connect another filter's input to.
namespace Kitware.VTK
{
    public class vtkAlgorithmOutput
    {
        internal vtkAlgorithm Producer { get; }

        internal vtkAlgorithmOutput(vtkAlgorithm producer) { Producer = producer; }
    }
}
