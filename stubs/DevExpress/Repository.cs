// Stands in for the DevExpress WinForms controls: editor settings (DevExpress.XtraEditors.Controls)
// and the repository items that hold each editor's Properties (DevExpress.XtraEditors.Repository).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Close, Plus, Minus }

    /// <summary>A button of a ButtonEdit, LookUpEdit or combo box.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency)
            : this(kind)
        {
            Caption = caption;
        }

        public ButtonPredefines Kind { get; }
        public string Caption { get; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>A column of a LookUpEdit's drop-down; the stand-in's drop-down shows only DisplayMember.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType,
            string formatString, bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; }
        public string Caption { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// The settings of one editor (its Properties). Settings that show on screen tell the editor
    /// that owns them, once set outside BeginInit/EndInit or at EndInit.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        int initCount;

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }

        internal BaseEdit OwnerEdit { get; set; }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            OnChanged();
        }

        protected void OnChanged()
        {
            if (initCount == 0 && OwnerEdit != null)
                OwnerEdit.OnPropertiesChanged();
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        string nullText = "";

        /// <summary>Shown greyed while the editor is empty.</summary>
        public string NullText
        {
            get { return nullText; }
            set { nullText = value ?? ""; OnChanged(); }
        }

        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
    public class RepositoryItemComboBox : RepositoryItemButtonEdit { }
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemRadioGroup : RepositoryItem { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; OnChanged(); }
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set { sizeMode = value; OnChanged(); }
        }
    }

    /// <summary>The list a LookUpEdit chooses from, and which of each item's properties it shows and returns.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "";
        string valueMember = "";

        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();

        /// <summary>A BindingSource or any IList.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; OnChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; OnChanged(); }
        }

        /// <summary>The value of the first item showing this text, or null when none does.</summary>
        public object GetKeyValueByDisplayText(string displayText)
        {
            foreach (object item in Items)
            {
                if (GetDisplayText(item) == displayText)
                    return GetKeyValue(item);
            }
            return null;
        }

        internal IEnumerable Items
        {
            get { return DataHelper.GetList(dataSource) ?? new object[0]; }
        }

        internal string GetDisplayText(object item)
        {
            object text = displayMember.Length == 0 ? item : DataHelper.GetValue(item, displayMember);
            return text == null ? "" : text.ToString();
        }

        /// <summary>The item's ValueMember property, or the item itself when there is no ValueMember.</summary>
        internal object GetKeyValue(object item)
        {
            return valueMember.Length == 0 ? item : DataHelper.GetValue(item, valueMember);
        }
    }
}
