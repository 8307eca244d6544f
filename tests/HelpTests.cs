using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using TFlex;
using Vive;
using Xunit;

public class HelpTests : HostTest
{
   [Fact]
   public void HelpCommandAndF1OnTheVRTabReachTheHostsHelp()
   {
      Plugin.Run(null, Command.VR_Help);
      Assert.Equal(1, Plugin.HelpRequests);

      // LoadPlugin adds the VR tab last, so F1 is pressed with that tab active.
      TFlex.Application.ActiveMainWindow.RibbonBar.ActiveTab = TFlex.Application.ActiveMainWindow.RibbonBar.Tabs.Last();
      HelpWindowOpeningEventArgs help = TFlex.Application.ShowHelp();
      // The arguments stay empty, so the host shows its own help.
      Assert.Null(help.HelpFilePath);
      Assert.Equal(IntPtr.Zero, help.HelpTopic);
   }

   [Fact]
   public void HelpPathComesFromTheSetupDirectoryWhenTheFileIsThereElseFromTheSystemFolder()
   {
      string setup = Path.Combine(Path.GetTempPath(), "TFlexVR.Tests.Setup");
      // Mono keeps its emulated registry under this folder, so the test key goes to the temp
      // directory.
      Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(setup, "registry"));
      // A 64-bit process looks for the setup key under WOW6432Node.
      string key = (IntPtr.Size == 8 ? @"SOFTWARE\WOW6432Node\Top Systems\" : @"SOFTWARE\Top Systems\") + "T-FLEX VR 17";
      try
      {
         Directory.CreateDirectory(Path.Combine(setup, "Help"));
         using (RegistryKey settings = Registry.LocalMachine.CreateSubKey(key + @"\Eng"))
            settings.SetValue("SetupDirectory", setup);
         // The Help folder exists but holds no file, so the system folder path is used.
         Assert.Equal(TFlex.Application.GetSystemFilePath("TFlexVR.chm", true), FreshHelpPath());

         File.WriteAllText(Path.Combine(setup, "Help", "TFlexVR.chm"), "");
         Assert.Equal(Path.Combine(setup, "Help", "TFlexVR.chm"), FreshHelpPath());
      }
      finally
      {
         Registry.LocalMachine.DeleteSubKeyTree(key, false);
         Directory.Delete(setup, true);
         // Forget the path found under the deleted temp folder so later tests look again.
         FreshHelpPath();
      }
   }

   // The path is found once and kept: forget it first.
   private static string FreshHelpPath()
   {
      typeof(HelpPathInfo).GetField("HelpFilePath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
      return HelpPathInfo.GetHelpPath();
   }
}
