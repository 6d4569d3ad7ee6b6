// Stand-in for the DevExpress WinForms controls (utilities, look and feel, skins, placeholders): own code written from what the project's files call; not the vendor's code.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>A collection that tells its owner when it changes (the stand-in's collections with AddRange).</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        internal Action Changed { get; set; }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Items.Add(item);
            }
            Changed?.Invoke();
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }
    }

    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum Locations
    {
        Default,
        Top,
        Bottom,
        Left,
        Right
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }

        public bool UseForeColor { get; set; }

        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }

        public FormatType FormatType { get; set; }

        /// <summary>Formats a value with FormatString ("dd.MM.yyyy", "n2" or "{0:...}").</summary>
        public string Format(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(FormatString))
            {
                return Convert.ToString(value);
            }
            if (FormatString.IndexOf('{') >= 0)
            {
                return string.Format(FormatString, value);
            }
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(FormatString, null) : value.ToString();
        }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Marker for what a grid's MenuManager accepts (the ribbon).</summary>
    public interface IDXMenuManager
    {
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public UserLookAndFeel ActiveLookAndFeel => this;

        public string SkinName { get; set; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }

    public static class OfficeSkins
    {
        public static void Register()
        {
        }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Placeholder: the namespace is imported but no type of it is named.</summary>
    public static class SkinManager
    {
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }
}

namespace DevExpress.Data.ExpressionEditor
{
    /// <summary>Placeholder: the namespace is imported but no type of it is named.</summary>
    public class ExpressionEditorPlaceholder
    {
    }
}

namespace DevExpress.XtraPrinting.Barcode
{
    /// <summary>Placeholder: the namespace is imported but no type of it is named.</summary>
    public class BarCodeGeneratorBase
    {
    }
}

namespace DevExpress.XtraRichEdit.Forms.Design
{
    public class RepositoryItemBorderLineStyle : DevExpress.XtraEditors.Repository.RepositoryItem
    {
    }
}
