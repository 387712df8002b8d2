// Plain stand-in for DevExpress DevExpress.XtraEditors, built on Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    internal static class EditorHelper
    {
        static readonly ToolTip tip = new ToolTip();

        /// <summary>
        /// A super tip is shown here as the plain text of its ToString, in the one shared Windows
        /// Forms tooltip, unlike DevExpress, which draws a formatted super tooltip with its own
        /// title and items.
        /// </summary>
        public static void SetToolTip(Control control, string title, string text, SuperToolTip superTip)
        {
            string s = superTip != null ? superTip.ToString() : (string.IsNullOrEmpty(title) ? text : title + Environment.NewLine + text);
            tip.SetToolTip(control, s ?? "");
        }

        public static void ApplyAppearance(Control control, AppearanceObject appearance)
        {
            appearance.ApplyTo(control);
        }

        public static System.Collections.Generic.IEnumerable<Control> Children(Control parent)
        {
            foreach (Control c in parent.Controls) yield return c;
        }
    }

    /// <summary>
    /// In this stub, editors are Windows Forms TextBox controls, so all TextBox members are
    /// reachable on them; DevExpress's BaseEdit is its own control and is not a TextBox.
    /// </summary>
    public class BaseEdit : TextBox
    {
        readonly RepositoryItem properties;
        object editValue;
        string toolTip, toolTipTitle;
        SuperToolTip superTip;
        bool updating;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        public RepositoryItem Properties { get { return properties; } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; UpdateToolTip(); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; UpdateToolTip(); } }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; UpdateToolTip(); } }

        void UpdateToolTip()
        {
            EditorHelper.SetToolTip(this, toolTipTitle, toolTip, superTip);
        }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(value, editValue)) return;
                ChangingEventArgs e = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, e);
                if (e.Cancel || !properties.RaiseEditValueChanging(this, editValue, value)) return;
                editValue = value;
                updating = true;
                Text = properties.GetDisplayText(value);
                updating = false;
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (updating) return;
            editValue = ParseText(Text);
            OnEditValueChanged();
        }

        protected virtual object ParseText(string text)
        {
            return text;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            properties.RaiseClick(this);
        }

        protected virtual void ApplyProperties()
        {
            ReadOnly = properties.ReadOnly;
            Enabled = properties.Enabled && Enabled;
            if (properties.BorderStyle == BorderStyles.NoBorder) base.BorderStyle = System.Windows.Forms.BorderStyle.None;
            EditorHelper.ApplyAppearance(this, properties.Appearance);
            if (properties.Appearance.Options.UseTextOptions)
                TextAlign = properties.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : properties.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            if (properties is RepositoryItemTextEdit t)
            {
                MaxLength = t.MaxLength > 0 ? t.MaxLength : 32767;
                if (t.PasswordChar != '\0') PasswordChar = t.PasswordChar;
                CharacterCasing = t.CharacterCasing;
            }
        }
    }

    public class TextEdit : BaseEdit
    {
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        // An editor that is not being edited has no selection of its own, so the text set replaces all of it.
        public new string SelectedText
        {
            get { return base.SelectedText; }
            set { if (!Focused) SelectAll(); base.SelectedText = value; }
        }
    }

    public class ButtonEdit : TextEdit
    {
        public event ButtonPressedEventHandler ButtonClick;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Properties.TextEditStyle != TextEditStyles.Standard)
            {
                ReadOnly = true;
                if (!Properties.Appearance.Options.UseBackColor) BackColor = SystemColors.Window;
            }
            foreach (Control old in new System.Collections.Generic.List<Control>(EditorHelper.Children(this))) old.Dispose();
            for (int i = 0; i < Properties.Buttons.Count; i++)
            {
                EditorButton b = Properties.Buttons[i];
                if (!b.Visible) continue;
                bool arrow = (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown) && b.Image == null;
                string caption = b.Image != null || arrow ? "" : b.DisplayText;
                Button button = new Button { Enabled = b.Enabled, Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right, TabStop = false, Cursor = Cursors.Default };
                button.Width = b.Width > 0 ? b.Width : Math.Max(18, b.Image != null ? b.Image.Width + 6 : TextRenderer.MeasureText(caption, Font).Width + 8);
                button.Paint += (s, e) =>
                {
                    ButtonState state = button.Enabled ? ButtonState.Normal : ButtonState.Inactive;
                    if (arrow) { ControlPaint.DrawComboButton(e.Graphics, button.ClientRectangle, state); return; }
                    ControlPaint.DrawButton(e.Graphics, button.ClientRectangle, state);
                    if (b.Image != null) e.Graphics.DrawImage(b.Image, (button.Width - b.Image.Width) / 2, (button.Height - b.Image.Height) / 2);
                    else TextRenderer.DrawText(e.Graphics, caption, Font, button.ClientRectangle, button.Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                };
                if (!string.IsNullOrEmpty(b.ToolTip)) EditorHelper.SetToolTip(button, null, b.ToolTip, null);
                button.Click += (s, e) => PerformClick(b);
                Controls.Add(button);
            }
        }

        protected virtual EditorButton DefaultButton { get { return null; } }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Properties.Buttons.Count == 0 && DefaultButton != null) Properties.Buttons.Add(DefaultButton);
        }

        public void PerformClick(EditorButton button)
        {
            OnButtonClick(button);
        }

        protected virtual void OnButtonClick(EditorButton button)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
            Properties.RaiseButtonClick(this, button);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            AcceptsReturn = true;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    public class MemoExEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            RepositoryItemMemoExEdit item = new RepositoryItemMemoExEdit();
            item.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            return item;
        }

        public new RepositoryItemMemoExEdit Properties { get { return (RepositoryItemMemoExEdit)base.Properties; } }

        protected override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            if (button.Kind != ButtonPredefines.Combo) return;
            using (Form form = new Form { Text = "", FormBorderStyle = FormBorderStyle.SizableToolWindow, StartPosition = FormStartPosition.Manual, Size = new Size(Math.Max(Properties.PopupFormWidth, Width), 160) })
            {
                TextBox box = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Text = Text, ReadOnly = Properties.ReadOnly, AcceptsReturn = Properties.AcceptsReturn, AcceptsTab = Properties.AcceptsTab };
                if (Properties.MaxLength > 0) box.MaxLength = Properties.MaxLength;
                Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(box);
                form.Controls.Add(ok);
                form.Location = PointToScreen(new Point(0, Height));
                if (form.ShowDialog(FindForm()) == DialogResult.OK && !Properties.ReadOnly) Text = box.Text;
            }
        }
    }

    public class PopupContainerEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;

        public PopupContainerEdit()
        {
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupContainerEdit();
        }

        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        protected override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            if (button.Kind == ButtonPredefines.Combo) ShowPopup();
        }

        public void ShowPopup()
        {
            PopupContainerControl popup = Properties.PopupControl;
            if (popup == null || !Properties.RaiseQueryPopUp(this)) return;
            popup.OwnerEdit = this;
            dropDown = popup.DropDown(OnPopupClosed);
            Properties.RaisePopup(this);
            dropDown.Show(this, new Point(0, Height));
        }

        public void ClosePopup()
        {
            dropDown?.Close();
        }

        // A grid cell's popup is closed through this editor.
        internal void HostDropDown(ToolStripDropDown shown)
        {
            dropDown = shown;
        }

        void OnPopupClosed()
        {
            CloseUpEventArgs e = Properties.RaiseCloseUp(this, EditValue);
            if (e.AcceptValue) EditValue = e.Value;
            dropDown = null;
        }
    }

    public class HyperLinkEdit : LinkLabel
    {
        object editValue;

        public event OpenLinkEventHandler OpenLink;

        public HyperLinkEdit()
        {
            Properties.PropertiesChanged += (s, e) => UpdateText();
        }

        public RepositoryItemHyperLinkEdit Properties { get; } = new RepositoryItemHyperLinkEdit();
        public object EditValue { get { return editValue; } set { editValue = value; UpdateText(); } }

        void UpdateText()
        {
            Text = !string.IsNullOrEmpty(Properties.Caption) ? Properties.Caption : Convert.ToString(editValue);
            Properties.Appearance.ApplyTo(this);
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            OpenLink?.Invoke(this, new OpenLinkEventArgs(editValue));
        }
    }

    public class ComboBoxEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;
        ListBox list;
        int selectedIndex = -1;
        bool picking;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event CancelEventHandler QueryPopUp;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        protected override EditorButton DefaultButton { get { return new EditorButton(ButtonPredefines.Combo); } }

        public int SelectedIndex
        {
            // The edit value's place among the items, whenever they were added or filled again. Set to an index that is no item
            // (past the items, or below -1), it selects none and empties the box.
            get { return IndexOf(EditValue); }
            set
            {
                if (value < -1 || value >= Properties.Items.Count) { EditValue = null; return; }
                if (value == SelectedIndex) return;
                EditValue = value < 0 ? null : ItemValue(value);
            }
        }

        // The editor's value, an item or not (text set on an empty list). Set, it takes only an item, or null to clear it: a value
        // that is none of the items (an empty flight type, an interval in seconds) changes nothing and raises no event.
        public object SelectedItem
        {
            get { return SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : EditValue; }
            set { int index = IndexOf(value); if (index >= 0) SelectedIndex = index; else if (value == null) EditValue = null; }
        }

        protected virtual object ItemValue(int index)
        {
            return Properties.Items[index];
        }

        protected int IndexOf(object value)
        {
            if (value == null) return -1;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(ItemValue(i), value) || Equals(Properties.Items[i], value)) return i;
            string text = value.ToString();
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Convert.ToString(Properties.Items[i]) == text) return i;
            return -1;
        }

        protected override object ParseText(string text)
        {
            int index = IndexOf(text);
            return index >= 0 ? ItemValue(index) : text;
        }

        protected override void OnEditValueChanged()
        {
            int index = IndexOf(EditValue);
            // Items cleared since the last selection leave none selected.
            if (selectedIndex >= Properties.Items.Count) selectedIndex = -1;
            if (index != selectedIndex)
            {
                selectedIndex = index;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseSelectedIndexChanged(this);
            }
            base.OnEditValueChanged();
        }

        protected override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) ShowPopup();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Properties.TextEditStyle != TextEditStyles.Standard && e.Button == MouseButtons.Left) ShowPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly) return;
            // The box keeps the keyboard while its list is open: the arrows move in the list, Enter takes its item, Escape closes it.
            if (list != null && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)) { list.SelectedIndex = Math.Min(list.Items.Count - 1, Math.Max(0, list.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1))); e.Handled = true; }
            else if (list != null && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)) { CloseList(e.KeyCode == Keys.Enter); e.Handled = true; }
            else if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.Down && SelectedIndex < Properties.Items.Count - 1) { picking = true; SelectedIndex++; picking = false; e.Handled = true; }
            else if (e.KeyCode == Keys.Up && SelectedIndex > 0) { picking = true; SelectedIndex--; picking = false; e.Handled = true; }
        }

        // A box that is not shown (its group hidden) opens no list: nothing could take the focus from it and close the list.
        public void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled || !Visible || dropDown != null) return;
            CancelEventArgs c = new CancelEventArgs();
            QueryPopUp?.Invoke(this, c);
            if (c.Cancel || !Properties.RaiseQueryPopUp(this)) return;
            // The list draws its own window-coloured background and border: Mono gives a ListBox the form's colour, and the list covers the drop-down's edge.
            list = new PopupList { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, BackColor = SystemColors.Window, Font = Font };
            FillList(null, EventArgs.Empty);
            Properties.Items.Changed += FillList;
            list.SelectedIndex = SelectedIndex;
            PrepareList(list);
            list.Size = new Size(Width, Math.Max(1, Math.Min(Properties.DropDownRows, list.Items.Count)) * list.ItemHeight + 4);
            dropDown = new ToolStripDropDown { AutoClose = true, Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(list) { AutoSize = false, Size = list.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            list.MouseClick += (s, e) => CloseList(true);
            dropDown.Closed += (s, e) =>
            {
                dropDown = null;
                Properties.Items.Changed -= FillList;
                ((Control)s).BeginInvoke(new Action(((Control)s).Dispose)); // nothing shows a closed list again; it was made visible, not shown, so no tool strip keeps it
                Properties.RaiseCloseUp(this, EditValue);
            };
            Properties.RaisePopup(this);
            // The box has the focus and the keys while its list is open. The drop-down is made visible rather than shown:
            // Show would take the application's keyboard, and under Mono keep it after the list closes.
            Focus();
            dropDown.Location = PointToScreen(new Point(0, Height));
            dropDown.Visible = true;
        }

        // A list closes once, however many keys or clicks reach it. Its item is taken as an item, as the items may have been
        // filled again while it was open.
        void CloseList(bool accept)
        {
            ListBox shown = list;
            if (shown == null) return;
            list = null;
            dropDown.Close();
            if (accept && shown.SelectedIndex >= 0) { picking = true; SelectedItem = shown.SelectedItem; picking = false; }
        }

        // The open list shows the items as they are now: a search typed while it is open fills them again.
        void FillList(object sender, EventArgs e)
        {
            if (list == null) return;
            list.Items.Clear();
            foreach (object item in Properties.Items) list.Items.Add(item);
        }

        // The text of an item taken from the list, or stepped to with the arrows while it is closed, is highlighted while TextChanged runs, as the real editor's is, so a search uses only the text before it.
        protected override void OnTextChanged(EventArgs e)
        {
            if (picking) SelectAll();
            base.OnTextChanged(e);
        }

        // Clicking elsewhere takes the focus from the box, and closes its list.
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            CloseList(false);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return list != null && (keyData == Keys.Enter || keyData == Keys.Escape) || base.IsInputKey(keyData);
        }

        // A click in the list leaves the focus in the box.
        sealed class PopupList : ListBox
        {
            public PopupList()
            {
                SetStyle(ControlStyles.Selectable, false);
            }
        }

        protected virtual void PrepareList(ListBox list)
        {
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemImageComboBox();
        }

        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }

        protected override object ItemValue(int index)
        {
            return Properties.Items[index].Value;
        }

        protected override void PrepareList(ListBox list)
        {
            ImageList images = (Properties.SmallImages ?? Properties.LargeImages) as ImageList;
            if (images == null) return;
            list.DrawMode = DrawMode.OwnerDrawFixed;
            list.ItemHeight = Math.Max(list.Font.Height, images.ImageSize.Height) + 2;
            list.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                if (e.Index < 0) return;
                ImageComboBoxItem item = (ImageComboBoxItem)list.Items[e.Index];
                int x = e.Bounds.X + 1;
                if (item.ImageIndex >= 0 && item.ImageIndex < images.Images.Count)
                {
                    e.Graphics.DrawImage(images.Images[item.ImageIndex], x, e.Bounds.Y + 1);
                    x += images.ImageSize.Width + 3;
                }
                TextRenderer.DrawText(e.Graphics, item.Description, e.Font, new Point(x, e.Bounds.Y + 1), e.ForeColor);
            };
        }
    }

    public class DateEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;
        bool typed;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        protected override EditorButton DefaultButton { get { return new EditorButton(ButtonPredefines.Combo); } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override object ParseText(string text)
        {
            DateTime d;
            if (string.IsNullOrWhiteSpace(text)) return null;
            if (DateTime.TryParseExact(text, Properties.FormatString, null, System.Globalization.DateTimeStyles.None, out d) || DateTime.TryParse(text, out d)) return d;
            return EditValue;
        }

        // Typed text is taken when the box is left or Enter is pressed, not per key; a box left untouched keeps its value.
        protected override void OnTextChanged(EventArgs e)
        {
            if (!Focused) base.OnTextChanged(e);
            else typed = true;
        }

        protected override void OnEditValueChanged()
        {
            typed = false;
            base.OnEditValueChanged();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter) TakeText();
            else if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            TakeText();
        }

        void TakeText()
        {
            if (!typed) return;
            EditValue = ParseText(Text);
            if (EditValue is DateTime d && Text != Properties.GetDisplayText(d)) Text = Properties.GetDisplayText(d);
            typed = false;
        }

        // The first button, of whatever kind (the program's calendar glyphs), is the action button that opens the calendar.
        protected override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            if (button.Index == 0) ShowPopup();
        }

        void ShowPopup()
        {
            if (Properties.ReadOnly || dropDown != null || !Properties.RaiseQueryPopUp(this)) return;
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime current && current >= calendar.MinDate && current <= calendar.MaxDate) calendar.SetDate(current);
            dropDown = new ToolStripDropDown { AutoClose = true, Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(calendar) { AutoSize = false, Size = calendar.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            GC.SuppressFinalize(dropDown.Items[0]); // Mono's host disposes its control when finalized, which fails on the finalizer thread at exit; the control has its own finalizer
            calendar.DateSelected += (s, e) =>
            {
                DateTime old = DateTime;
                DateTime picked = e.Start.Date + (old == DateTime.MinValue ? TimeSpan.Zero : old.TimeOfDay);
                dropDown.Close();
                EditValue = picked;
            };
            dropDown.Closed += (s, e) =>
            {
                dropDown = null;
                // Mono's shown drop-down holds the application's keys until a click outside it or Escape; closed by a pick, it would keep them.
                typeof(ToolStrip).GetProperty("KeyboardActive", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(s, false);
                Properties.RaiseCloseUp(this, EditValue);
            };
            Properties.RaisePopup(this);
            dropDown.Show(this, new Point(0, Height));
            dropDown.Items[0].Size = calendar.Size; // the calendar lays itself out, in the drop-down's font, only once shown
        }
    }

    /// <summary>
    /// In this stub, TimeEdit is a Windows Forms DateTimePicker with up-down buttons, unlike
    /// DevExpress, where TimeEdit is one of the library's own spin editors.
    /// </summary>
    public class TimeEdit : DateTimePicker
    {
        object editValue;
        bool moving; // the picker is moved to the value set
        int typed; // digits typed into the chosen field; -1 when they filled the one before and this was chosen
        // The field Mono's picker is taking typed digits into; -1 once the field has them all (two, or a year's four).
        static readonly System.Reflection.FieldInfo editing =
            typeof(DateTimePicker).GetField("editing_part_index", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        // The field Mono's picker has chosen; -1 after a click beside the digits (on the ':' or the blank space after the text).
        static readonly System.Reflection.MethodInfo chosen =
            typeof(DateTimePicker).GetMethod("GetSelectedPartIndex", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

        public event EventHandler EditValueChanged;

        public TimeEdit()
        {
            ShowUpDown = true;
            Properties.PropertiesChanged += (s, e) => ApplyFormat();
            ApplyFormat();
        }

        public RepositoryItemTimeEdit Properties { get; } = new RepositoryItemTimeEdit();

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(value, editValue)) return;
                editValue = value is DBNull ? null : value;
                // A date the picker cannot hold (DateTime.MinValue) shows its time of day, so that any time typed is taken.
                moving = true;
                if (editValue is DateTime d) Value = d >= MinDate && d <= MaxDate ? d : Value.Date + d.TimeOfDay;
                moving = false;
                ApplyFormat();
                OnEditValueChanged();
            }
        }

        public DateTime Time
        {
            get { return editValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return editValue == null ? "" : base.Text; }
            set { if (string.IsNullOrEmpty(value)) EditValue = null; else base.Text = value; }
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (moving || editValue is DateTime d && d == Value) return;
            // A format with no date edits only the time of day; the date part of the value stays (0001-01-01 included).
            editValue = editValue is DateTime old && CustomFormat.IndexOfAny(new[] { 'd', 'M', 'y' }) < 0 ? old.Date + Value.TimeOfDay : Value;
            ApplyFormat();
            OnEditValueChanged();
        }

        // An empty editor starts at midnight when the user types a digit, spins or presses Up/Down, so there is a field to edit;
        // the new format leaves no field chosen, so the first (the hours) is, as Right would, and the key goes to it.
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (editValue == null && (char.IsDigit((char)e.KeyValue) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                EditValue = Value.Date;
                base.OnKeyDown(new KeyEventArgs(Keys.Right));
            }
            if (e.KeyCode >= Keys.Left && e.KeyCode <= Keys.Down) typed = 0; // the arrows end a field's typing
            base.OnKeyDown(e);
        }

        // A time is typed as hh:mm, a date as the format shows it (12/13/2026 07:45): a field takes its digits (two, a year four)
        // and then the next is chosen, or ':' chooses it sooner.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == ':')
            {
                if (typed >= 0) base.OnKeyDown(new KeyEventArgs(Keys.Right)); // unless the digits took that step
                typed = 0;
            }
            else if (char.IsDigit(e.KeyChar))
            {
                typed = (int)editing.GetValue(this) < 0 ? -1 : Math.Max(typed, 0) + 1;
                if (typed < 0) base.OnKeyDown(new KeyEventArgs(Keys.Right));
            }
        }

        // Mono leaves no field chosen when focus comes back; the hours are, as the caret starts there.
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            typed = 0;
            base.OnKeyDown(new KeyEventArgs(Keys.Right));
        }

        // A click focuses the editor even on a pop-up, which Mono's click focuses only through a form or other container control;
        // a click beside the digits chooses no field, so the hours are, as on focus, and hh:mm typed is taken whole.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (editValue == null && e.X >= Width - 20) EditValue = Value.Date;
            if (!Focused) Focus();
            typed = 0;
            base.OnMouseDown(e);
            if (editValue != null && e.X < Width - 20 && (int)chosen.Invoke(this, null) < 0) base.OnKeyDown(new KeyEventArgs(Keys.Right));
        }

        void ApplyFormat()
        {
            Format = DateTimePickerFormat.Custom;
            string format = Properties.FormatString;
            CustomFormat = editValue is DateTime ? (format.Length == 1 ? FormatInfo.ExpandDateFormat(format) : format) : " ";
        }
    }

    public class SpinEdit : NumericUpDown
    {
        SuperToolTip superTip;
        string toolTip, toolTipTitle;

        public event EventHandler EditValueChanged;

        public SpinEdit()
        {
            foreach (Control c in Controls) c.LostFocus += (s, e) => PostText();
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; EditorHelper.SetToolTip(this, toolTipTitle, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, toolTipTitle, value, superTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; EditorHelper.SetToolTip(this, value, toolTip, superTip); } }

        public object EditValue
        {
            get { return Value; }
            // A null or DBNull value sets the spinner to zero, so EditValue then reads 0, unlike
            // DevExpress's SpinEdit, which keeps a null edit value and shows an empty box.
            set { Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value); }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                decimal d;
                base.Text = value;
                if (decimal.TryParse(value, out d) && d != base.Value && d >= Minimum && d <= Maximum) Value = d;
            }
        }

        // A typed number counts once it is read or the editor is left, as the designer-time editor posts it.
        public new decimal Value
        {
            get { PostText(); return base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        protected override void OnLeave(EventArgs e)
        {
            PostText();
            base.OnLeave(e);
        }

        void PostText()
        {
            decimal d;
            if (decimal.TryParse(base.Text, out d) && d != base.Value) Value = d;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            // The text shows the new value before handlers read it back (a read posts the text).
            UpdateEditText();
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        void ApplyProperties()
        {
            // Equal minimum and maximum values leave DevExpress's SpinEdit without limits; this
            // stub still limits the value, to -1000000000 through 1000000000.
            bool unbounded = Properties.MinValue == Properties.MaxValue;
            Minimum = unbounded ? -1000000000m : Properties.MinValue;
            Maximum = unbounded ? 1000000000m : Properties.MaxValue;
            Increment = Properties.Increment;
            ReadOnly = Properties.ReadOnly;
            string f = !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? Properties.DisplayFormat.FormatString : Properties.Mask.EditMask ?? "";
            int places;
            if (f.Contains(".")) DecimalPlaces = f.Length - f.IndexOf('.') - 1;
            else if (f.Length > 1 && char.IsLetter(f[0]) && int.TryParse(f.Substring(1), out places)) DecimalPlaces = places;
            else DecimalPlaces = f.Length > 0 || !Properties.IsFloatValue ? 0 : 2;
            if (Properties.BorderStyle == BorderStyles.NoBorder) BorderStyle = System.Windows.Forms.BorderStyle.None;
            Properties.Appearance.ApplyTo(this);
        }
    }

    public class CheckEdit : CheckBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        SuperToolTip superTip;
        string toolTip, toolTipTitle;

        public event EventHandler EditValueChanged;

        public CheckEdit()
        {
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; EditorHelper.SetToolTip(this, toolTipTitle, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, toolTipTitle, value, superTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; EditorHelper.SetToolTip(this, value, toolTip, superTip); } }

        public object EditValue
        {
            get { return Checked ? Properties.ValueChecked : Properties.ValueUnchecked; }
            set { Checked = Equals(value, Properties.ValueChecked) || (value is bool b && b) || Convert.ToString(value) == Convert.ToString(Properties.ValueChecked); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex) other.Checked = false;
            UpdateImage();
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this);
            Properties.RaiseEditValueChanged(this);
        }

        void UpdateImage()
        {
            if (Properties.CheckStyle != CheckStyles.UserDefined) return;
            Image = Checked ? Properties.PictureChecked : Properties.PictureUnchecked;
        }

        void ApplyProperties()
        {
            if (Properties.Caption != null) Text = Properties.Caption;
            AutoCheck = !Properties.ReadOnly;
            CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            if (Properties.CheckStyle == CheckStyles.UserDefined) { Appearance = System.Windows.Forms.Appearance.Button; FlatStyle = FlatStyle.Flat; FlatAppearance.BorderSize = 0; UpdateImage(); }
            Properties.Appearance.ApplyTo(this);
        }
    }

    public class RadioGroup : Panel
    {
        int selectedIndex = -1;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public RadioGroup()
        {
            Properties.PropertiesChanged += (s, e) => BuildItems();
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex) return;
                ChangingEventArgs e = new ChangingEventArgs(EditValue, value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null);
                EditValueChanging?.Invoke(this, e);
                if (!e.Cancel) selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == selectedIndex;
                if (e.Cancel) return;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseEditValueChanged(this);
            }
        }

        public object EditValue
        {
            get { return selectedIndex >= 0 && selectedIndex < Properties.Items.Count ? Properties.Items[selectedIndex].Value : null; }
            set
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, value)) { SelectedIndex = i; return; }
                SelectedIndex = -1;
            }
        }

        void BuildItems()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                RadioButton button = new RadioButton { Text = Properties.Items[i].Description, Checked = i == selectedIndex, AutoSize = false };
                button.CheckedChanged += (s, e) => { if (button.Checked) SelectedIndex = index; };
                Controls.Add(button);
            }
            Properties.Appearance.ApplyTo(this);
            LayoutItems();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            LayoutItems();
        }

        void LayoutItems()
        {
            int n = Controls.Count;
            if (n == 0) return;
            bool vertical = Height >= n * 20;
            for (int i = 0; i < n; i++)
                Controls[i].Bounds = vertical ? new Rectangle(2, 2 + i * (Height - 4) / n, Width - 4, (Height - 4) / n) : new Rectangle(2 + i * (Width - 4) / n, 2, (Width - 4) / n, Height - 4);
        }
    }

    public class TrackBarControl : TrackBar
    {
        SuperToolTip superTip;

        public event EventHandler EditValueChanged;

        public TrackBarControl()
        {
            // Only LargeChange, Maximum and TickStyle are copied to the bar here, and no
            // edit-value event is raised on the repository item, unlike DevExpress's
            // TrackBarControl, which follows its other properties, the minimum included.
            Properties.PropertiesChanged += (s, e) => { LargeChange = Properties.LargeChange; Maximum = Properties.Maximum; TickStyle = Properties.TickStyle; };
        }

        public RepositoryItemTrackBar Properties { get; } = new RepositoryItemTrackBar();
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; EditorHelper.SetToolTip(this, null, null, value); } }
        public object EditValue { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value))); } }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class PictureEdit : PictureBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        SuperToolTip superTip;
        string toolTip, toolTipTitle;

        public event EventHandler EditValueChanged;

        public PictureEdit()
        {
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; EditorHelper.SetToolTip(this, toolTipTitle, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, toolTipTitle, value, superTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; EditorHelper.SetToolTip(this, value, toolTip, superTip); } }

        public object EditValue
        {
            get { return Image; }
            set
            {
                if (value is byte[] bytes && bytes.Length > 0) Image = Image.FromStream(new MemoryStream(bytes));
                else Image = value as Image;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void ApplyProperties()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: SizeMode = PictureBoxSizeMode.Zoom; break;
                default: SizeMode = PictureBoxSizeMode.Normal; break;
            }
            BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            Properties.Appearance.ApplyTo(this);
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties.PropertiesChanged += (s, e) => { Minimum = Properties.Minimum; Maximum = Properties.Maximum; Step = Properties.Step; Style = ProgressBarStyle.Continuous; };
        }

        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();

        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public object EditValue { get { return Value; } set { Position = value == null ? 0 : Convert.ToInt32(value); } }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        SuperToolTip superTip;
        string toolTip, toolTipTitle;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; EditorHelper.SetToolTip(this, toolTipTitle, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, toolTipTitle, value, superTip); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; EditorHelper.SetToolTip(this, value, toolTip, superTip); } }

        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple; }
            set { base.BorderStyle = value == BorderStyles.Simple || value == BorderStyles.Style3D ? (value == BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D) : System.Windows.Forms.BorderStyle.None; }
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); }
        }

        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            TextAlign = Appearance.TextOptions.ToContentAlignment();
            FitHeight();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitHeight();
        }

        void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            int h = TextRenderer.MeasureText(Text ?? "", Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            if (h != Height) Height = h;
        }
    }

    public class SimpleButton : Button
    {
        SuperToolTip superTip;
        string toolTip;
        HorzAlignment imageAlignment;

        public SimpleButton()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; EditorHelper.SetToolTip(this, null, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, null, value, superTip); } }

        public bool AllowFocus
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        public HorzAlignment ImageAlignment
        {
            get { return imageAlignment; }
            set
            {
                imageAlignment = value;
                ImageAlign = value == HorzAlignment.Far ? ContentAlignment.MiddleRight : value == HorzAlignment.Near ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
                TextImageRelation = value == HorzAlignment.Far ? TextImageRelation.TextBeforeImage : value == HorzAlignment.Near ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
            }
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

        public PanelControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }

    public class PopupContainerControl : PanelControl
    {
        // A pop-up panel stays hidden on its form until it is popped up or shown.
        public PopupContainerControl()
        {
            Visible = false;
        }

        public PopupContainerEdit OwnerEdit { get; internal set; }

        // One drop-down hosts the panel for all its showings, each closing once: a host disposes its
        // control when it is finalized, so a host left from an earlier showing would dispose the panel.
        internal ToolStripDropDown DropDown(Action closed)
        {
            ToolStripDropDown dropDown = Parent as ToolStripDropDown;
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { AutoClose = true, Padding = Padding.Empty };
                Location = Point.Empty;
                FindForm().Disposed += (s, e) => dropDown.Dispose(); // the panel goes with its form, though its drop-down is no child of it
                dropDown.Items.Add(new ToolStripControlHost(this) { AutoSize = false, Size = Size, Margin = Padding.Empty, Padding = Padding.Empty });
                GC.SuppressFinalize(dropDown.Items[0]); // as the date box's calendar host: a dialog left undisposed leaves its panel's host to the finalizer
                // The arrows go to the panel's focused editor (a time's Up, say), not to the drop-down's choice of item.
                dropDown.PreviewKeyDown += (s, e) => e.IsInputKey = e.KeyCode >= Keys.Left && e.KeyCode <= Keys.Down;
            }
            Visible = true;
            ToolStripDropDownClosedEventHandler once = null;
            once = (s, e) =>
            {
                dropDown.Closed -= once;
                closed();
            };
            dropDown.Closed += once;
            return dropDown;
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

        public GroupControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public SplitContainerControl()
        {
            Orientation = Orientation.Vertical;
        }

        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { if (value > Panel1MinSize) SplitterDistance = value; }
        }
    }

    public class SplitterControl : Splitter
    {
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    internal class ViewInfoPlaceholder
    {
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    internal class DrawingPlaceholder
    {
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal class DXErrorProviderPlaceholder
    {
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    internal class FilteringPlaceholder
    {
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    internal class RegistratorPlaceholder
    {
    }
}

namespace DevExpress.XtraEditors.Commands
{
    internal class CommandsPlaceholder
    {
    }
}
