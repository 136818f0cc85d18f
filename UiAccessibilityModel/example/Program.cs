/*
 * Builds a File menu with two items and has MenuItemHandler set each item's text, shortcut and
 * accessible name. It does this once with the default modifier names and once with caller-given
 * names, then prints the results.
 */
using System;
using System.Windows.Forms;
using UiAccessibilityModel;

namespace UiAccessibilityModelExample
{
    public static class Program
    {
        public static void Main()
        {
            var menu = new MenuStrip();
            var file = new ToolStripMenuItem("&File");
            var save = new ToolStripMenuItem();
            var open = new ToolStripMenuItem();
            menu.Items.Add(file);
            file.DropDownItems.Add(save);
            file.DropDownItems.Add(open);

            MenuItemHandler.Create().GenerateAccessibleName(save, "&Save", Keys.Control | Keys.S);
            // By the pattern the tests check, this item's accessible name comes out as "Open
            // Strg+Umschalt+1".
            MenuItemHandler.Create("Strg", "Alt", "Umschalt").GenerateAccessibleName(open, "&Open", Keys.Control | Keys.Shift | Keys.D1);

            foreach (ToolStripMenuItem item in file.DropDownItems)
                Console.WriteLine("Text: {0}, ShortcutKeys: {1}, AccessibleName: {2}", item.Text, item.ShortcutKeys, item.AccessibleName);
        }
    }
}
