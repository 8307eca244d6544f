using System.Linq;
using TFlex;
using TFlex.Model;
using Vive;
using Xunit;

public class LoadTests : HostTest
{
   [Fact]
   public void HostLoadsThePluginWithItsCommandsIconsAndRibbon()
   {
      // This is a second instance besides the one HostTest loads. The finally block unloads it.
      var factory = new Factory();
      Assert.Equal("T-FLEX VR", factory.Name);
      Plugin plugin = TFlex.Application.LoadPlugin(factory);
      try
      {
         Assert.IsType<Vive.Application>(plugin);
         // Loading the plug-in registers custom licence 15 with the host.
         Assert.Contains(15u, TFlex.Application.CustomLicenses);

         Command[] commands = { Command.StopVR, Command.VR_Settings, Command.StartVR, Command.StartVRWin, Command.StopVR_Excl, Command.StartVR_Excl, Command.VR_Help };
         Assert.Equal(commands.Select(command => (int)command), plugin.Commands.Select(command => command.ID));
         Assert.Equal(new[] { "Stop VR", "VR Settings", "Start VR", "Start VR", "", "", "VR Help" }, plugin.Commands.Select(command => command.Name));
         // The two context-menu commands have no icons; the others have both sizes.
         foreach (RegisteredCommand command in plugin.Commands.Where(command => command.ID != (int)Command.StartVR && command.ID != (int)Command.StartVRWin))
         {
            Assert.Equal(16, command.Icon.Width);
            Assert.Equal(24, command.LargeIcon.Width);
         }

         RibbonTab tab = TFlex.Application.ActiveMainWindow.RibbonBar.Tabs.Last();
         Assert.Equal("VR", tab.Name);
         Assert.Equal(new[] { "", "Commands", "Help" }, tab.Groups.Select(group => group.Name));
         // The first group has no name; its second button has no text.
         Assert.Equal(new[] { "Settings", "", "Stop VR", "VR Help" }, tab.Groups.SelectMany(group => group.Buttons));

         Document document = TFlex.Application.OpenDocument("Model");
         // Opening a document attaches the plug-in, so CloseDocument sends it the closing event.
         Assert.Contains(plugin, document.Plugins);
         TFlex.Application.CloseDocument(document);
      }
      finally
      {
         TFlex.Application.UnloadPlugin(plugin);
      }
   }

   [Fact]
   public void WithTheLicenceRefusedEveryCommandIsDisabledAndTheContextMenuEmpty()
   {
      Document document = OpenWithSelectedCamera();

      // The stub refuses every licence. So every command is disabled, and RunCommand returns false
      // without calling OnCommand.
      Assert.All(Plugin.Commands, command => Assert.False(TFlex.Application.IsCommandEnabled(Plugin, command.ID)));
      Assert.False(TFlex.Application.RunCommand(Plugin, (int)Command.VR_Help));
      Assert.Empty(TFlex.Application.ShowContextMenu(document).Items);
   }
}
