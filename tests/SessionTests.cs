using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TFlex.Model;
using TFlex.Model.Model3D;
using Vive;
using Xunit;

public unsafe class SessionTests : HostTest
{
   [Fact]
   public void CameraMenuStartsVROnThePickedCamera()
   {
      Document document = Open("Front", "Top");
      // The counters also hold sessions from earlier tests, so only the change is checked.
      int inits = Module1.vrInitCount;

      Plugin.Run(document, Command.StartVR_Excl);
      // StartVR_Excl shows a menu of the document's cameras by name, in document order.
      ContextMenuStrip menu = Plugin.cameraMenu;
      Assert.Equal("StartVRMenu", menu.Name);
      Assert.Equal(new[] { "Front", "Top" }, menu.Items.Cast<ToolStripItem>().Select(item => item.Text));
      menu.Items[1].PerformClick();

      // Picking an item leaves only that camera selected.
      Assert.Same(document.Cameras[1], document.Selection.Objects.Single());
      Assert.True(Module1.IsVRWork());
      Assert.False(Module1.IsPresentationMode());
      Assert.Equal(inits + 1, Module1.vrInitCount);
   }

   [Fact]
   public void SceneMenuStartsVRInPresentationMode()
   {
      Document document = Open("Front");

      // StopVR_Excl shows the scene menu; its item starts presentation mode.
      Plugin.Run(document, Command.StopVR_Excl);
      Assert.Equal("StartVRSceneMenu", Plugin.cameraMenu.Name);
      Plugin.cameraMenu.Items[0].PerformClick();

      Assert.True(Module1.IsPresentationMode());
   }

   [Fact]
   public void VRStopsByCommandByClosingTheDocumentAndByDisposingThePlugin()
   {
      Document document = OpenWithSelectedCamera();
      // Three stops are expected: by command, by closing the document and by unloading the
      // plug-in.
      int shutdowns = Module1.vrShutdownCount;

      Plugin.Run(document, Command.StartVR);
      Assert.True(Module1.IsVRWork());
      Plugin.Run(document, Command.StopVR);
      Assert.False(Module1.IsVRWork());

      Plugin.Run(document, Command.StartVRWin);
      Assert.True(Module1.IsPresentationMode());
      TFlex.Application.CloseDocument(document);
      Assert.False(Module1.IsVRWork());

      Plugin.Run(OpenWithSelectedCamera(), Command.StartVR);
      TFlex.Application.UnloadPlugin(Plugin);
      Assert.False(Module1.IsVRWork());
      Assert.Equal(shutdowns + 3, Module1.vrShutdownCount);
   }

   [Fact]
   public void StopVROfAnotherDocumentLeavesTheSessionRunning()
   {
      Document shown = OpenWithSelectedCamera();
      Plugin.Run(shown, Command.StartVR);

      // This document has no session, so stopping VR from it leaves the running one alone.
      Plugin.Run(Open(), Command.StopVR);
      Assert.True(Module1.IsVRWork());
   }

   [Fact]
   public void VRStartsOnlyOnASelectedCameraAndOnlyOnce()
   {
      int inits = Module1.vrInitCount;
      // The camera exists but is not selected, so nothing starts.
      Plugin.Run(Open("Camera"), Command.StartVR);
      Assert.False(Module1.IsVRWork());

      Plugin.Run(OpenWithSelectedCamera(), Command.StartVR);
      // A second start while VR runs is ignored: there is no presentation mode and no extra init.
      Plugin.Run(OpenWithSelectedCamera(), Command.StartVRWin);
      Assert.False(Module1.IsPresentationMode());
      Assert.Equal(inits + 1, Module1.vrInitCount);
   }

