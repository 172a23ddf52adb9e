// Stand-in for DevExpress's RepositoryItemImageEdit: the settings of an image editor (how it fits the image) and its button presses.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageEdit : RepositoryItemButtonEdit
    {
        public PictureSizeMode SizeMode { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object editor, EditorButton button)
        {
            ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(button));
        }
    }
}
