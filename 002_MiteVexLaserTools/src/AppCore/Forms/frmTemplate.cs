using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core;
using Serilog;

namespace MiteVex.LaserTools.AppCore.Forms
{
    /// <summary>
    /// The New dialog: a new part or CAM project, or a new document from one of the template files
    /// of the template folder the settings name. OK creates it in the application.
    /// </summary>
    public class frmTemplate : XtraForm
    {
        private readonly ListBox m_List;

        public frmTemplate()
        {
            Text = Resources.Resources.sNew;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 260);

            m_List = new ListBox { Dock = DockStyle.Fill };
            m_List.Items.Add(new Choice(DocTypes.Model, "Part"));
            m_List.Items.Add(new Choice(DocTypes.CAMProject, "CAM project"));
            string folder = LaserToolsApp.Instance.Settings?.FolderTemplate;
            if (!String.IsNullOrEmpty(folder) && Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
                    m_List.Items.Add(new Choice(file));
            }
            m_List.SelectedIndex = 0;
            m_List.DoubleClick += (sender, e) => Create();

            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (sender, e) => Create();
            Controls.Add(m_List);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        private void Create()
        {
            if (!(m_List.SelectedItem is Choice choice))
                return;
            try
            {
                if (choice.TemplateFile != null)
                    LaserToolsApp.Instance.OpenTemplate(choice.TemplateFile);
                else
                    LaserToolsApp.Instance.CreateDocument(choice.DocType, true);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not create the new document.");
                XtraMessageBox.Show(ex.Message);
            }
        }

        private class Choice
        {
            public Choice(DocTypes docType, string text)
            {
                DocType = docType;
                Text = text;
            }

            public Choice(string templateFile)
            {
                TemplateFile = templateFile;
                Text = Path.GetFileNameWithoutExtension(templateFile);
            }

            public DocTypes DocType { get; }

            public string TemplateFile { get; }

            public string Text { get; }

            public override string ToString() => Text;
        }
    }
}
