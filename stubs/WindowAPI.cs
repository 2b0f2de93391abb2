// Stand-in for the user32 menu calls (Win32Ex.WindowAPI) that Mono lacks. Menus are kept in
// memory: each handle names a list of items, so every call has the effect it has on Windows,
// though nothing is drawn.
using System;
using System.Collections.Generic;

namespace Win32Ex
{
    public static class WindowAPI
    {
        /// <summary>
        /// Windows' MF_ values. Constants rather than an enum, as MainForm ORs them with ints.
        /// </summary>
        public static class MenuFlags
        {
            public const int MF_BYCOMMAND = 0x0000;
            public const int MF_STRING = 0x0000;
            public const int MF_UNCHECKED = 0x0000;
            public const int MF_CHECKED = 0x0008;
            public const int MF_POPUP = 0x0010;
            public const int MF_BYPOSITION = 0x0400;
            public const int MF_SEPARATOR = 0x0800;
        }

        class MenuItem
        {
            public int Id;
            public int Flags;
            public string Text;
            public IntPtr Popup;
        }

        static readonly object sync = new object();
        static readonly Dictionary<IntPtr, List<MenuItem>> menus = new Dictionary<IntPtr, List<MenuItem>>();
        static readonly Dictionary<IntPtr, IntPtr> systemMenus = new Dictionary<IntPtr, IntPtr>();
        static int lastHandle = 0x1000;

        static IntPtr NewMenu()
        {
            IntPtr handle = (IntPtr)(++lastHandle);
            menus[handle] = new List<MenuItem>();
            return handle;
        }

        static MenuItem NewItem(int flags, int id, string text)
        {
            // As on Windows, the id of a popup item is the handle of its popup menu; an id that is
            // no menu fails the call.
            if ((flags & MenuFlags.MF_POPUP) != 0 && !menus.ContainsKey((IntPtr)id)) return null;
            return new MenuItem {
                Id = id, Flags = flags, Text = text,
                Popup = (flags & MenuFlags.MF_POPUP) != 0 ? (IntPtr)id : IntPtr.Zero
            };
        }

        /// <summary>
        /// The window's system menu, the same one each time, holding Windows' usual items.
        /// </summary>
        public static IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert)
        {
            lock (sync) {
                IntPtr menu;
                if (!systemMenus.TryGetValue(hWnd, out menu)) {
                    menu = systemMenus[hWnd] = NewMenu();
                    menus[menu].AddRange(new[] {
                        NewItem(0, 0xF120, "Restore"), NewItem(0, 0xF010, "Move"), NewItem(0, 0xF000, "Size"),
                        NewItem(0, 0xF020, "Minimize"), NewItem(0, 0xF030, "Maximize"),
                        NewItem(MenuFlags.MF_SEPARATOR, 0, ""), NewItem(0, 0xF060, "Close")
                    });
                }
                return menu;
            }
        }

        public static IntPtr CreatePopupMenu()
        {
            lock (sync) {
                return NewMenu();
            }
        }

        public static bool InsertMenu(IntPtr hMenu, int uPosition, int uFlags, int uIDNewItem, string lpNewItem)
        {
            lock (sync) {
                List<MenuItem> items;
                if (!menus.TryGetValue(hMenu, out items)) return false;
                MenuItem item = NewItem(uFlags & ~MenuFlags.MF_BYPOSITION, uIDNewItem, lpNewItem);
                if (item == null) return false;
                int index = (uFlags & MenuFlags.MF_BYPOSITION) != 0 ? uPosition : items.FindIndex(i => i.Id == uPosition);
                // A position past the end, or an id not found, appends.
                if (index < 0 || index > items.Count) index = items.Count;
                items.Insert(index, item);
                return true;
            }
        }

        public static bool AppendMenu(IntPtr hMenu, int uFlags, int uIDNewItem, string lpNewItem)
        {
            // Position -1 appends, as on Windows.
            return InsertMenu(hMenu, -1, uFlags | MenuFlags.MF_BYPOSITION, uIDNewItem, lpNewItem);
        }

        static MenuItem Find(IntPtr hMenu, int position, uint flags)
        {
            List<MenuItem> items;
            if (!menus.TryGetValue(hMenu, out items)) return null;
            if ((flags & (uint)MenuFlags.MF_BYPOSITION) != 0)
                return position >= 0 && position < items.Count ? items[position] : null;
            return items.Find(i => i.Id == position);
        }

        /// <summary>
        /// Replaces the item, as Windows does: without MF_POPUP its popup menu is gone.
        /// </summary>
        public static bool ModifyMenu(IntPtr hMnu, int uPosition, uint uFlags, int uIDNewItem, string lpNewItem)
        {
            lock (sync) {
                MenuItem item = Find(hMnu, uPosition, uFlags);
                MenuItem replacement = NewItem((int)uFlags & ~MenuFlags.MF_BYPOSITION, uIDNewItem, lpNewItem);
                if (item == null || replacement == null) return false;
                List<MenuItem> items = menus[hMnu];
                items[items.IndexOf(item)] = replacement;
                return true;
            }
        }

        public static IntPtr GetSubMenu(IntPtr hMenu, int nPos)
        {
            lock (sync) {
                MenuItem item = Find(hMenu, nPos, (uint)MenuFlags.MF_BYPOSITION);
                return item == null ? IntPtr.Zero : item.Popup;
            }
        }

        /// <summary>
        /// Sets or clears the item's check mark. Returns the state it had before, or -1 when there
        /// is no such item.
        /// </summary>
        public static int CheckMenuItem(IntPtr hmenu, int uIDCheckItem, uint uCheck)
        {
            lock (sync) {
                MenuItem item = Find(hmenu, uIDCheckItem, uCheck);
                if (item == null) return -1;
                int previous = item.Flags & MenuFlags.MF_CHECKED;
                item.Flags = (item.Flags & ~MenuFlags.MF_CHECKED) | ((int)uCheck & MenuFlags.MF_CHECKED);
                return previous;
            }
        }
    }
}
