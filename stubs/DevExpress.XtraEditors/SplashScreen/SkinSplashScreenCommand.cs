// Stand-in for DevExpress's SkinSplashScreenCommand: commands a splash screen takes while it shows.
namespace DevExpress.XtraSplashScreen
{
    public enum SkinSplashScreenCommand
    {
        SetStatus = 0
    }
}
