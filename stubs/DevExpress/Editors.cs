// Stand-in for the DevExpress WinForms controls (editors, buttons, panels): own code written from what the project's files call; not the vendor's code.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Marker for what editors accept as StyleController (layout controls).</summary>
    public interface IStyleController
    {
    }

    internal static class EditHelper
    {
        public static bool IsNull(object value) => value == null || value == DBNull.Value;

        public static bool Same(object a, object b) => IsNull(a) ? IsNull(b) && (a == null) == (b == null) : Equals(a, b);

        public static string Text(object value) => IsNull(value) ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);

        public static void ApplyAppearance(Control control, AppearanceObject appearance)
        {
            if (appearance.Options.UseFont && appearance.Font != null)
            {
                control.Font = appearance.Font;
            }
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty)
            {
                control.ForeColor = appearance.ForeColor;
            }
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty && appearance.BackColor != Color.Transparent)
            {
                control.BackColor = appearance.BackColor;
            }
        }
    }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public ImageLayout BackgroundImageLayoutStore
        {
            get => BackgroundImageLayout;
            set => BackgroundImageLayout = value;
        }

        public Image BackgroundImageStore
        {
            get => BackgroundImage;
            set => BackgroundImage = value;
        }
    }

    /// <summary>A text box carrying EditValue; EditValue and Text stay in step, EditValueChanged comes on each change.</summary>
    public class TextEdit : TextBox
    {
        private object editValue;
        private bool settingValue;

        public TextEdit()
        {
            Properties = CreateProperties();
            Properties.Owner = this;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties { get; }

        public IStyleController StyleController { get; set; }

        [Bindable(true)]
        public object EditValue
        {
            get => editValue;
            set
            {
                bool changed = !EditHelper.Same(editValue, value);
                editValue = value;
                settingValue = true;
                try
                {
                    Text = FormatValue(value);
                }
                finally
                {
                    settingValue = false;
                }
                if (changed)
                {
                    OnEditValueChanged(EventArgs.Empty);
                }
            }
        }

        internal virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();

        internal void ApplyProperties() => PasswordChar = Properties.PasswordChar;

        /// <summary>The text shown for a value.</summary>
        protected virtual string FormatValue(object value)
        {
            FormatInfo format = Properties.DisplayFormat;
            return !EditHelper.IsNull(value) && !string.IsNullOrEmpty(format.FormatString) ? format.Format(value) : EditHelper.Text(value);
        }

        /// <summary>The value made from typed text.</summary>
        protected virtual object ParseText(string text) => text;

        protected virtual void OnEditValueChanged(EventArgs e) => EditValueChanged?.Invoke(this, e);

        /// <summary>A numeric mask (MaskType Numeric, or a number format such as "n0") lets only a whole number through.</summary>
        private bool MaskAllows(string text)
        {
            MaskProperties mask = Properties.Mask;
            bool numeric = mask.MaskType == MaskType.Numeric || mask.MaskType == MaskType.None && Regex.IsMatch(mask.EditMask ?? "", "^[nNdD][0-9]*$");
            return !numeric || Regex.IsMatch(text, "^-?[0-9]*$");
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingValue && !MaskAllows(Text))
            {
                // Typed or set text the mask refuses: the editor keeps its value.
                EditValue = editValue;
                return;
            }
            if (!settingValue)
            {
                object value = ParseText(Text);
                if (!EditHelper.Same(editValue, value))
                {
                    editValue = value;
                    OnEditValueChanged(EventArgs.Empty);
                }
            }
            base.OnTextChanged(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            EditHelper.ApplyAppearance(this, Properties.Appearance);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A text edit whose EditValue is a decimal.</summary>
    public class SpinEdit : TextEdit
    {
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemSpinEdit();

        protected override object ParseText(string text)
        {
            decimal value;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
            {
                return value;
            }
            return string.IsNullOrWhiteSpace(text) ? null : (object)0m;
        }
    }

    /// <summary>A text edit whose EditValue is a DateTime (or null), shown with Properties.DisplayFormat.</summary>
    public class DateEdit : TextEdit
    {
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemDateEdit();

        protected override string FormatValue(object value)
        {
            if (value is DateTime && string.IsNullOrEmpty(Properties.DisplayFormat.FormatString))
            {
                return ((DateTime)value).ToShortDateString();
            }
            return base.FormatValue(value);
        }

        protected override object ParseText(string text)
        {
            DateTime value;
            string format = Properties.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(format) && format.IndexOf('{') < 0
                && DateTime.TryParseExact(text, format, CultureInfo.CurrentCulture, DateTimeStyles.None, out value))
            {
                return value;
            }
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value) ? (object)value : null;
        }
    }

    /// <summary>A text edit whose EditValue is a Color (typed as a name or #rrggbb).</summary>
    public class ColorEdit : TextEdit
    {
        public Color Color
        {
            get => EditValue is Color ? (Color)EditValue : EditValue is int ? Color.FromArgb((int)EditValue) : Color.Empty;
            set => EditValue = value;
        }

        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemColorEdit();

        protected override string FormatValue(object value)
        {
            if (value is int)
            {
                value = Color.FromArgb((int)value);
            }
            if (value is Color)
            {
                Color color = (Color)value;
                return color.IsEmpty ? string.Empty : color.IsNamedColor ? color.Name : ColorTranslator.ToHtml(color);
            }
            return base.FormatValue(value);
        }

        protected override object ParseText(string text)
        {
            try
            {
                return string.IsNullOrWhiteSpace(text) ? Color.Empty : ColorTranslator.FromHtml(text.Trim());
            }
            catch (Exception)
            {
                return Color.Empty;
            }
        }
    }

    /// <summary>A combo box carrying EditValue (the chosen item or the typed text); Properties.Items fill it.</summary>
    public class ComboBoxEdit : ComboBox
    {
        private object editValue;
        private bool settingValue;

        public ComboBoxEdit()
        {
            Properties.Items.Changed = SyncItems;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();

        public IStyleController StyleController { get; set; }

        [Bindable(true)]
        public object EditValue
        {
            get => editValue;
            set
            {
                bool changed = !EditHelper.Same(editValue, value);
                editValue = value;
                settingValue = true;
                try
                {
                    int index = EditHelper.IsNull(value) ? -1 : Items.IndexOf(value);
                    if (index < 0 && !EditHelper.IsNull(value))
                    {
                        index = FindStringExact(EditHelper.Text(value));
                    }
                    SelectedIndex = index;
                    if (index < 0)
                    {
                        Text = EditHelper.Text(value);
                    }
                }
                finally
                {
                    settingValue = false;
                }
                if (changed)
                {
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private void SyncItems()
        {
            object value = editValue;
            BeginUpdate();
            Items.Clear();
            foreach (object item in Properties.Items)
            {
                Items.Add(item);
            }
            EndUpdate();
            if (!EditHelper.IsNull(value))
            {
                EditValue = value;
            }
        }

        private void TakeValue()
        {
            if (settingValue)
            {
                return;
            }
            object value = SelectedIndex >= 0 ? SelectedItem : (Text.Length == 0 && editValue == null ? null : Text);
            if (!EditHelper.Same(editValue, value))
            {
                editValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            TakeValue();
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            TakeValue();
            base.OnTextChanged(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            EditHelper.ApplyAppearance(this, Properties.Appearance);
        }
    }

    /// <summary>A drop-down list over Properties.DataSource; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : ComboBox
    {
        private object editValue;
        private bool settingValue;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Owner = this;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();

        public IStyleController StyleController { get; set; }

        [Bindable(true)]
        public object EditValue
        {
            get => editValue;
            set
            {
                bool changed = !EditHelper.Same(editValue, value);
                editValue = value;
                ShowValue();
                if (changed)
                {
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private bool ByValue => DataSource != null && !string.IsNullOrEmpty(ValueMember);

        internal void ApplyProperties()
        {
            settingValue = true;
            DisplayMember = Properties.DisplayMember ?? string.Empty;
            ValueMember = Properties.ValueMember ?? string.Empty;
            DataSource = Properties.DataSource;
            settingValue = false;
            ShowValue();
        }

        private void ShowValue()
        {
            settingValue = true;
            try
            {
                if (EditHelper.IsNull(editValue))
                {
                    SelectedIndex = -1;
                }
                else if (ByValue)
                {
                    SelectedValue = editValue;
                }
                else
                {
                    SelectedIndex = Items.IndexOf(editValue);
                }
            }
            catch (Exception)
            {
                // the list is not bound yet; the value is shown once it is
            }
            finally
            {
                settingValue = false;
            }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            ShowValue();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!settingValue && SelectedIndex >= 0)
            {
                object value = ByValue ? SelectedValue : SelectedItem;
                if (!EditHelper.Same(editValue, value))
                {
                    editValue = value;
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
            base.OnSelectedIndexChanged(e);
        }
    }

    /// <summary>A picture box whose EditValue is an Image or the bytes of one.</summary>
    public class PictureEdit : PictureBox
    {
        private object editValue;

        public PictureEdit()
        {
            Properties.Owner = this;
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();

        public IStyleController StyleController { get; set; }

        [Bindable(true)]
        public object EditValue
        {
            get => editValue;
            set
            {
                bool changed = !EditHelper.Same(editValue, value);
                editValue = value;
                base.Image = ToImage(value);
                if (changed)
                {
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public new Image Image
        {
            get => base.Image;
            set => EditValue = value;
        }

        internal void ApplyProperties()
        {
            PictureSizeMode mode = Properties.SizeMode;
            SizeMode = mode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : mode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom;
        }

        private static Image ToImage(object value)
        {
            byte[] bytes = value as byte[];
            if (bytes == null || bytes.Length == 0)
            {
                return value as Image;
            }
            try
            {
                return Image.FromStream(new MemoryStream(bytes));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }

    /// <summary>Radio buttons built from Properties.Items; EditValue is the chosen item's Value, Text its Description.</summary>
    public class RadioGroup : FlowLayoutPanel
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private object editValue;
        private bool building;

        public RadioGroup()
        {
            Properties.Items.Changed = Rebuild;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();

        [Bindable(true)]
        public object EditValue
        {
            get => editValue;
            set
            {
                bool changed = !EditHelper.Same(editValue, value);
                editValue = value;
                ShowValue();
                if (changed)
                {
                    OnEditValueChanged();
                }
            }
        }

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    if (Matches(Properties.Items[i].Value, editValue))
                    {
                        return i;
                    }
                }
                return -1;
            }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        public override string Text
        {
            get
            {
                int index = SelectedIndex;
                return index < 0 ? EditHelper.Text(editValue) : Properties.Items[index].Description ?? EditHelper.Text(Properties.Items[index].Value);
            }
        }

        private static bool Matches(object itemValue, object value)
        {
            return !EditHelper.IsNull(value) && (Equals(itemValue, value)
                || Convert.ToString(itemValue, CultureInfo.InvariantCulture) == Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        private void Rebuild()
        {
            SuspendLayout();
            foreach (RadioButton button in buttons)
            {
                Controls.Remove(button);
                button.Dispose();
            }
            buttons.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                RadioButton button = new RadioButton { AutoSize = true, Text = item.Description ?? EditHelper.Text(item.Value), Enabled = item.Enabled, Tag = item };
                item.Changed = Rebuild;
                button.CheckedChanged += ButtonCheckedChanged;
                buttons.Add(button);
                Controls.Add(button);
            }
            ResumeLayout();
            ShowValue();
        }

        private void ShowValue()
        {
            building = true;
            foreach (RadioButton button in buttons)
            {
                button.Checked = Matches(((RadioGroupItem)button.Tag).Value, editValue);
            }
            building = false;
        }

        private void ButtonCheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            object value = ((RadioGroupItem)button.Tag).Value;
            if (!building && button.Checked && !EditHelper.Same(editValue, value))
            {
                editValue = value;
                OnEditValueChanged();
            }
        }

        private void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class CheckButton : CheckBox
    {
        public CheckButton()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
        }
    }

    public class SimpleButtonImageOptions
    {
        private readonly Button owner;

        internal SimpleButtonImageOptions(Button owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get => owner.Image;
            set => owner.Image = value;
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public SimpleButtonImageOptions ImageOptions { get; }

        public BorderStyles ButtonStyle { get; set; }

        public IStyleController StyleController { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            EditHelper.ApplyAppearance(this, Appearance);
        }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            EditHelper.ApplyAppearance(this, Appearance);
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
    }

    public class DataNavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();

        public NavigatorButton Remove { get; } = new NavigatorButton();

        public NavigatorButton CancelEdit { get; } = new NavigatorButton();

        public NavigatorButton EndEdit { get; } = new NavigatorButton();
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(ToolStripItem button)
        {
            Button = button;
        }

        public ToolStripItem Button { get; }

        public bool Handled { get; set; }
    }

    /// <summary>A binding navigator over DataSource (a BindingSource); its buttons raise ButtonClick.</summary>
    public class DataNavigator : BindingNavigator
    {
        public DataNavigator()
            : base(true)
        {
            Dock = DockStyle.Bottom;
        }

        public event NavigatorButtonClickEventHandler ButtonClick;

        public DataNavigatorButtons Buttons { get; } = new DataNavigatorButtons();

        public object DataSource
        {
            get => BindingSource;
            set => BindingSource = value as BindingSource;
        }

        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            ButtonClick?.Invoke(this, new NavigatorButtonClickEventArgs(e.ClickedItem));
            base.OnItemClicked(e);
        }
    }

    public class ImageListBoxControl : ListBox
    {
    }

    public class TrackBarControl : TrackBar
    {
        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public object EditValue
        {
            get => Value;
            set => Value = EditHelper.IsNull(value) ? Minimum : Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value, CultureInfo.InvariantCulture)));
        }

        // Mono's TrackBar raises ValueChanged without calling OnValueChanged.
        public TrackBarControl()
        {
            ValueChanged += (sender, e) => EditValueChanged?.Invoke(this, e);
        }
    }

    public class CheckedListBoxControl : CheckedListBox
    {
        public void UnCheckAll()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                SetItemChecked(i, false);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Ellipsis,
        Combo,
        Glyph,
        Close,
        OK,
        Delete
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D
    }

    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        Squeeze
    }

    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class RadioGroupItem
    {
        private bool enabled = true;

        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        internal Action Changed { get; set; }

        public object Value { get; set; }

        public string Description { get; set; }

        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                Changed?.Invoke();
            }
        }
    }

}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        Simple,
        RegEx,
        Numeric,
        DateTime
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }

        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings; they are pushed to the editor that owns them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private int initCount;

        internal Control Owner { get; set; }

        public string Name { get; set; }

        public bool AutoHeight { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            initCount = Math.Max(0, initCount - 1);
            OnChanged();
        }

        protected void OnChanged()
        {
            if (initCount > 0)
            {
                return;
            }
            (Owner as TextEdit)?.ApplyProperties();
            (Owner as LookUpEdit)?.ApplyProperties();
            (Owner as PictureEdit)?.ApplyProperties();
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char passwordChar;

        public MaskProperties Mask { get; } = new MaskProperties();

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public NotifyingCollection<EditorButton> Buttons { get; } = new NotifyingCollection<EditorButton>();

        public TextEditStyles TextEditStyle { get; set; }

        public char PasswordChar
        {
            get => passwordChar;
            set
            {
                passwordChar = value;
                OnChanged();
            }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        public NotifyingCollection<object> Items { get; } = new NotifyingCollection<object>();
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
    }

    public class RepositoryItemLookUpEdit : RepositoryItemTextEdit
    {
        private object dataSource;
        private string displayMember;
        private string valueMember;

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                OnChanged();
            }
        }

        public string DisplayMember
        {
            get => displayMember;
            set
            {
                displayMember = value;
                OnChanged();
            }
        }

        public string ValueMember
        {
            get => valueMember;
            set
            {
                valueMember = value;
                OnChanged();
            }
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemTimeEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemColorEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode = PictureSizeMode.Zoom;

        public PictureSizeMode SizeMode
        {
            get => sizeMode;
            set
            {
                sizeMode = value;
                OnChanged();
            }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public NotifyingCollection<RadioGroupItem> Items { get; } = new NotifyingCollection<RadioGroupItem>();
    }
}
