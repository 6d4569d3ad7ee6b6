// Stand-in for the DevExpress WinForms controls (bar items, ribbon, gallery): own code written from what the project's files call; not the vendor's code.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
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

    /// <summary>A command; the ribbon shows it as a tool strip button. PerformClick raises ItemClick as a click does.</summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> links = new List<ToolStripItem>();
        private string caption = string.Empty;
        private bool enabled = true;
        private BarItemVisibility visibility;

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }

        public int Id { get; set; }

        public object Tag { get; set; }

        public Image Glyph { get; set; }

        public Image LargeGlyph { get; set; }

        public string Caption
        {
            get => caption;
            set
            {
                caption = value ?? string.Empty;
                UpdateLinks();
            }
        }

        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                UpdateLinks();
            }
        }

        public BarItemVisibility Visibility
        {
            get => visibility;
            set
            {
                visibility = value;
                UpdateLinks();
            }
        }

        /// <summary>Clicks the item as a user would: nothing happens while it is disabled.</summary>
        public void PerformClick()
        {
            if (enabled)
            {
                OnClick();
            }
        }

        protected virtual void OnClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

        internal ToolStripItem CreateLink()
        {
            ToolStripButton button = new ToolStripButton { Tag = this, ImageScaling = ToolStripItemImageScaling.SizeToFit, TextImageRelation = TextImageRelation.ImageAboveText };
            button.Click += delegate { PerformClick(); };
            links.Add(button);
            UpdateLink(button);
            return button;
        }

        internal void ForgetLink(ToolStripItem link) => links.Remove(link);

        protected void UpdateLinks() => links.ForEach(UpdateLink);

        internal virtual void UpdateLink(ToolStripItem link)
        {
            link.Text = caption;
            link.Enabled = enabled;
            link.Visible = visibility != BarItemVisibility.Never;
            link.Image = Glyph ?? LargeGlyph;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>A check item: a click toggles Checked; CheckedChanged comes on every change of Checked.</summary>
    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked != value)
                {
                    isChecked = value;
                    UpdateLinks();
                    CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
                }
            }
        }

        protected override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
        }

        internal override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            ((ToolStripButton)link).Checked = isChecked;
        }
    }

    public class BarEditItem : BarItem
    {
        private object editValue;

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit { get; set; }

        public object EditValue
        {
            get => editValue;
            set
            {
                bool changed = !Equals(editValue, value);
                editValue = value;
                if (changed)
                {
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
    }

    public class BarStaticItem : BarItem
    {
    }

    public class BarSubItem : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }

        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            Add(link);
            return link;
        }
    }

    public class PopupMenu : Component
    {
    }

    public class BarAndDockingController : Component
    {
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation
    {
        Default,
        Above,
        Below,
        Hidden
    }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }

        public RibbonStatusBar StatusBar { get; set; }
    }

    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);

    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPageChangingEventArgs(RibbonPage page, RibbonPage prevPage)
        {
            Page = page;
            PrevPage = prevPage;
        }

        public RibbonPage Page { get; }

        public RibbonPage PrevPage { get; }
    }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPage : Component
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public bool Visible { get; set; } = true;

        public NotifyingCollection<RibbonPageGroup> Groups { get; } = new NotifyingCollection<RibbonPageGroup>();
    }

    /// <summary>A plain ribbon: a menu strip of page captions over a tool strip with the selected page's items.</summary>
    public class RibbonControl : Control, ISupportInitialize, IDXMenuManager
    {
        private readonly MenuStrip pageStrip = new MenuStrip { Dock = DockStyle.Top };
        private readonly ToolStrip itemStrip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        private RibbonPage selectedPage;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 80;
            Controls.Add(itemStrip);
            Controls.Add(pageStrip);
            Pages.Changed = ShowPages;
        }

        public event RibbonPageChangingEventHandler SelectedPageChanging;

        public event EventHandler SelectedPageChanged;

        public string ApplicationButtonText { get; set; }

        public int MaxItemId { get; set; }

        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();

        public NotifyingCollection<BarItem> Items { get; } = new NotifyingCollection<BarItem>();

        public NotifyingCollection<RibbonPage> Pages { get; } = new NotifyingCollection<RibbonPage>();

        public NotifyingCollection<RepositoryItem> RepositoryItems { get; } = new NotifyingCollection<RepositoryItem>();

        public RibbonPage SelectedPage
        {
            get => selectedPage ?? (Pages.Count > 0 ? Pages[0] : null);
            set
            {
                if (value == selectedPage)
                {
                    return;
                }
                RibbonPageChangingEventArgs e = new RibbonPageChangingEventArgs(value, selectedPage);
                SelectedPageChanging?.Invoke(this, e);
                if (!e.Cancel)
                {
                    selectedPage = value;
                    ShowPages();
                    SelectedPageChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit() => ShowPages();

        /// <summary>Rebuilds the page captions and the buttons of the selected page.</summary>
        public void ShowPages()
        {
            pageStrip.Items.Clear();
            foreach (RibbonPage page in Pages)
            {
                RibbonPage target = page;
                ToolStripMenuItem entry = new ToolStripMenuItem(page.Text) { Checked = page == SelectedPage, Visible = page.Visible };
                entry.Click += delegate { SelectedPage = target; };
                pageStrip.Items.Add(entry);
            }
            foreach (ToolStripItem old in itemStrip.Items)
            {
                (old.Tag as BarItem)?.ForgetLink(old);
            }
            itemStrip.Items.Clear();
            if (SelectedPage == null)
            {
                return;
            }
            foreach (RibbonPageGroup group in SelectedPage.Groups)
            {
                if (itemStrip.Items.Count > 0)
                {
                    itemStrip.Items.Add(new ToolStripSeparator());
                }
                foreach (BarItemLink link in group.ItemLinks)
                {
                    itemStrip.Items.Add(link.Item.CreateLink());
                }
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ShowPages();
        }
    }

    public class RibbonStatusBar : StatusStrip
    {
    }

    public class ApplicationMenu : Component
    {
    }

    public class GalleryItem
    {
        public Image Image { get; set; }

        public object Tag { get; set; }

        public string Caption { get; set; }

        public string Description { get; set; }

        public bool Checked { get; set; }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }

        public NotifyingCollection<GalleryItem> Items { get; } = new NotifyingCollection<GalleryItem>();
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item)
        {
            Item = item;
        }

        public GalleryItem Item { get; }
    }

    /// <summary>Shows the gallery's items as check buttons with thumbnails; a click raises Gallery.ItemClick.</summary>
    public class GalleryControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public GalleryControl()
        {
            Gallery = new GalleryControlGallery(this);
            Controls.Add(panel);
        }

        public GalleryControlGallery Gallery { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void ShowItems()
        {
            panel.SuspendLayout();
            while (panel.Controls.Count > 0)
            {
                panel.Controls[0].Dispose();
            }
            foreach (GalleryItemGroup group in Gallery.Groups)
            {
                foreach (GalleryItem item in group.Items)
                {
                    GalleryItem target = item;
                    CheckBox box = new CheckBox { Appearance = System.Windows.Forms.Appearance.Button, Size = new Size(96, 96), Text = item.Caption, TextImageRelation = TextImageRelation.ImageAboveText, Checked = item.Checked };
                    box.Image = item.Image != null ? new Bitmap(item.Image, new Size(64, 64)) : null;
                    box.CheckedChanged += delegate { target.Checked = box.Checked; };
                    box.Click += delegate { Gallery.PerformItemClick(target); };
                    panel.Controls.Add(box);
                }
            }
            panel.ResumeLayout();
        }
    }

    public class GalleryControlClient : Panel
    {
        public GalleryControl GalleryControl { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public class GalleryControlGallery
    {
        private readonly GalleryControl owner;

        internal GalleryControlGallery(GalleryControl owner)
        {
            this.owner = owner;
            Groups.Changed = delegate
            {
                foreach (GalleryItemGroup group in Groups)
                {
                    group.Items.Changed = owner.ShowItems;
                }
                owner.ShowItems();
            };
        }

        public event GalleryItemClickEventHandler ItemClick;

        public NotifyingCollection<GalleryItemGroup> Groups { get; } = new NotifyingCollection<GalleryItemGroup>();

        public List<GalleryItem> GetCheckedItems()
        {
            List<GalleryItem> result = new List<GalleryItem>();
            foreach (GalleryItemGroup group in Groups)
            {
                result.AddRange(group.Items.Where(i => i.Checked));
            }
            return result;
        }

        public void SetItemCheck(GalleryItem item, bool isChecked, bool uncheckOthers)
        {
            if (uncheckOthers)
            {
                GetCheckedItems().ForEach(i => i.Checked = false);
            }
            item.Checked = isChecked;
            owner.ShowItems();
        }

        /// <summary>Raises ItemClick for an item, as a click on it does.</summary>
        public void PerformItemClick(GalleryItem item) => ItemClick?.Invoke(owner, new GalleryItemClickEventArgs(item));
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    /// <summary>Placeholder: the namespace is imported but no type of it is named.</summary>
    public class RibbonViewInfoPlaceholder
    {
    }
}

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>Placeholder: the namespace is imported but no type of it is named.</summary>
    public class AlertControl : Component
    {
    }
}
