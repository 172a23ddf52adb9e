/*
 * Holds text templates grouped by category name, builds DevExpress bar submenus from them, and
 * saves or loads the whole manager as XML through SharpSerializer. BuildUI makes one submenu per
 * non-empty group and one button per template, storing the TextTemplate in the button's Tag.
 * Button clicks are forwarded through TemplateButtonClicked. Save and Load show any exception
 * message in a message box instead of throwing. Load returns an empty manager when the file is
 * missing or unreadable. GetPath yields the path of Default.xml in a given folder or beside the
 * executing assembly.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Polenter.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;


namespace MiteVex.LaserTools.Core
{
    [XmlRoot("TextTemplateManager")]
    public class TextTemplateManager
    {
        public TextTemplateManager()
        {
        }

        public event ItemClickEventHandler TemplateButtonClicked;


        #region public properties
        /// <summary>
        /// Null until assigned or deserialized, and BuildUI then adds nothing.
        /// </summary>
        public Dictionary<string, List<TextTemplate>> Templates { get; set; }
        #endregion

        #region public methods
        public void BuildUI(BarSubItem parent, bool removeAllChildren)
        {
            // Without clearing, repeated calls append duplicate submenus under the parent.
            if (removeAllChildren)
                parent.ItemLinks.Clear();
            if (Templates != null)
            {
                foreach (KeyValuePair<string, List<TextTemplate>> kvp in Templates)
                {
                    // Null or empty groups get no submenu.
                    if (kvp.Value != null && kvp.Value.Count > 0)
                        BuildGroup(parent, kvp.Key, kvp.Value);
                }
            }
        }
        /// <summary>
        /// With ConFigFileName given, the first argument is a folder; otherwise it is the full file
        /// name. Failures are only shown to the user, so callers cannot tell whether the file was
        /// written.
        /// </summary>
        public void Save(string FolderOrFqFilename, string ConFigFileName= null)
        {
            try
            {
                SharpSerializer serializer = new SharpSerializer(new SharpSerializerXmlSettings());
                if (ConFigFileName != null)
                {
                    string p =   Path.Combine(FolderOrFqFilename, ConFigFileName);
                    serializer.Serialize(this, Path.Combine(FolderOrFqFilename, ConFigFileName));
                }
                else
                   serializer.Serialize(this, FolderOrFqFilename);
            }
            catch (Exception ex)
            {
                _ = XtraMessageBox.Show(ex.Message);
            }
        }
       
        #endregion

        /// <summary>
        /// The existence check and the read both use Folder combined with ConFigFileName.
        /// </summary>
        public static TextTemplateManager Load(string Folder, string ConFigFileName)
        {
            try
            {
                // A missing file yields a fresh manager whose Templates is null.
                if (!File.Exists(Path.Combine(Folder, ConFigFileName)))
                    return new TextTemplateManager();

                SharpSerializer deserializer = new SharpSerializer(new SharpSerializerXmlSettings());
                return (TextTemplateManager)deserializer.Deserialize(Path.Combine(Folder, ConFigFileName));
            }
            catch (Exception ex)
            {
                _ = XtraMessageBox.Show(ex.Message);
                return new TextTemplateManager();
            }
        }
        
        public static string GetPath(string folder = null)
        {
            string uriString = Assembly.GetExecutingAssembly().CodeBase;
            // A supplied folder is used as given, with no prefix stripping.
            if (folder != null)
                uriString = folder;
            else
            {
                if (uriString.StartsWith("file:///"))
                    uriString = uriString.Remove(0, "file:///".Length);
                else if (uriString.StartsWith("file://"))
                    uriString = uriString.Remove(0, "file:".Length);
                uriString = Path.GetDirectoryName(uriString);
            }
            return Path.Combine(uriString, "Default.xml");
        }

        #region internal methods
        private void BuildGroup(BarSubItem parent, string groupName, List<TextTemplate> contents)
        {
            // One submenu per group, titled with the dictionary key.
            BarSubItem sub = new BarSubItem(parent.Manager, groupName); // categorie
            foreach (TextTemplate tmp in contents)
            {
                BuildChildButton(sub, tmp);
            }
            parent.AddItem(sub);
        }
        private void BuildChildButton(BarSubItem group, TextTemplate tmp)
        {
            BarButtonItem btn = new BarButtonItem(group.Manager, tmp.TemplateDisplayName);
            // The template is kept in Tag so a TemplateButtonClicked subscriber can read it from
            // the clicked item.
            btn.Tag = tmp;
            btn.ItemClick += TemplateButton_ItemClick;
            group.AddItem(btn);
        }
        private void TemplateButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sender and arguments are passed through unchanged.
            TemplateButtonClicked?.Invoke(sender, e);
        }
        #endregion
    }

    public class TextTemplate
    {
        #region constructors

        public TextTemplate() { }
        #endregion

        #region properties
        public string TemplateDisplayName { get; set; }
        public List<string> Content { get; set; }

        #endregion
    }

   
}
