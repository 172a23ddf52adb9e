// Stand-in for the gs G-code model's GCodeLine: one parsed line of G-code, its parameters in the order written.
namespace gs
{
    public class GCodeLine
    {
        public GCodeParam[] parameters;
    }
}
