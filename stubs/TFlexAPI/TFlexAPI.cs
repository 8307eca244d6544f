// Stand-in for T-FLEX CAD's managed API (TFlexAPI.dll). T-FLEX CAD is a CAD system and is not
// rebuilt here: this file holds only the members the VR plug-in calls, doing their plain work on
// in-memory documents, and the host's side (Application.LoadPlugin ... UnloadPlugin) that a host
// program needs to load a plug-in and raise its events. No custom licence is ever valid here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using TFlex.Command;
using TFlex.Model;

namespace TFlex
{
   public abstract class PluginFactory
   {
      public abstract Plugin CreateInstance();
      public abstract Guid ID { get; }
      public abstract string Name { get; }
   }

   public class RegisteredCommand
   {
      public int ID;
      public string Name;
      public Icon Icon, LargeIcon;
   }

   public abstract class Plugin : IDisposable
   {
      private readonly PluginFactory factory;

      protected Plugin(PluginFactory factory)
      {
         this.factory = factory;
      }

      public Guid ID { get { return factory.ID; } }
      public List<RegisteredCommand> Commands { get; } = new List<RegisteredCommand>();

      protected void RegisterCommand(int id, string name, Icon icon, Icon largeIcon)
      {
         Commands.Add(new RegisteredCommand { ID = id, Name = name, Icon = icon, LargeIcon = largeIcon });
      }

      protected internal virtual void OnInitialize() { }
      protected internal virtual void OnCreateTools() { }
      protected internal virtual void OnUpdateCommand(CommandUI command) { }
      protected internal virtual void OnCommand(Document document, int id) { }
      protected internal virtual void DocumentOpenEventHandler(DocumentEventArgs args) { }
      protected internal virtual void ClosingDocumentEventHandler(DocumentEventArgs args) { }
      protected internal virtual void TrackingContextPopupMenuEventHandler(TrackingContextPopupMenuEventArgs args) { }
      // The host's own help stays as it is unless a plug-in fills the arguments.
      protected internal virtual void HelpWindowOpeningEventHandler(HelpWindowOpeningEventArgs args) { }
      public virtual void Dispose() { }
   }

   public static class Application
   {
      private static readonly List<Plugin> plugins = new List<Plugin>();

      public static Document ActiveDocument { get; private set; }
      public static MainWindow ActiveMainWindow { get; } = new MainWindow();
      public static Version Version { get; } = new Version(17, 0);
      public static string RegistryName { get { return @"Software\Top Systems\T-FLEX CAD 3D 17\Eng"; } }
      public static HashSet<uint> CustomLicenses { get; } = new HashSet<uint>();

      public static void InitializeCustomLicense(uint id)
      {
         CustomLicenses.Add(id);
      }

      // This stand-in holds no licence keys: every custom licence is refused.
      public static bool GetCustomLicenseStatus(uint id)
      {
         return false;
      }

      // A file of the host's program folder.
      public static string GetSystemFilePath(string fileName, bool programFolder)
      {
         return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
      }

      // F1: the plug-ins may point the help window at their own file and topic.
      public static HelpWindowOpeningEventArgs ShowHelp()
      {
         var args = new HelpWindowOpeningEventArgs();
         foreach (Plugin plugin in plugins.ToList())
            plugin.HelpWindowOpeningEventHandler(args);
         return args;
      }

      public static Plugin LoadPlugin(PluginFactory factory)
      {
         Plugin plugin = factory.CreateInstance();
         plugins.Add(plugin);
         plugin.OnInitialize();
         plugin.OnCreateTools();
         return plugin;
      }

      public static void UnloadPlugin(Plugin plugin)
      {
         plugins.Remove(plugin);
         plugin.Dispose();
      }

      public static Document OpenDocument(string name)
      {
         var document = new Document(name);
         ActiveDocument = document;
         foreach (Plugin plugin in plugins.ToList())
            plugin.DocumentOpenEventHandler(new DocumentEventArgs(document));
         return document;
      }

