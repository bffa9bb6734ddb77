// Stand-in for the DevComponents.DotNetBar control library (commercial, not served): menu items, the context-menu bar and the balloon tip, with the members this project's forms use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A list of items with AddRange.</summary>
    public class ItemCollection : Collection<BaseItem>
    {
        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items) Add(item);
        }
    }

    /// <summary>An item of a bar or menu: a name, a text, sub-items and a Click.</summary>
    public class BaseItem : Component
    {
        private readonly ItemCollection subItems = new ItemCollection();

        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public ItemCollection SubItems { get { return subItems; } }

        public event EventHandler Click;

        protected virtual void OnClick(EventArgs e)
        {
            EventHandler handler = Click;
            if (handler != null) handler(this, e);
        }

        internal void RaiseClick() { OnClick(EventArgs.Empty); }
    }

    /// <summary>A menu button item.</summary>
    public class ButtonItem : BaseItem
    {
        public bool AutoExpandOnClick { get; set; }
        public Image Image { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
    }

    /// <summary>
    /// Holds context menus: SetContextMenuEx gives a control a ContextMenuStrip made of the
    /// ButtonItem's sub-items; clicking an entry raises that ButtonItem's Click.
    /// The bar itself is not shown.
    /// </summary>
    public class ContextMenuBar : Control, ISupportInitialize
    {
        private readonly ItemCollection items = new ItemCollection();
        private readonly Dictionary<Control, ButtonItem> menus = new Dictionary<Control, ButtonItem>();

        public ContextMenuBar()
        {
            Visible = false;
        }

        public ItemCollection Items { get { return items; } }
        public eDockSide DockSide { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public void SetContextMenuEx(Control control, ButtonItem item)
        {
            if (control == null) return;
            if (item == null)
            {
                menus.Remove(control);
                control.ContextMenuStrip = null;
                return;
            }
            menus[control] = item;
            ContextMenuStrip strip = new ContextMenuStrip();
            strip.Opening += delegate (object sender, CancelEventArgs e)
            {
                Fill(strip.Items, item);
                e.Cancel = strip.Items.Count == 0;
            };
            Fill(strip.Items, item);
            control.ContextMenuStrip = strip;
        }

        // Sub-items may be added after SetContextMenuEx, so the entries are rebuilt on EndInit and on opening.
        private static void Fill(ToolStripItemCollection target, BaseItem parent)
        {
            target.Clear();
            foreach (BaseItem sub in parent.SubItems)
            {
                BaseItem source = sub;
                ButtonItem button = sub as ButtonItem;
                ToolStripMenuItem entry = new ToolStripMenuItem(source.Text);
                entry.Name = source.Name;
                if (button != null && button.Image != null) entry.Image = button.Image;
                if (source.SubItems.Count > 0) Fill(entry.DropDownItems, source);
                else entry.Click += delegate { source.RaiseClick(); };
                target.Add(entry);
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (KeyValuePair<Control, ButtonItem> pair in menus)
                if (pair.Key.ContextMenuStrip != null) Fill(pair.Key.ContextMenuStrip.Items, pair.Value);
        }
    }

    /// <summary>Shows a control's balloon caption and text as a ToolTip (on hover, and on focus when ShowBalloonOnFocus).</summary>
    public class BalloonTip : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<Control, string[]> tips = new Dictionary<Control, string[]>();

        public bool ShowBalloonOnFocus { get; set; }

        public void SetBalloonCaption(Control control, string caption) { Set(control, 0, caption); }

        public void SetBalloonText(Control control, string text) { Set(control, 1, text); }

        private void Set(Control control, int index, string value)
        {
            if (control == null) return;
            string[] tip;
            if (!tips.TryGetValue(control, out tip))
            {
                tip = new string[2];
                tips[control] = tip;
                control.Enter += OnControlEnter;
                control.Leave += OnControlLeave;
            }
            tip[index] = value;
            toolTip.SetToolTip(control, Compose(tip));
        }

        private static string Compose(string[] tip)
        {
            if (string.IsNullOrEmpty(tip[1])) return tip[0] ?? "";
            if (string.IsNullOrEmpty(tip[0])) return tip[1];
            return tip[0] + Environment.NewLine + tip[1];
        }

        private void OnControlEnter(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            string text = Compose(tips[control]);
            if (ShowBalloonOnFocus && text.Length > 0) toolTip.Show(text, control, 0, control.Height, 3000);
        }

        private void OnControlLeave(object sender, EventArgs e)
        {
            toolTip.Hide((Control)sender);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
