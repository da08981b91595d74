// Stand-in for the DevExpress classic bars: a BarManager that owns bar items and dock controls, and
// a PopupMenu shown as a plain context menu whose clicks reach BarManager.ItemClick. Bars are kept
// as settings only (the project's bars hold no items).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// This stub has only Always and Never; the DevExpress BarItemVisibility also has
    /// OnlyInCustomizing and OnlyInRuntime.
    /// </summary>
    public enum BarItemVisibility { Always, Never }

    public enum BarDockStyle { Top, Bottom }

    public enum BarCanDockStyle { All, Bottom }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public Control Form { get; set; }

        public BarItemCollection Items { get; } = new BarItemCollection();

        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();

        public Bar MainMenu { get; set; }

        public Bar StatusBar { get; set; }

        public int MaxItemId { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(BarItem item)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(item));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class BarItemCollection : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (var item in items) Add(item);
        }
    }

    public class BarItem : Component
    {
        public string Caption { get; set; }

        public string Name { get; set; }

        public int Id { get; set; }

        public bool Enabled { get; set; } = true;

        public BarItemVisibility Visibility { get; set; }

        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class BarButtonItem : BarItem
    {
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class LinkPersistInfoCollection : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (var link in links) Add(link);
        }
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar : Component
    {
        public string BarName { get; set; }

        public string Text { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public BarCanDockStyle CanDockStyle { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public OptionsBar OptionsBar { get; } = new OptionsBar();
    }

    /// <summary>
    /// Nothing is drawn in this dock control, while in DevExpress it holds the bars docked at one
    /// side of the form.
    /// </summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }

        public PopupMenu(IContainer container) : this()
        {
            container?.Add(this);
        }

        public string Name { get; set; }

        public BarManager Manager { get; set; }

        public LinkPersistInfoCollection LinksPersistInfo { get; } = new LinkPersistInfoCollection();

        /// <summary>
        /// Opens the menu at a screen point once the current message is handled, so item settings
        /// made right after the call are shown.
        /// </summary>
        public void ShowPopup(Point screenPoint)
        {
            var owner = Manager?.Form;
            if (owner != null && owner.IsHandleCreated) owner.BeginInvoke(new Action(() => show(screenPoint)));
            else show(screenPoint);
        }

        void show(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            foreach (var item in LinksPersistInfo.Select(x => x.Item).Where(x => x.Visibility != BarItemVisibility.Never))
            {
                var barItem = item;
                var menuItem = new ToolStripMenuItem(barItem.Caption, barItem.ImageOptions.Image) { Enabled = barItem.Enabled };
                menuItem.Click += (s, e) => Manager?.RaiseItemClick(barItem);
                menu.Items.Add(menuItem);
            }
            if (menu.Items.Count == 0)
            {
                menu.Dispose();
                return;
            }
            menu.Closed += (s, e) => menu.BeginInvoke(new Action(menu.Dispose));
            menu.Show(screenPoint);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>An image with a caption, as gallery controls list them.</summary>
    public class GalleryItem
    {
        public string Caption { get; set; }

        public System.Drawing.Image Image { get; set; }
    }
}
