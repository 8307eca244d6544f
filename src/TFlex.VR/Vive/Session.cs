// The VR session of the native half: it shows the selected camera of one document in the headset (the
// OpenVR stand-in), with the controller commands that the menu file beside TFlexVR.dll names.
using System.IO;
using System.Linq;
using System.Xml;

internal static unsafe partial class Module1
{
   private static Vive.VR_Global* vrGlobal;
   private static LoadMenuOptions* loadMenuOptions;

   internal static Vive.VR_Global* GetVRGlobal()
   {
      if (vrGlobal == null)
         vrGlobal = NativeNew(new Vive.VR_Global { leftController = -1, rightController = -1 });
      return vrGlobal;
   }

   internal static void SetVRDocument(Vive.VR_Global* global, CTfw32Doc* doc) { global->document = doc; }
   internal static int GetLeftController(Vive.VR_Global* global) { return global->leftController; }
   internal static int GetRightController(Vive.VR_Global* global) { return global->rightController; }

   internal static void StartVive(CTfw32Doc* doc) { StartSession(doc, false); }
   internal static void StartViveSceneToVR(CTfw32Doc* doc) { StartSession(doc, true); }

   private static void StartSession(CTfw32Doc* doc, bool presentation)
   {
      // Short-circuit order: VR_Init runs only when no session is running and a camera is
      // selected.
      if (IsVRWork() || !IsCameraSelected(doc) || !VR_Init())
         return;
      AttachDocument(doc);
      GetVRGlobal()->presentation = presentation;
   }

   /// <summary>
   /// A session runs exactly while a document is attached.
   /// </summary>
   internal static bool IsVRWork() { return GetVRGlobal()->document != null; }
   internal static bool IsPresentationMode() { return IsVRWork() && GetVRGlobal()->presentation; }

   internal static bool IsCameraSelected(CTfw32Doc* doc)
   {
      return GetManagedDocument(doc).Selection.Objects.Any(o => o is TFlex.Model.Model3D.PerspectiveCamera);
   }

   internal static void StopVive(CTfw32Doc* doc)
   {
      // Only the document that owns the session can stop it; any other call does nothing.
      if (GetVRGlobal()->document != doc)
         return;
      // Cleared first, so IsVRWork is already false during VR_Shutdown.
      GetVRGlobal()->document = null;
      VR_Shutdown();
   }

   internal static void ReleaseVive()
   {
      if (IsVRWork())
         StopVive(GetVRGlobal()->document);
   }

   // The options' first 8 bytes hold the menu file's last write time as it was last read.
   internal static LoadMenuOptions* GetLoadMenuOptions()
   {
      if (loadMenuOptions == null)
         loadMenuOptions = (LoadMenuOptions*)NativeNew(0L);
      return loadMenuOptions;
   }

   internal static string GetMenuFileName(LoadMenuOptions* options)
   {
      // The options are not read; the file always sits beside the assembly.
      return Path.Combine(Path.GetDirectoryName(typeof(Module1).Assembly.Location), "VRMenu.xml");
   }

   // Each <Command name="..."/> of the file is a controller command of the session.
   internal static void LoadMenuFromXml(XmlReader reader)
   {
      Vive.CommandBitSet* commands = &GetVRGlobal()->commands;
      // Cleared first so a command missing from the file is off; a file without Command elements
      // turns all off.
      commands->bits = 0ul;
      using (reader)
         while (reader.ReadToFollowing("Command"))
            SetCommandBit(commands, GetCommandByName(reader.GetAttribute("name")), true);
   }
}
