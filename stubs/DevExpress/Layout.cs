// Stand-in for the DevExpress WinForms controls (layout controls, tab control): own code written from what the project's files call; not the vendor's code.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private bool enabled = true;

        public string Name { get; set; }

        public string Text { get; set; }

        public string CustomizationFormText { get; set; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        public bool TextVisible { get; set; } = true;

        /// <summary>Turns the item's controls on or off.</summary>
        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                if (this is LayoutControlItem && ((LayoutControlItem)this).Control != null)
                {
                    ((LayoutControlItem)this).Control.Enabled = value;
                }
                foreach (BaseLayoutItem item in (this as LayoutControlGroup)?.Items ?? new NotifyingCollection<BaseLayoutItem>())
                {
                    item.Enabled = value;
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }

        public Size TextSize { get; set; }

        public int TextToControlDistance { get; set; }

        public Locations TextLocation { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public NotifyingCollection<BaseLayoutItem> Items { get; } = new NotifyingCollection<BaseLayoutItem>();

        public bool AllowDrawBackground { get; set; }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public bool GroupBordersVisible { get; set; } = true;
    }

    /// <summary>A panel holding the editors where the designer placed them; each item's Text is shown as a label beside its control.</summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private bool labelled;

        public LayoutControlGroup Root { get; set; }

        public NotifyingCollection<BaseLayoutItem> HiddenItems { get; } = new NotifyingCollection<BaseLayoutItem>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!labelled)
            {
                labelled = true;
                foreach (LayoutControlItem hidden in HiddenItems.OfType<LayoutControlItem>().Where(i => i.Control != null))
                {
                    hidden.Control.Visible = false;
                }
                AddLabels(Root);
            }
        }

        private void AddLabels(LayoutControlGroup group)
        {
            foreach (BaseLayoutItem item in group?.Items ?? new NotifyingCollection<BaseLayoutItem>())
            {
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem?.Control != null && controlItem.TextVisible && !string.IsNullOrEmpty(controlItem.Text))
                {
                    Control control = controlItem.Control;
                    Label label = new Label { AutoSize = true, Text = controlItem.Text };
                    int width = TextRenderer.MeasureText(label.Text, label.Font).Width;
                    label.Location = new Point(controlItem.TextLocation == Locations.Right ? control.Right + 4 : Math.Max(0, control.Left - width - 4), control.Top + 3);
                    Controls.Add(label);
                }
                AddLabels(item as LayoutControlGroup);
            }
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        public object DataSource { get; set; }
    }
}

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }

        public XtraTabPage Page { get; }
    }

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }

        public XtraTabPage Page { get; }
    }

    public class XtraTabPage : TabPage
    {
    }

    /// <summary>A tab control raising SelectedPageChanging (cancelable) and SelectedPageChanged.</summary>
    public class XtraTabControl : TabControl
    {
        private XtraTabPage lastPage;

        public event TabPageChangedEventHandler SelectedPageChanged;

        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set => SelectedTab = value;
        }

        /// <summary>The same as SelectedTabPage (the project's code uses both names).</summary>
        public XtraTabPage SelectedPage
        {
            get => SelectedTabPage;
            set => SelectedTabPage = value;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            TabPageChangingEventArgs args = new TabPageChangingEventArgs(SelectedTabPage, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
            base.OnSelecting(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedTabPage != lastPage)
            {
                XtraTabPage previous = lastPage;
                lastPage = SelectedTabPage;
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, lastPage));
            }
            base.OnSelectedIndexChanged(e);
        }
    }
}
