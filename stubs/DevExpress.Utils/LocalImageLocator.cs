// Stand-in for DevExpress's LocalImageLocator: an image named by its file name in the project's images.
namespace DevExpress.Utils
{
    public class LocalImageLocator : ImageLocator
    {
        private readonly string m_Name;

        public LocalImageLocator(string name)
        {
            m_Name = name;
        }

        public override string Name
        {
            get { return m_Name; }
        }
    }
}
