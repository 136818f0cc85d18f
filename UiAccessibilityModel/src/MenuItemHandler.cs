using System;
using System.Linq;
using System.Windows.Forms;

namespace UiAccessibilityModel
{
    public class MenuItemHandler
    {
        // Private members
        private string control = "CONTROL";
        private string alt = "ALT";
        private string shift = "SHIFT";

        // Private constructors, instances are made through Create
        private MenuItemHandler()
        { }
        /// <summary>
        /// Modifier names are used as given; null ones print as nothing before "+".
        /// </summary>
        private MenuItemHandler(string control, string alt, string shift)
        {
            this.control = control;
            this.alt = alt;
            this.shift = shift;
        }

        public static MenuItemHandler Create(string control, string alt, string shift)
        {
            return new MenuItemHandler(control, alt, shift);
        }

        public static MenuItemHandler Create()
        {
            return new MenuItemHandler();
        }

        /// <summary>
        /// Sets text and shortcut key of a menu item and generates its Accessible name
        /// from the text (without ampersands) followed by the shortcut key
        /// </summary>
        /// <param name="menuItem">The menu item to set up</param>
        /// <param name="text">The text of the menu item</param>
        /// <param name="shortCutKeys">The shortcut key of the menu item</param>
        public void GenerateAccessibleName(ToolStripMenuItem menuItem, string text, Keys shortCutKeys)
        {
            string shortCutKeysString = this.KeysToString(shortCutKeys);

            // Set text and shortcut key
            menuItem.Text = text;
            menuItem.ShortcutKeys = shortCutKeys;

            // Add the shortcut key information to the AccessibleName
            menuItem.AccessibleName = this.RemoveAmpersand(text) + " " + shortCutKeysString;
        }

        public string KeysToString(Keys keys)
        {
            // No shortcut yields an empty string, so the accessible name then ends with a trailing
            // space.
            if (keys == Keys.None)
                return "";
            else
            {
                // Combine the keys to a string
                string control = (keys & Keys.Control) != Keys.None ? this.control + "+" : "";
                string alt = (keys & Keys.Alt) != Keys.None ? this.alt + "+" : "";
                string shift = (keys & Keys.Shift) != Keys.None ? this.shift + "+" : "";

                // Masking off the three modifier flags leaves only the key code, so ToString names
                // the key alone rather than a combined flag list.
                string character = (keys & ~(Keys.Shift | Keys.Control | Keys.Alt)).ToString();

                // Handle key codes called like digits eg. Keys.D1
                if ((Keys.D0 <= (keys & ~(Keys.Shift | Keys.Control | Keys.Alt))) && ((keys & ~(Keys.Shift | Keys.Control | Keys.Alt)) <= Keys.D9))
                {
                    // Digit keys Keys.D0..Keys.D9 have enum names like "D1", so the code offset
                    // from D0 is added to '0' to show a plain digit, e.g. Keys.D1 (D0 + 1) becomes
                    // "1".
                    character = char.ConvertFromUtf32('0' + ((int)(keys & ~(Keys.Shift | Keys.Control | Keys.Alt)) - (int)Keys.D0));
                }

                // Modifiers always come in the order control, alt, shift, each followed by "+",
                // e.g. Ctrl+Shift+S gives "CONTROL+SHIFT+S" with default names.
                return control + alt + shift + character;
            }
        }

        /// <summary>
        /// A null caption is returned unchanged; otherwise every "&amp;" accelerator marker is
        /// removed, including doubled ones.
        /// </summary>
        private string RemoveAmpersand(string s)
        {
            if (s == null)
                return s;
            else
                return s.Replace("&", "");
        }
    }
}
