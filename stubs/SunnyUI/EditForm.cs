// Part of the SunnyUI stand-in: UIEditOption and UIEditForm, an edit dialog built from a list of fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>One field of an edit form; Value holds the default until the form is confirmed, then the entry.</summary>
    public class EditInfo
    {
        public object Value { get; set; }

        internal string DataPropertyName, Text, Kind;
        internal bool CheckEmpty, Enabled;
        internal IList DataSource;
        internal string DisplayMember, ValueMember;
        internal TreeNode[] Nodes;
        internal Control Editor;
    }

    public class UIEditOption
    {
        internal readonly List<EditInfo> Infos = new List<EditInfo>();

        public string Text { get; set; }
        public bool AutoLabelWidth { get; set; }
        public Dictionary<string, EditInfo> Dictionary { get; } = new Dictionary<string, EditInfo>();

        private void Add(EditInfo info)
        {
            Infos.Add(info);
            Dictionary[info.DataPropertyName] = info;
        }

        public void AddText(string dataPropertyName, string text, string value, bool checkEmpty, bool enabled = true)
        {
            Add(new EditInfo { Kind = "Text", DataPropertyName = dataPropertyName, Text = text, Value = value, CheckEmpty = checkEmpty, Enabled = enabled });
        }

        public void AddPassword(string dataPropertyName, string text, string value, bool checkEmpty, bool enabled = true)
        {
            Add(new EditInfo { Kind = "Password", DataPropertyName = dataPropertyName, Text = text, Value = value, CheckEmpty = checkEmpty, Enabled = enabled });
        }

        /// <summary>value is the ValueMember value of the item selected at first (none when no item has it).</summary>
        public void AddCombobox(string dataPropertyName, string text, IList dataSource, string displayMember, string valueMember,
            object value, bool checkEmpty = false, bool enabled = true)
        {
            Add(new EditInfo
            {
                Kind = "Combobox", DataPropertyName = dataPropertyName, Text = text, Value = value, CheckEmpty = checkEmpty, Enabled = enabled,
                DataSource = dataSource, DisplayMember = displayMember, ValueMember = valueMember
            });
        }

        /// <summary>Value is the chosen TreeNode.</summary>
        public void AddComboTreeView(string dataPropertyName, string text, TreeNode[] nodes, TreeNode value, bool checkEmpty = false, bool enabled = true)
        {
            Add(new EditInfo { Kind = "ComboTreeView", DataPropertyName = dataPropertyName, Text = text, Value = value, CheckEmpty = checkEmpty, Enabled = enabled, Nodes = nodes });
        }
    }

    /// <summary>
    /// Label + editor per field, 确定/取消 below. 确定 checks required fields, stores the entries in
    /// option.Dictionary[key].Value and sets IsOK. While UIMessageHook is active nothing is shown:
    /// UIMessageHook.Edit(option) fills the values and gives IsOK.
    /// </summary>
    public class UIEditForm : UIForm
    {
        private readonly UIEditOption option;
        private bool rendered;

        private class ListItem
        {
            public string Display;
            public object Value;
            public override string ToString() { return Display; }
        }

        public UIEditForm(UIEditOption option)
        {
            this.option = option;
            Text = option.Text;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public bool IsOK { get; private set; }

        public object this[string dataPropertyName] { get { return option.Dictionary[dataPropertyName].Value; } }

        public void Render()
        {
            if (rendered) return;
            rendered = true;
            int labelWidth = 100, y = 20;
            if (option.AutoLabelWidth)
                labelWidth = option.Infos.Select(i => TextRenderer.MeasureText(i.Text ?? "", Font).Width).DefaultIfEmpty(60).Max() + 10;
            foreach (var info in option.Infos)
            {
                Control editor;
                int height = 29;
                if (info.Kind == "Combobox")
                {
                    var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                    foreach (var o in info.DataSource ?? new object[0])
                        combo.Items.Add(new ListItem { Display = Member(o, info.DisplayMember)?.ToString(), Value = Member(o, info.ValueMember) });
                    combo.SelectedIndex = combo.Items.Cast<ListItem>().ToList().FindIndex(i => Equals(i.Value, info.Value) || (i.Value != null && info.Value != null && i.Value.ToString() == info.Value.ToString()));
                    editor = combo;
                }
                else if (info.Kind == "ComboTreeView")
                {
                    // The tree field is a plain TreeView that is always fully expanded and 150
                    // pixels high, whereas SunnyUI shows it as a drop-down combo box holding the
                    // tree.
                    var tree = new TreeView { HideSelection = false };
                    tree.Nodes.AddRange(info.Nodes);
                    tree.ExpandAll();
                    tree.SelectedNode = info.Value as TreeNode;
                    editor = tree;
                    height = 150;
                }
                else
                    editor = new TextBox { Text = info.Value?.ToString() ?? "", UseSystemPasswordChar = info.Kind == "Password" };
                editor.Enabled = info.Enabled;
                editor.SetBounds(30 + labelWidth, y, 260, height);
                Controls.Add(new Label { Text = info.Text, Location = new Point(20, y), Size = new Size(labelWidth, 29), TextAlign = ContentAlignment.MiddleRight });
                Controls.Add(editor);
                info.Editor = editor;
                y += height + 12;
            }
            var ok = new Button { Text = "确定", Size = new Size(90, 32), Location = new Point(labelWidth + 100, y + 8) };
            var cancel = new Button { Text = "取消", Size = new Size(90, 32), Location = new Point(labelWidth + 200, y + 8), DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => Confirm();
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(labelWidth + 320, y + 60);
        }

        private static object Member(object item, string name)
        {
            if (item == null || string.IsNullOrEmpty(name)) return item;
            return TypeDescriptor.GetProperties(item)[name]?.GetValue(item);
        }

        private void Confirm()
        {
            foreach (var info in option.Infos)
            {
                object value = info.Editor is ComboBox ? (((ComboBox)info.Editor).SelectedItem as ListItem)?.Value
                    : info.Editor is TreeView ? ((TreeView)info.Editor).SelectedNode : (object)info.Editor.Text;
                if (info.CheckEmpty && (value == null || value as string == ""))
                {
                    ShowWarningTip(info.Text + "不能为空");
                    info.Editor.Focus();
                    return;
                }
                if (value != null || !(info.Editor is ComboBox)) info.Value = value;
            }
            IsOK = true;
            DialogResult = DialogResult.OK;
        }

        public new DialogResult ShowDialog()
        {
            if (UIMessageHook.Active)
            {
                UIMessageHook.Shown?.Invoke("EditForm", option.Text);
                IsOK = UIMessageHook.Edit?.Invoke(option) ?? false;
                return IsOK ? DialogResult.OK : DialogResult.Cancel;
            }
            Render();
            return base.ShowDialog();
        }
    }
}