   [Fact]
   public void ADocumentWithoutCameraGetsOneCreatedForVR()
   {
      Document document = Open();

      Plugin.Run(document, Command.StartVR_Excl);
      Assert.Equal("Create Camera", Plugin.cameraMenu.Items.Cast<ToolStripItem>().Single().Text);
      Plugin.cameraMenu.Items[0].PerformClick();

      PerspectiveCamera camera = document.Cameras.Single();
      Assert.Equal("VR Camera", camera.Name);
      // The new camera gets one base group that rotates 90 locally, then -90 globally.
      Assert.Equal(new[] { "Local 90", "Global -90" }, camera.Transformations.Groups.Single().Rotations.Select(rotation => rotation.Key + " " + rotation.Value));
      Assert.Same(camera, document.Selection.Objects.Single());
      Assert.True(Module1.IsVRWork());
   }

   [Fact]
   public void ACameraRenamedAfterTheMenuWasShownStartsNothing()
   {
      Document document = Open("Front");

      Plugin.Run(document, Command.StartVR_Excl);
      document.Cameras[0].Name = "Back";
      // The menu item still holds the old name, which no longer matches any camera.
      Plugin.cameraMenu.Items[0].PerformClick();

      Assert.Empty(document.Selection.Objects);
      Assert.False(Module1.IsVRWork());
   }

   [Fact]
   public void TheMenuFileIsReadAgainOnlyWhenItChangedAndRejectsUnknownCommands()
   {
      string file = Module1.GetMenuFileName(Module1.GetLoadMenuOptions());
      string original = File.ReadAllText(file);
      DateTime time = File.GetLastWriteTimeUtc(file);
      try
      {
         Document document = OpenWithSelectedCamera();
         StartAndStop(document, file, "Move", time.AddMinutes(1));
         Assert.Equal(new[] { Command.Move }, CommandsSet());

         // Same write time as before: the cached menu is kept although the content changed.
         StartAndStop(document, file, "Teleport", time.AddMinutes(1));
         Assert.Equal(new[] { Command.Move }, CommandsSet());

         // A later write time makes the file be read again.
         StartAndStop(document, file, "Teleport", time.AddMinutes(2));
         Assert.Equal(new[] { Command.Teleport }, CommandsSet());

         WriteMenu(file, "Fly", time.AddMinutes(3));
         // An unknown command name throws on start, and VR is not started.
         Assert.Equal("Unknown command", Assert.Throws<Exception>(() => Plugin.Run(document, Command.StartVR)).Message);
         Assert.False(Module1.IsVRWork());
      }
      finally
      {
         // Put back both content and write time so the shipped file looks untouched.
         File.WriteAllText(file, original);
         File.SetLastWriteTimeUtc(file, time);
      }
   }

   [Fact]
   public void VRStartsFromTheCameraMenuWithoutAMenuFile()
   {
      string file = Module1.GetMenuFileName(Module1.GetLoadMenuOptions());
      // The file is moved away rather than deleted, and the finally block moves it back.
      File.Move(file, file + ".away");
      try
      {
         Document document = Open("Front");
         Plugin.Run(document, Command.StartVR_Excl);
         Plugin.cameraMenu.Items[0].PerformClick();

         Assert.True(Module1.IsVRWork());
      }
      finally
      {
         File.Move(file + ".away", file);
      }
   }

   [Fact]
   public void TheShippedMenuFileNamesEveryControllerCommand()
   {
      Plugin.Run(OpenWithSelectedCamera(), Command.StartVR);

      // The shipped file sets 11 command bits.
      Assert.Equal(11, CommandsSet().Length);
   }

   private void StartAndStop(Document document, string file, string command, DateTime time)
   {
      WriteMenu(file, command, time);
      Plugin.Run(document, Command.StartVR);
      Assert.True(Module1.IsVRWork());
      Plugin.Run(document, Command.StopVR);
   }

   private static void WriteMenu(string file, string command, DateTime time)
   {
      File.WriteAllText(file, "<Menu><Command name=\"" + command + "\" /></Menu>");
      File.SetLastWriteTimeUtc(file, time);
   }

   private static Command[] CommandsSet()
   {
      // Command values are taken as bit numbers 0 to 63 of the session's command set, and only the
      // set ones are returned.
      return Enumerable.Range(0, 64).Select(bit => (Command)bit).Where(command => Module1.IsCommandSet(&Module1.GetVRGlobal()->commands, command)).ToArray();
   }
}
