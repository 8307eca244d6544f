/*
 * Hands out the plug-in's strings by id from one shared ResourceManager.
 */
using System.Resources;

namespace Vive
{
   // The plug-in's strings, from Strings.resx (English).
   internal static class Strings
   {
      private static readonly ResourceManager resources = new ResourceManager(typeof(Strings));

      internal static string GetString(string id)
      {
         // Returns null when no resource has this id.
         return resources.GetString(id);
      }
   }
}
