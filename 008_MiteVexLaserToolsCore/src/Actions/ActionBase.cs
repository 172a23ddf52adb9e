/*
 * Base class for interactive actions on a document. Start runs the subclass's OnStart hook and
 * then subscribes to the document's cancel-key event; pressing cancel calls Cancel and marks the
 * key handled. Accept and Cancel each run their hook and then unsubscribe.
 */
namespace MiteVex.LaserTools.Core.Actions
{
    public abstract class ActionBase
    {
        #region Construction

        protected ActionBase(DocumentModel viewport)
        {
            Viewport = viewport;
        }

        #endregion Construction

        #region Properties

        public DocumentModel Viewport { get; }

        #endregion Properties

        #region Methods

        public void Start()
        {
            OnStart();
            // Subscribing after OnStart means a cancel key pressed during OnStart does not reach
            // this action.
            Viewport.CancelKeyPressed += Viewport_CancelKeyPressed;
        }

        private void Viewport_CancelKeyPressed(object sender, CancelKeyEventArgs e)
        {
            Cancel();
            e.Handled = true;
        }

        protected abstract void OnStart();

        public void Accept()
        {
            OnAccept();
            Viewport.CancelKeyPressed -= Viewport_CancelKeyPressed;
        }

        protected abstract void OnAccept();

        public void Cancel()
        {
            OnCancel();
            Viewport.CancelKeyPressed -= Viewport_CancelKeyPressed;
        }

        protected abstract void OnCancel();

        #endregion Methods
    }
}
