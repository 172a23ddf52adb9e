/*
 * Three profile shapes: elliptical, half-elliptical and rectangular.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace MiteVex.LaserTools.MachineSimulation.Commands.Simulation
{
    public enum ProfileType
    {
        Elliptical,
        HalfEllipse,
        Rectangle
    }
}
