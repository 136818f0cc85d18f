/*
 * Checks MenuItemHandler. GenerateAccessibleName copies the text and shortcut onto the item, then
 * builds the accessible name from the text without its ampersand, a space and the shortcut string.
 * KeysToString writes the modifiers in a fixed order, using the names given to Create.
 */
using System.Windows.Forms;
using UiAccessibilityModel;
using Xunit;

namespace Tests
{
    public class MenuItemHandlerTests
    {
        [Fact]
        public void GenerateAccessibleNameSetsTextShortcutAndAccessibleName()
        {
            var item = new ToolStripMenuItem();

            MenuItemHandler.Create().GenerateAccessibleName(item, "&Save", Keys.Control | Keys.S);

            Assert.Equal("&Save", item.Text);
            Assert.Equal(Keys.Control | Keys.S, item.ShortcutKeys);
            // The mnemonic ampersand is dropped, and one space separates the text from the
            // shortcut.
            Assert.Equal("Save CONTROL+S", item.AccessibleName);
        }

        [Fact]
        public void GenerateAccessibleNameWithNullTextKeepsOnlyTheShortcut()
        {
            var item = new ToolStripMenuItem();

            MenuItemHandler.Create().GenerateAccessibleName(item, null, Keys.Alt | Keys.F4);

            // A null text still leaves the separating space, so the name begins with a space.
            Assert.Equal(" ALT+F4", item.AccessibleName);
        }

        [Fact]
        public void KeysToStringWritesModifiersInOrderThenTheKey()
        {
            var handler = MenuItemHandler.Create();

            // The flags are combined out of order, yet the output is always Control, Alt, Shift,
            // then the key.
            Assert.Equal("CONTROL+ALT+SHIFT+S", handler.KeysToString(Keys.Shift | Keys.S | Keys.Alt | Keys.Control));
            Assert.Equal("CONTROL+ALT+1", handler.KeysToString(Keys.Control | Keys.Alt | Keys.D1));
            Assert.Equal("SHIFT+9", handler.KeysToString(Keys.Shift | Keys.D9));
            // Keys.None gives an empty string, not a lone separator.
            Assert.Equal("", handler.KeysToString(Keys.None));
        }

        [Fact]
        public void KeysToStringUsesTheCallersModifierNames()
        {
            Assert.Equal("Strg+Alt+Umschalt+0", MenuItemHandler.Create("Strg", "Alt", "Umschalt").KeysToString(Keys.Control | Keys.Alt | Keys.Shift | Keys.D0));
            // Null names are written as empty, leaving only the plus signs before the key.
            Assert.Equal("+++A", MenuItemHandler.Create(null, null, null).KeysToString(Keys.Control | Keys.Alt | Keys.Shift | Keys.A));
        }
    }
}
