using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.Utils;
using System.ComponentModel;

namespace MiteVex.LaserTools.Core.UI
{
    /// <summary>
    /// Defines a <see cref="BarButtonItem"/> that is capable of starting
    /// the command <see cref="ACommand"/> on click
    /// </summary>
    public class CommandBarItem : BarButtonItem
    {
        /// <summary>
        /// The default attribute matches the initializer, so the designer does not serialize the
        /// value while it stays true.
        /// </summary>
        [DefaultValue(true)]
        public bool CommandStartOnClick { get; set; } = true;
        /// <summary>
        /// Instantiate
        /// </summary>
        public CommandBarItem()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Instantiate
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="caption"></param>
        public CommandBarItem(BarManager manager, string caption)
            : base(manager, caption)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Instantiate
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="caption"></param>
        /// <param name="imageIndex"></param>
        public CommandBarItem(BarManager manager, string caption, int imageIndex)
        : base(manager, caption, imageIndex)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Instantiate
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="caption"></param>
        /// <param name="imageIndex"></param>
        /// <param name="shortcut"></param>
        public CommandBarItem(BarManager manager,
            string caption,
            int imageIndex,
            BarShortcut shortcut)
        : base(manager, caption, imageIndex, shortcut)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Gets or Sets the command type associated with the menu item.
        /// This type must derive from ACommand.
        /// </summary>
        public string CommandClass { get; set; }

        /// <summary>
        /// Static, so every CommandBarItem raises this one event with the item as sender. Handlers
        /// tell items apart through the sender, for example by its CommandClass. A subscriber stays
        /// referenced until it unsubscribes.
        /// </summary>
        public static event EventHandler<ItemClickEventArgs> Click;
        /// <summary>
        /// Every constructor calls this, so each instance hooks ItemClick exactly once.
        /// </summary>
        void InitializeComponent()
        {
            ItemClick += CommandBarItem_ItemClick;
        }

        private void CommandBarItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Click?.Invoke(this, e); 
        }
    }
}
