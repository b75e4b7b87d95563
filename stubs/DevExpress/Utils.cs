// Stands in for the DevExpress WinForms controls: the shared utility types (DevExpress.Utils,
// DevExpress.Data, DevExpress.LookAndFeel, DevExpress.Skins, DevExpress.UserSkins).
// Skins and appearances only keep the values set; they change nothing on screen.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }

    #region Appearance (values only)

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    #endregion

    /// <summary>Reads and writes the rows of a data source for the grid and the lookup.</summary>
    internal static class DataHelper
    {
        /// <summary>The rows of a BindingSource, an IListSource or any IList; null for anything else.</summary>
        public static IList GetList(object dataSource)
        {
            var source = dataSource as IListSource;
            if (source != null)
                return source.GetList();
            return dataSource as IList;
        }

        public static PropertyDescriptor FindProperty(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name))
                return null;
            return TypeDescriptor.GetProperties(row).Find(name, false);
        }

        /// <summary>The named property of the row, or null when there is no such property.</summary>
        public static object GetValue(object row, string name)
        {
            var property = FindProperty(row, name);
            return property == null ? null : property.GetValue(row);
        }

        /// <summary>Writes the named property, converting the value to its type where needed.</summary>
        public static void SetValue(object row, string name, object value)
        {
            var property = FindProperty(row, name);
            if (property == null || property.IsReadOnly)
                return;
            if (value != null && !property.PropertyType.IsInstanceOfType(value))
                value = property.Converter.ConvertFrom(value);
            property.SetValue(row, value);
        }
    }

    /// <summary>The one tooltip component the editors and buttons share.</summary>
    internal static class ToolTips
    {
        static ToolTip tip;

        public static void Set(Control control, string text)
        {
            if (tip == null)
                tip = new ToolTip();
            tip.SetToolTip(control, text);
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>Keeps the skin name and style set; nothing is drawn differently.</summary>
    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

        internal UserLookAndFeel() { }

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
            Style = LookAndFeelStyle.Skin;
        }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>Skins draw nothing here; the call is kept so the program starts as before.</summary>
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>Skins draw nothing here; the call is kept so the program starts as before.</summary>
        public static void Register() { }
    }
}
