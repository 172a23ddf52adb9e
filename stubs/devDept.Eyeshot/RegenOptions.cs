// Stand-in for devDept Eyeshot's RegenOptions: how an entity list is regenerated (the chordal error of the tessellation).
namespace devDept.Eyeshot
{
    public class RegenOptions
    {
        public const double DefaultChordalErr = 0.1;

        public double ChordalErr { get; set; } = DefaultChordalErr;
    }
}
