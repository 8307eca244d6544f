// Stand-in for OpenVR (openvr_api): the headset is a device and is not rebuilt. VR_Init always finds
// the headset; inits and shutdowns are counted, and each init gives a new init token.
namespace vr
{
   internal struct COpenVRContext { }
   internal enum EVRButtonId { }
}

internal static unsafe partial class Module1
{
   internal static int vrInitCount, vrShutdownCount;

   internal static bool VR_Init()
   {
      vrInitCount++;
      return true;
   }

   internal static void VR_Shutdown() { vrShutdownCount++; }
   internal static uint VR_GetInitToken() { return (uint)vrInitCount; }

   // COpenVRContext::Clear: the context caches no interfaces here.
   internal static void ClearVrContext(vr.COpenVRContext* context) { }
}
