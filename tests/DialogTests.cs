using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Vive;
using Xunit;

public class DialogTests : HostTest
{
   [Fact]
   public void SettingsCommandShowsTheDialogModallyWithItsHelpState()
   {
      // The dialog is modal, so it is caught and closed from the timer. While it is open the help
      // state is 2, and closing it puts the state back to 0.
      var shown = CloseModalWindows(() => Plugin.Run(null, Command.VR_Settings));

      Assert.Equal(new[] { "VR Settings / help state 2" }, shown);
      Assert.Equal(0, HelpPathInfo.HelpState);
   }

   [Fact]
   public void DoubleClickTurnsACommandOffInRedWithItsOptionsAndBack()
   {
      var dialog = new DialogForController();
      var form = Field<Form>(dialog, "form");
      form.Show();
      var list = Field<ListBox>(dialog, "commandListBox");
      Control[] teleportOptions = { Field<ComboBox>(dialog, "teleportModeCombo"), Field<NumericUpDown>(dialog, "teleportationDistance"), Field<NumericUpDown>(dialog, "waitingTime"), Field<NumericUpDown>(dialog, "flySpeed") };
      Assert.Equal(2, HelpPathInfo.HelpState);
      // Eleven entries, with Teleport at index 4. The four teleport controls belong to that entry.
      Assert.Equal(11, list.Items.Count);
      Assert.Equal("Teleport", list.Items[4].ToString());

      // With nothing selected, a double-click must change no entry.
      list.SelectedIndex = -1;
      DoubleClick(list);
      Assert.All(list.Items.Cast<CommandListItem>(), item => Assert.False(item.Disable));

      // A double-click toggles Disable on the selected entry. Disabling Teleport greys out only
      // its own options, so moveSpeed stays enabled.
      list.SelectedIndex = 4;
      DoubleClick(list);
      Assert.True(((CommandListItem)list.Items[4]).Disable);
      Assert.All(teleportOptions, option => Assert.False(option.Enabled));
      Assert.True(Field<NumericUpDown>(dialog, "moveSpeed").Enabled);
      Assert.True(DrawnInRed(list, 4));

      DoubleClick(list);
      Assert.False(((CommandListItem)list.Items[4]).Disable);
      Assert.All(teleportOptions, option => Assert.True(option.Enabled));
      Assert.False(DrawnInRed(list, 4));

      form.Close();
      Assert.Equal(0, HelpPathInfo.HelpState);
   }

   /// <summary>
   /// GetField gives null for a renamed field, so a rename fails here with a
   /// NullReferenceException, not an assertion.
   /// </summary>
   private static T Field<T>(object owner, string name)
   {
      return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
   }

   private static void DoubleClick(ListBox list)
   {
      // OnDoubleClick is protected: it is invoked by reflection to raise DoubleClick without a
      // mouse.
      typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
   }

   // Whether the owner-drawn list paints the unselected item's text in red.
   private static bool DrawnInRed(ListBox list, int index)
   {
      using (var bitmap = new Bitmap(200, 20))
      using (Graphics graphics = Graphics.FromImage(bitmap))
      {
         graphics.Clear(Color.White);
         // The item is drawn as unselected, so the selection colours cannot hide the text colour.
         var args = new DrawItemEventArgs(graphics, new Font(FontFamily.GenericSansSerif, 12), new Rectangle(0, 0, 200, 20), index, DrawItemState.None, Color.Black, Color.White);
         typeof(ListBox).GetMethod("OnDrawItem", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { args });
         for (int x = 0; x < bitmap.Width; x++)
            for (int y = 0; y < bitmap.Height; y++)
            {
               Color pixel = bitmap.GetPixel(x, y);
               // Only a red-dominant pixel counts. Black text on white never passes.
               if (pixel.R > 150 && pixel.G < 100 && pixel.B < 100)
                  return true;
            }
         return false;
      }
   }
}
