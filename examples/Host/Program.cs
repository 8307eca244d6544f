// A host example: does T-FLEX CAD's part with the stand-in. It finds the plug-in's factory in
// TFlexVR.dll, loads the plug-in, opens a document holding a camera, asks every command's state and the
// 3D view's context menu, presses F1 on the VR tab, closes the document and disposes the plug-in,
// printing what the plug-in answers at each step.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using TFlex;
using TFlex.Model;
using TFlex.Model.Model3D;

static class Program
{
   static void Main(string[] args)
   {
      string path = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TFlexVR.dll");
      Type factoryType = Assembly.LoadFrom(path).GetTypes().First(type => type.IsSubclassOf(typeof(PluginFactory)));
      var factory = (PluginFactory)Activator.CreateInstance(factoryType);
      Console.WriteLine("Plug-in factory: {0} {1}", factory.Name, factory.ID);

      Plugin plugin = Application.LoadPlugin(factory);
      Console.WriteLine("Custom licences registered: {0}", string.Join(", ", Application.CustomLicenses));
      foreach (RibbonTab tab in Application.ActiveMainWindow.RibbonBar.Tabs)
         foreach (RibbonGroup group in tab.Groups)
            Console.WriteLine("Ribbon tab \"{0}\", group \"{1}\": {2}", tab.Name, group.Name, string.Join(", ", group.Buttons.Select(button => "\"" + button + "\"")));

      Document document = Application.OpenDocument("Model");
      document.BeginChanges("Camera");
      var camera = new PerspectiveCamera(document) { Name = "Camera 1" };
      document.EndChanges(true);
      document.Selection.Select(camera);
      Console.WriteLine("Opened \"{0}\" with \"{1}\" selected; plug-ins attached: {2}", document.Name, camera.DisplayName, document.Plugins.Count);

      foreach (RegisteredCommand command in plugin.Commands)
         Console.WriteLine("Command {0} \"{1}\" ({2}): {3}", command.ID, command.Name,
            command.Icon == null ? "no icons" : "icons " + command.Icon.Size + " and " + command.LargeIcon.Size,
            Application.IsCommandEnabled(plugin, command.ID) ? "enabled" : "disabled");

      PopupMenu menu = Application.ShowContextMenu(document);
      Console.WriteLine("Context menu: {0}", menu.Items.Count == 0 ? "empty" : string.Join(", ", menu.Items));

      Application.ActiveMainWindow.RibbonBar.ActiveTab = Application.ActiveMainWindow.RibbonBar.Tabs.Last();
      HelpWindowOpeningEventArgs help = Application.ShowHelp();
      Console.WriteLine("F1 on the VR tab: {0}", help.HelpFilePath == null ? "left to the host's own help" : help.HelpFilePath + ", topic " + help.HelpTopic);

      Application.CloseDocument(document);
      Application.UnloadPlugin(plugin);
      Console.WriteLine("Closed the document and disposed the plug-in.");
   }
}
