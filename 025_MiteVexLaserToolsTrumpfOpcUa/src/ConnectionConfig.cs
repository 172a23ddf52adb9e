/*
 * Declares an empty configuration class with only a parameterless constructor.
 */
namespace MiteVex.LaserTools.TrumpfOpcUa
{
    public class ConnectionConfig
    {
        public ConnectionConfig()
        {
        }
    }
}
