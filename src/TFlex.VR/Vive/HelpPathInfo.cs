/*
 * Finds the plugin's help file and caches the path in a static field. It builds a registry key
 * under the local machine hive from the product name, the host's major version and a language
 * code. It then reads that key's setup directory and checks for the help file in the localized
 * help folder there. Otherwise it falls back to the host's system file lookup. A shared static
 * state value also tells the help handler which topic to open.
 */
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;
using TFlex;
using Vive;

class HelpPathInfo
{
   private static String HelpFilePath;

/// <summary>
/// Zero means no pending topic; the settings dialog sets 2, and the help handler maps 1 and 2 to
/// topics and then resets it to 0.
/// </summary>
public 
   static int HelpState = 0;

public
   static string GetHelpPath()
   {
      RegistryKey subKeyCurrentLibrary = null;
      RegistryKey subKeyUserSettings = null;
      string registryPath, productName, locale;
      object setupPathObj = null;
      
      if (HelpFilePath != null)
         return HelpFilePath;

      // A pointer size of 8 means a 64-bit process, which names WOW6432Node directly to read the
      // 32-bit registry view.
      if (IntPtr.Size == 8)
         registryPath = @"SOFTWARE\WOW6432Node\Top Systems\";
      else
         registryPath = @"SOFTWARE\Top Systems\";
      locale = GetLanguageName();
      
      if (locale == "Ger")
         productName = "JALRATIX VR";
      else
         productName = "T-FLEX VR";
      int version = TFlex.Application.Version.Major;
      // For example, with language "Eng" and major version 17 in a 32-bit process, the key becomes
      // SOFTWARE\Top Systems\T-FLEX VR 17.
      registryPath += String.Format("{0} {1}", productName, version);
      subKeyCurrentLibrary = Registry.LocalMachine.OpenSubKey(registryPath);
      if (subKeyCurrentLibrary != null)
      {
         subKeyUserSettings = subKeyCurrentLibrary.OpenSubKey(locale);
         if (subKeyUserSettings != null)
         {
            setupPathObj = subKeyUserSettings.GetValue("SetupDirectory");
            String setupPath;
            if (setupPathObj == null)
               setupPath = null;
            else
               setupPath = setupPathObj.ToString();
            // Directory.Exists returns false for null, so a missing SetupDirectory value skips the
            // file check.
            if (Directory.Exists(setupPath))
            {
               String helpFileName = @"TFlexVR.chm";
               String helpFolderName = Vive.Strings.GetString("IDS_HelpFolderName");

               String path = Path.Combine(setupPath, helpFolderName, helpFileName);
               if (File.Exists(path))
                  HelpFilePath = path;
            }

            if (subKeyUserSettings != null)
            {
               subKeyUserSettings.Dispose();
               subKeyUserSettings = null;
            }
         }

         if (subKeyCurrentLibrary != null)
         {
            subKeyCurrentLibrary.Dispose();
            subKeyCurrentLibrary = null;
         }
      }

      // Reached when a key, value or file is missing; a non-null fallback is cached as well, so
      // later calls skip the registry.
      if (HelpFilePath == null)
      {
         HelpFilePath = TFlex.Application.GetSystemFilePath("TFlexVR.chm", true);
      }

      return HelpFilePath;
   }

   static String GetLanguageName()
   {
      String[] pathParts = null;
      pathParts = TFlex.Application.RegistryName.Split(new char[] { '\\' });
      // The language code is the last backslash-separated segment of the host's registry name, so
      // a name ending in \Ger yields "Ger".
      return pathParts.Length > 0 ? pathParts[pathParts.Length - 1] : "Eng";
   }
};
