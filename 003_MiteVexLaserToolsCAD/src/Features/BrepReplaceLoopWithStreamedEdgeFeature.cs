using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.CAD.Components;

namespace MiteVex.LaserTools.CAD.Features
{
}
