// Replacement for the NativeUI menu library: the members the scripts call, doing the real menu work.
// MenuPool.ProcessMenus draws the open menu into the frame and handles the navigation keys that the
// host passes on (Host.MenuKeys): Up/Down, Left/Right, Return and Back.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GTA;

namespace NativeUI
{
    public delegate void CheckboxChangeEvent(UIMenu sender, UIMenuCheckboxItem checkboxItem, bool Checked);
    public delegate void ItemSelectEvent(UIMenu sender, UIMenuItem selectedItem, int index);
    public delegate void ItemListEvent(UIMenu sender, UIMenuListItem listItem, int newIndex);

    public class UIResText : UIText
    {
        public UIResText(string caption, Point position, float scale) : base(caption, position, scale, Color.White, GTA.Font.ChaletLondon, false) { }
    }

    public class UIMenuItem
    {
        public enum BadgeStyle { None, Alert, Clothes }

        /// <summary>
        /// The description argument is dropped here, unlike NativeUI, where it is kept as the
        /// item's Description and shown under the menu.
        /// </summary>
        public UIMenuItem(string text, string description = "") { Text = text; }

        public string Text { get; set; }
        public BadgeStyle LeftBadge { get; private set; }

        public void SetLeftBadge(BadgeStyle badge) { LeftBadge = badge; }

        internal virtual string Show() => Host.Strip(Text) + (LeftBadge != BadgeStyle.None ? " (badge " + LeftBadge + ")" : "");
    }

    public class UIMenuCheckboxItem : UIMenuItem
    {
        public UIMenuCheckboxItem(string text, bool check, string description) : base(text, description) { Checked = check; }

        public bool Checked { get; set; }

        internal override string Show() => (Checked ? "[x] " : "[ ] ") + base.Show();
    }

    public class UIMenuListItem : UIMenuItem
    {
        readonly List<dynamic> items;

        public UIMenuListItem(string text, List<dynamic> items, int index, string description = "") : base(text, description)
        {
            this.items = items;
            Index = index;
        }

        public int Index { get; set; }

        public dynamic IndexToItem(int index) => items[index];

        internal override string Show() => base.Show() + " < " + Host.Strip(items[Index].ToString()) + " >";

        internal void Step(int by) { Index = (Index + by + items.Count) % items.Count; }
    }

    public class UIMenu
    {
        internal readonly Dictionary<UIMenuItem, UIMenu> Children = new Dictionary<UIMenuItem, UIMenu>();
        internal UIMenu ParentMenu;

        public UIMenu(string title, string subtitle)
        {
            Title = new UIResText(title, new Point(0, 0), 1f);
            Subtitle = subtitle;
        }

        public UIResText Title { get; }
        public string Subtitle { get; }
        public List<UIMenuItem> MenuItems { get; } = new List<UIMenuItem>();
        public int CurrentSelection { get; set; }
        public bool Visible { get; set; }

        public event CheckboxChangeEvent OnCheckboxChange;
        public event ItemSelectEvent OnItemSelect;
        public event ItemListEvent OnListChange;

        public void AddItem(UIMenuItem item) => MenuItems.Add(item);

        public void RefreshIndex() { CurrentSelection = 0; }

        internal void Handle(Keys key)
        {
            if (key == Keys.Back)
            {
                Visible = false;
                if (ParentMenu != null) ParentMenu.Visible = true;
                return;
            }
            if (MenuItems.Count == 0) return;
            UIMenuItem item = MenuItems[CurrentSelection];
            if (key == Keys.Up || key == Keys.Down)
                CurrentSelection = (CurrentSelection + (key == Keys.Up ? -1 : 1) + MenuItems.Count) % MenuItems.Count;
            else if ((key == Keys.Left || key == Keys.Right) && item is UIMenuListItem list)
            {
                list.Step(key == Keys.Left ? -1 : 1);
                OnListChange?.Invoke(this, list, list.Index);
            }
            else if (key == Keys.Return)
            {
                if (item is UIMenuCheckboxItem checkbox)
                {
                    checkbox.Checked = !checkbox.Checked;
                    OnCheckboxChange?.Invoke(this, checkbox, checkbox.Checked);
                }
                else if (Children.TryGetValue(item, out UIMenu child))
                {
                    Visible = false;
                    child.Visible = true;
                }
                else if (!(item is UIMenuListItem))
                    OnItemSelect?.Invoke(this, item, CurrentSelection);
            }
        }

        internal void Draw()
        {
            Host.Draw("menu \"" + Host.Strip(Title.Caption) + "\" - " + Host.Strip(Subtitle));
            for (int i = 0; i < MenuItems.Count; i++)
                Host.Draw((i == CurrentSelection ? "  > " : "    ") + MenuItems[i].Show());
        }
    }

    public class MenuPool
    {
        readonly List<UIMenu> menus = new List<UIMenu>();

        public void Add(UIMenu menu) => menus.Add(menu);

        public UIMenu AddSubMenu(UIMenu menu, string text, string description)
        {
            var item = new UIMenuItem(text, description);
            menu.AddItem(item);
            var submenu = new UIMenu(menu.Title.Caption, text.ToUpperInvariant()) { ParentMenu = menu };
            menu.Children[item] = submenu;
            Add(submenu);
            return submenu;
        }

        public bool IsAnyMenuOpen() => menus.Any(m => m.Visible);

        /// <summary>The keys pressed since the last call go to the open menu, in order; then it is drawn.</summary>
        public void ProcessMenus()
        {
            // Keys come only from Host.MenuKeys, in the order the host added them, unlike
            // NativeUI, which polls the game's controls while a menu is open.
            foreach (Keys key in Host.MenuKeys.ToList())
                menus.FirstOrDefault(m => m.Visible)?.Handle(key);
            Host.MenuKeys.Clear();
            menus.FirstOrDefault(m => m.Visible)?.Draw();
        }
    }
}
