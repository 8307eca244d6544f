// Stand-ins for the C++/CLI runtime, the CRT, ATL and boost that the native half uses: the CRT start-up
// types in g, gcroot holders, native handles, CString. Shapes stay opaque but for CString's characters.
using System;
using System.Runtime.InteropServices;

namespace ATL
{
   internal unsafe struct lv { internal char* data; internal int length; }
   internal struct NativeBlock { }
}
namespace boost
{
   internal struct ks { }
}
namespace g
{
   internal enum CppInitializationState { NotInitialized }
   internal struct LanguageSupport { }
   internal class ModuleLoadException : Exception
   {
      internal ModuleLoadException(string message) : base(message) { }
      internal ModuleLoadException(string message, Exception inner) : base(message, inner) { }
   }

   internal class ModuleLoadExceptionHandlerException : ModuleLoadException
   {
      internal ModuleLoadExceptionHandlerException(string message, Exception inner, Exception nested) : base(message, inner)
      {
         NestedException = nested;
      }

      internal Exception NestedException { get; }
   }

   // Runs the module's unload handlers when the application domain unloads.
   internal class ModuleUninitializer
   {
      internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

      internal void AddHandler(EventHandler handler)
      {
         AppDomain.CurrentDomain.DomainUnload += handler;
      }
   }
   internal enum Progress { NotStarted }
}
internal struct GcRootManagedProcess { }
internal struct GcRootMutex { }
internal struct Locker { }
internal class ManagedProcess { }
internal struct NativeBlock { }
internal struct NativeHandle8A { }
internal struct NativeHandle8B { }
internal struct NativeHandle8C { }
internal struct NativeHandle8D { }
internal struct NativeHandle8E { }
internal struct NativeHandle8F { }
internal struct NativeHandle8G { }
internal struct NativeHandle8H { }
internal struct NativeHandle8I { }
internal struct NativeHandleRef { }
internal struct NativeRecord24 { }
internal struct NativeRecord24B { }
internal struct NativeRecord24C { }
internal struct NativeRecord24D { }
internal struct NativeRecord24E { }
internal struct NativeRecord24F { }
internal struct NativeRecord24G { }
internal struct NativeRecord24H { }
internal struct NativeRecord24I { }
internal struct NativeRecord24J { }
internal struct NativeRecord40 { }
internal struct NativeRecord40B { }
internal struct NativeRecord40C { }
internal struct NativeRef { }
internal struct NativeSceneHandle { }
internal enum __scrt_native_startup_state { uninitialized }

internal unsafe delegate void RegenContextDeleterFunction(TFDocRegenContext* context);

internal static unsafe partial class Module1
{
   internal static Action CurrentHandler;

   internal static void DefaultHandler() { }

   // gcroot<String^> of the module's LanguageSupport: a GCHandle kept in native memory.
   internal static void WriteHandleString(NativeHandleRef* handle, string text)
   {
      GCHandle target = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
      target.Target = text;
   }

   // The CRT's exit and domain hooks: this managed build registers no native at-exit functions or domains.
   internal static void _app_exit_callback() { }
   internal static void _exit_callback() { }
   internal static void _cexit() { }
   internal static void obb() { }
   internal static void obt() { }
   internal static bool oax() { return false; }
   internal static bool oay() { return false; }

   internal static float sqrtf(float value) { return (float)Math.Sqrt(value); }

   // CString::GetAt and GetLength; CComBSTR's block holds nothing here.
   internal static char CStringGetAt(ATL.lv* text, int index) { return text->data[index]; }
   internal static int CStringGetLength(ATL.lv* text) { return text->length; }
   internal static void oql(ATL.NativeBlock* block) { }
}
