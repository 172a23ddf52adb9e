// Stand-in for DevExpress's RepositoryItemLookUpEdit: the rows a LookUpEdit offers, the field shown and the field stored, its columns.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object m_DataSource;
        private string m_DisplayMember;
        private string m_ValueMember;

        public object DataSource
        {
            get { return m_DataSource; }
            set { m_DataSource = value; OnChanged(); }
        }

        public string DisplayMember
        {
            get { return m_DisplayMember; }
            set { m_DisplayMember = value; OnChanged(); }
        }

        public string ValueMember
        {
            get { return m_ValueMember; }
            set { m_ValueMember = value; OnChanged(); }
        }

        public bool ShowHeader { get; set; } = true;

        public bool ShowFooter { get; set; } = true;

        /// <summary>
        /// Not read by this stub's LookUpEdit, which lists DisplayMember alone; DevExpress's
        /// drop-down shows these columns.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }
}
