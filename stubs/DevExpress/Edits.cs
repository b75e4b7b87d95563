// Stands in for the DevExpress WinForms controls: the data editors (BaseEdit, TextEdit, ButtonEdit,
// MemoEdit, CheckEdit, PictureEdit, LookUpEdit), each a UserControl around a Windows Forms control.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    #region BaseEdit

    /// <summary>
    /// An editor: one inner Windows Forms control filling it, the settings in Properties, the value in
    /// EditValue. While the editor is empty a grey label shows Properties.NullText over the inner control.
    /// </summary>
    public abstract class BaseEdit : UserControl
    {
        readonly RepositoryItem properties;
        readonly Label nullLabel = new Label { ForeColor = SystemColors.GrayText, BackColor = SystemColors.Window, TextAlign = ContentAlignment.MiddleLeft, Visible = false };
        Control inner;
        string toolTip;

        protected BaseEdit(RepositoryItem properties)
        {
            this.properties = properties;
            properties.OwnerEdit = this;
            nullLabel.Click += (s, e) => OnNullLabelClick();
            Controls.Add(nullLabel);
        }

        public RepositoryItem Properties { get { return properties; } }

        public abstract object EditValue { get; set; }

        public event EventHandler EditValueChanged;

        /// <summary>Kept only; the stand-in has no context menus.</summary>
        public object MenuManager { get; set; }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; ToolTips.Set(inner ?? this, value); }
        }

        public string ToolTipTitle { get; set; }

        /// <summary>Puts the control inside the editor and passes its clicks on as the editor's own.</summary>
        protected void SetInnerControl(Control control)
        {
            inner = control;
            control.Dock = DockStyle.Fill;
            control.Click += (s, e) => OnClick(e);
            control.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(control);
            nullLabel.BringToFront();
        }

        protected virtual void OnEditValueChanged()
        {
            UpdateNullText();
            var handler = EditValueChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>Called when a setting in Properties that shows on screen has changed.</summary>
        internal virtual void OnPropertiesChanged()
        {
            if (inner != null && properties.Appearance.Options.UseFont && properties.Appearance.Font != null)
                inner.Font = properties.Appearance.Font;
            UpdateNullText();
        }

        /// <summary>True while the grey NullText should show; editors that have one override this.</summary>
        protected virtual bool ShowsNullText { get { return false; } }

        /// <summary>Width kept free at the right of the NullText label (for a drop-down arrow or button).</summary>
        protected virtual int NullTextRightGap { get { return 0; } }

        protected virtual void OnNullLabelClick()
        {
            if (inner != null)
                inner.Focus();
        }

        protected void UpdateNullText()
        {
            var textEdit = properties as RepositoryItemTextEdit;
            bool show = inner != null && textEdit != null && textEdit.NullText.Length > 0 && ShowsNullText;
            if (show)
            {
                nullLabel.Text = textEdit.NullText;
                nullLabel.Font = inner.Font;
                nullLabel.Bounds = new Rectangle(3, 3, Math.Max(0, inner.Width - 6 - NullTextRightGap), Math.Max(0, inner.Height - 6));
            }
            nullLabel.Visible = show;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            UpdateNullText();
        }
    }

    #endregion

    #region Text editors

    /// <summary>A text box; EditValue is its text.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox TextBox = new TextBox();

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        protected TextEdit(RepositoryItemTextEdit properties) : base(properties)
        {
            TextBox.TextChanged += (s, e) => OnEditValueChanged();
            TextBox.GotFocus += (s, e) => UpdateNullText();
            TextBox.LostFocus += (s, e) => UpdateNullText();
            SetInnerControl(TextBox);
            Size = new Size(100, 20);
        }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public override string Text
        {
            get { return TextBox.Text; }
            set { TextBox.Text = value ?? ""; }
        }

        /// <summary>
        /// Never null in this stub: a null value is stored as "" and read back as "", whereas a
        /// DevExpress TextEdit keeps null as its EditValue.
        /// </summary>
        public override object EditValue
        {
            get { return TextBox.Text; }
            set { TextBox.Text = value == null ? "" : value.ToString(); }
        }

        protected override bool ShowsNullText { get { return TextBox.Text.Length == 0 && !TextBox.Focused; } }
    }

    /// <summary>A text box with a button at its right that raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        /// <summary>
        /// The only button drawn in this stub: just the first entry of Properties.Buttons sets its
        /// caption and is reported by ButtonClick, unlike DevExpress, which draws a button for each
        /// entry.
        /// </summary>
        readonly Button button = new Button { Dock = DockStyle.Right, Text = "...", Width = 28 };

        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }

        protected ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            button.Click += (s, e) => OnButtonClick();
            Controls.Add(button);
            button.SendToBack();
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var first = Properties.Buttons.Count > 0 ? Properties.Buttons[0] : null;
            if (first != null && !string.IsNullOrEmpty(first.Caption))
            {
                button.Text = first.Caption;
                button.Width = TextRenderer.MeasureText(first.Caption, button.Font).Width + 16;
            }
        }

        protected virtual void OnButtonClick()
        {
            var handler = ButtonClick;
            if (handler != null)
            {
                var pressed = Properties.Buttons.Count > 0 ? Properties.Buttons[0] : new EditorButton(ButtonPredefines.Ellipsis);
                handler(this, new ButtonPressedEventArgs(pressed));
            }
        }
    }

    /// <summary>A multi-line text box.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
            TextBox.Multiline = true;
            TextBox.ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    #endregion

    #region CheckEdit

    /// <summary>A check box showing Properties.Caption; EditValue is Checked.</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox checkBox = new CheckBox();

        public CheckEdit() : base(new RepositoryItemCheckEdit())
        {
            checkBox.CheckedChanged += (s, e) => OnCheckedChanged();
            SetInnerControl(checkBox);
        }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return checkBox.Checked; }
            set { checkBox.Checked = value; }
        }

        public CheckState CheckState
        {
            get { return checkBox.CheckState; }
            set { checkBox.CheckState = value; }
        }

        public override object EditValue
        {
            get { return checkBox.Checked; }
            set { checkBox.Checked = value is bool && (bool)value; }
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            checkBox.Text = Properties.Caption;
        }

        protected virtual void OnCheckedChanged()
        {
            var handler = CheckedChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
            OnEditValueChanged();
        }
    }

    #endregion

    #region PictureEdit

    /// <summary>A picture box showing EditValue (an Image).</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox pictureBox = new PictureBox();
        object editValue;

        public PictureEdit() : base(new RepositoryItemPictureEdit())
        {
            SetInnerControl(pictureBox);
        }

        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public override object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                pictureBox.Image = value as Image;
                OnEditValueChanged();
            }
        }

        public Image Image
        {
            get { return pictureBox.Image; }
            set { EditValue = value; }
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var mode = Properties.SizeMode;
            // Squeeze is mapped to Zoom here, so a picture smaller than the box is enlarged,
            // whereas in DevExpress Squeeze shows such a picture at its own size and shrinks only
            // pictures that are too large.
            pictureBox.SizeMode = mode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal
                : mode == PictureSizeMode.Zoom || mode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom
                : PictureBoxSizeMode.StretchImage;
            pictureBox.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
        }
    }

    #endregion

    #region LookUpEdit

    /// <summary>
    /// A drop-down list over Properties.DataSource showing each item's DisplayMember. EditValue is the
    /// chosen item's ValueMember value (the item itself without a ValueMember); Text is the text shown.
    /// </summary>
    public class LookUpEdit : BaseEdit
    {
        /// <summary>
        /// The drop-down lists one line of display text per item in this stub, unlike the
        /// DevExpress LookUpEdit, whose popup can show several columns of the data source.
        /// </summary>
        readonly ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly List<object> items = new List<object>();
        object editValue;
        bool filling;

        public LookUpEdit() : base(new RepositoryItemLookUpEdit())
        {
            comboBox.SelectedIndexChanged += (s, e) => OnUserSelected();
            SetInnerControl(comboBox);
        }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        public override object EditValue
        {
            get { return editValue; }
            set
            {
                bool changed = !Equals(editValue, value);
                editValue = value;
                SelectIndex(IndexOfValue(value));
                if (changed)
                    OnEditValueChanged();
            }
        }

        /// <summary>The chosen item's display text, or "" while nothing is chosen.</summary>
        public override string Text
        {
            get { return comboBox.SelectedIndex < 0 ? "" : Properties.GetDisplayText(items[comboBox.SelectedIndex]); }
            set { EditValue = Properties.GetKeyValueByDisplayText(value); }
        }

        /// <summary>Re-reads the items after DataSource, DisplayMember or ValueMember changed.</summary>
        internal override void OnPropertiesChanged()
        {
            items.Clear();
            foreach (object item in Properties.Items)
                items.Add(item);
            filling = true;
            comboBox.BeginUpdate();
            comboBox.Items.Clear();
            foreach (object item in items)
                comboBox.Items.Add(Properties.GetDisplayText(item));
            comboBox.EndUpdate();
            filling = false;
            SelectIndex(IndexOfValue(editValue));
            base.OnPropertiesChanged();
        }

        protected override bool ShowsNullText { get { return comboBox.SelectedIndex < 0; } }

        protected override int NullTextRightGap { get { return 20; } }

        protected override void OnNullLabelClick()
        {
            comboBox.Focus();
            comboBox.DroppedDown = true;
        }

        int IndexOfValue(object value)
        {
            if (value == null)
                return -1;
            for (int i = 0; i < items.Count; i++)
            {
                if (Equals(Properties.GetKeyValue(items[i]), value))
                    return i;
            }
            return -1;
        }

        void SelectIndex(int index)
        {
            filling = true;
            comboBox.SelectedIndex = index;
            filling = false;
            UpdateNullText();
        }

        void OnUserSelected()
        {
            if (filling)
                return;
            int index = comboBox.SelectedIndex;
            object value = index < 0 ? null : Properties.GetKeyValue(items[index]);
            bool changed = !Equals(editValue, value);
            editValue = value;
            if (changed)
                OnEditValueChanged();
            else
                UpdateNullText();
        }
    }

    #endregion
}