      public static void CloseDocument(Document document)
      {
         foreach (Plugin plugin in document.Plugins.ToList())
            plugin.ClosingDocumentEventHandler(new DocumentEventArgs(document));
         if (ActiveDocument == document)
            ActiveDocument = null;
         document.ReleaseNativePointer();
      }

      public static bool IsCommandEnabled(Plugin plugin, int id)
      {
         var command = new CommandUI(id);
         plugin.OnUpdateCommand(command);
         return command.Enabled;
      }

      // The host runs a command only when it is enabled.
      public static bool RunCommand(Plugin plugin, int id)
      {
         if (!IsCommandEnabled(plugin, id))
            return false;
         plugin.OnCommand(ActiveDocument, id);
         return true;
      }

      public static PopupMenu ShowContextMenu(Document document)
      {
         var args = new TrackingContextPopupMenuEventArgs(document);
         foreach (Plugin plugin in plugins.ToList())
            plugin.TrackingContextPopupMenuEventHandler(args);
         return args.Menu;
      }
   }

   public class MainWindow
   {
      public RibbonBar RibbonBar { get; } = new RibbonBar();
   }

   public class RibbonBar
   {
      public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
      public RibbonTab ActiveTab { get; set; }
   }

   public class RibbonTab
   {
      public RibbonTab(string name, Guid pluginID, Plugin plugin, Guid guid, bool visible)
      {
         Name = name;
         GUID = guid;
         Application.ActiveMainWindow.RibbonBar.Tabs.Add(this);
      }

      public string Name { get; }
      public Guid GUID { get; }
      public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();

      public RibbonGroup AddGroup(string name)
      {
         var group = new RibbonGroup(this, name);
         Groups.Add(group);
         return group;
      }
   }

   public enum RibbonButtonStyle { Small, Large }

   public class RibbonGroup
   {
      private readonly RibbonTab tab;

      internal RibbonGroup(RibbonTab tab, string name)
      {
         this.tab = tab;
         Name = name;
      }

      public string Name { get; }
      public List<string> Buttons { get; } = new List<string>();

      /// <summary>
      /// Only the caption is kept here, and id, plugin and style are ignored, so the button is
      /// bound to no command, while the host's ribbon button sends that id to the plug-in's command
      /// handler.
      /// </summary>
      public void AddButton(int id, string text, Plugin plugin, RibbonButtonStyle style)
      {
         Buttons.Add(text);
      }

      public void Remove()
      {
         tab.Groups.Remove(this);
      }
   }

   public class DocumentEventArgs : EventArgs
   {
      public DocumentEventArgs(Document document)
      {
         Document = document;
      }

      public Document Document { get; }
   }

   public class TrackingContextPopupMenuEventArgs : DocumentEventArgs
   {
      public TrackingContextPopupMenuEventArgs(Document document) : base(document) { }

      public PopupMenu Menu { get; } = new PopupMenu();
   }

   public class PopupMenu
   {
      public List<string> Items { get; } = new List<string>();

      /// <summary>
      /// Only the item text is kept, and id and plugin are ignored, so choosing the item runs
      /// nothing, while in the host a menu item sends its id to the plug-in's command handler.
      /// </summary>
      public void Append(int id, string text, Plugin plugin)
      {
         Items.Add(text);
      }

      public void AppendSeparator()
      {
         Items.Add("-");
      }
   }

   public class HelpWindowOpeningEventArgs : EventArgs
   {
      public string HelpFilePath { get; set; }
      public IntPtr HelpTopic { get; set; }
   }
}

namespace TFlex.Command
{
   public class CommandUI
   {
      public CommandUI(int id)
      {
         ID = id;
      }

      public int ID { get; }
      public bool Enabled { get; private set; } = true;

      public void Enable(bool enable)
      {
         Enabled = enable;
      }
   }
}

