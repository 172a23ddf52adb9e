// Stand-in for the gs G-code model's GCodeParam: one parameter of a G-code line, its address letter and value.
namespace gs
{
    public struct GCodeParam
    {
        public string identifier;
        public double doubleValue;
    }
}
