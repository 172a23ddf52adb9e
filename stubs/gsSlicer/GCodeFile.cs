// Stand-in for the gs G-code model's GCodeFile: a G-code program (the project only creates empty ones).
namespace gs
{
    public class GCodeFile
    {
    }
}
