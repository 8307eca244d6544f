/*
 * Gives the plugin host a fixed identifier, a localized display name, and a new Application that
 * receives this factory.
 */
using System;

using TFlex;

namespace Vive
{
   public class Factory : PluginFactory
   {
      public override Plugin CreateInstance()
      {
         return new Application(this);
      }

      public override Guid ID
      {
         get
         {
            // Every call returns the same GUID value.
            return new Guid("{16E9138B-8238-45c6-BAE2-5F78B68C749E}");
         }
      }

      public override String Name
      {
         get
         {
            return Strings.GetString("VR_ApplicationName");
         }
      }
   }
}