namespace TFlex.Container
{
   public static class Manager
   {
      // The document's native pointer: its first 8 bytes hold a GCHandle of the document.
      public static IntPtr GetDocumentPtr(Document document)
      {
         return document.NativePointer;
      }
   }
}

namespace TFlex.Model
{
   public class Document
   {
      private IntPtr nativePointer;

      internal Document(string name)
      {
         Name = name;
      }

      public string Name { get; }
      public List<ModelObject> Objects { get; } = new List<ModelObject>();
      public List<Model3D.PerspectiveCamera> Cameras { get { return Objects.OfType<Model3D.PerspectiveCamera>().ToList(); } }
      public Selection Selection { get; } = new Selection();
      public List<Plugin> Plugins { get; } = new List<Plugin>();
      public string Changes { get; private set; }

      public void AttachPlugin(Plugin plugin)
      {
         if (!Plugins.Contains(plugin))
            Plugins.Add(plugin);
      }

      public void BeginChanges(string name)
      {
         Changes = name;
      }

      /// <summary>
      /// Here the change name is only cleared and apply is ignored, while in T-FLEX CAD
      /// EndChanges(true) commits the changes made since BeginChanges and EndChanges(false)
      /// discards them.
      /// </summary>
      public void EndChanges(bool apply)
      {
         Changes = null;
      }

      internal IntPtr NativePointer
      {
         get
         {
            if (nativePointer == IntPtr.Zero)
            {
               nativePointer = Marshal.AllocHGlobal(IntPtr.Size);
               Marshal.WriteIntPtr(nativePointer, GCHandle.ToIntPtr(GCHandle.Alloc(this)));
            }
            return nativePointer;
         }
      }

      internal void ReleaseNativePointer()
      {
         if (nativePointer == IntPtr.Zero)
            return;
         GCHandle.FromIntPtr(Marshal.ReadIntPtr(nativePointer)).Free();
         Marshal.FreeHGlobal(nativePointer);
         nativePointer = IntPtr.Zero;
      }
   }

   public class Selection
   {
      public List<ModelObject> Objects { get; } = new List<ModelObject>();

      public void DeselectAll()
      {
         Objects.Clear();
      }

      public void Select(ModelObject obj)
      {
         Objects.Add(obj);
      }
   }

   public class ModelObject
   {
      protected ModelObject(Document document)
      {
         Document = document;
         document.Objects.Add(this);
      }

      public Document Document { get; }
      public string Name { get; set; }
      public string DisplayName { get { return Name; } }

      // The stand-in keeps no geometry to rebuild.
      public void Regenerate(bool full) { }
   }

   public class Parameter
   {
      public Parameter(double value)
      {
         Value = value;
      }

      public double Value { get; }
   }
}

namespace TFlex.Model.Model3D
{
   public enum TransformationCoordinate { Local, Global }

   public class PerspectiveCamera : ModelObject
   {
      public PerspectiveCamera(Document document) : base(document) { }

      public Transformations Transformations { get; } = new Transformations();
   }

   public class Transformations
   {
      public List<TransformationGroup> Groups { get; } = new List<TransformationGroup>();

      public TransformationGroup AddBaseTransfGroup()
      {
         var group = new TransformationGroup();
         Groups.Insert(0, group);
         return group;
      }
   }

   public class TransformationGroup
   {
      public List<KeyValuePair<TransformationCoordinate, double>> Rotations { get; } = new List<KeyValuePair<TransformationCoordinate, double>>();

      public void AddRotateTransf(TransformationCoordinate coordinate, Parameter angle)
      {
         Rotations.Add(new KeyValuePair<TransformationCoordinate, double>(coordinate, angle.Value));
      }
   }
}

// Namespaces the plug-in's files import; T-FLEX fills them with types the plug-in does not call.
namespace TFlex.Configuration { internal class Namespace { } }
namespace TFlex.Model.Model2D { internal class Namespace { } }
namespace TFlex.Model.Relations { internal class Namespace { } }
namespace TFlex.Model.Visualization { internal class Namespace { } }
