// The plug-in's own native functions that the managed half calls, and the module's static fields. The
// objects of the VR scene (controllers, manipulators, menus, lambdas) hold nothing here: their
// destructors and resets do nothing and their queries find nothing.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal static unsafe partial class Module1
{
   internal static void* sourceValue, bzh, dlo, ead, hnu, ibc, targetValue;
   internal static uint vrInitToken;
   /// <summary>
   /// Set on the first GetGlobalSettingsMap call and cleared by DeleteGlobalSettingsMap, so at most
   /// one map is live through this field at a time.
   /// </summary>
   internal static Vive.GlobalSettingsMap* gnw;

   // The CRT start-up and shut-down state of the mixed assembly.
   internal static int ick, ics;
   internal static bool icp, icr, icu, icv, icx;
   internal static g.CppInitializationState ict;
   internal static g.Progress icm, ico, icw, icy;
   internal static __scrt_native_startup_state __scrt_current_native_startup_state;
   internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

   // The texture settings: named integers; a gradient's height stands under its name, its colors
   // under name[index].
   private static readonly Dictionary<string, int> textureSettings = new Dictionary<string, int>();

   /// <summary>
   /// Allocates the map in unmanaged memory on the first call and returns that same pointer until
   /// DeleteGlobalSettingsMap runs.
   /// </summary>
   internal static Vive.GlobalSettingsMap* GetGlobalSettingsMap()
   {
      if (gnw == null)
         gnw = NativeNew(new Vive.GlobalSettingsMap());
      return gnw;
   }

   /// <summary>
   /// Clears the settings before freeing, because they live in the static dictionary and not in the
   /// map. FreeHGlobal pairs with the AllocHGlobal inside NativeNew. Setting gnw to null makes the
   /// next GetGlobalSettingsMap allocate a fresh map.
   /// </summary>
   internal static void DeleteGlobalSettingsMap(Vive.GlobalSettingsMap* map)
   {
      ClearTextureSettings(map);
      Marshal.FreeHGlobal((IntPtr)map);
      gnw = null;
   }

   /// <summary>
   /// Every setting function ignores map and works on the single static textureSettings, so all
   /// maps share one set of values.
   /// </summary>
   internal static void ClearTextureSettings(Vive.GlobalSettingsMap* map) { textureSettings.Clear(); }
   /// <summary>
   /// Stores height 0 under the plain name, so HasSetting turns true at once.
   /// SetGradientHeightSetting later overwrites that same key. Colors use their own keys: for name
   /// "Sky", color index 2 is stored under "Sky[2]".
   /// </summary>
   internal static void AddGradientSetting(Vive.GlobalSettingsMap* map, NativeStandardTypes.StdNarrowString* name) { textureSettings[SettingName(name)] = 0; }
   internal static void SetGradientColorSetting(Vive.GlobalSettingsMap* map, NativeStandardTypes.StdNarrowString* name, int color, int index) { textureSettings[SettingName(name) + "[" + index + "]"] = color; }
   internal static void SetGradientHeightSetting(Vive.GlobalSettingsMap* map, NativeStandardTypes.StdNarrowString* name, int height) { textureSettings[SettingName(name)] = height; }
   internal static bool HasSetting(Vive.GlobalSettingsMap* map, NativeStandardTypes.StdNarrowString* name) { return textureSettings.ContainsKey(SettingName(name)); }

   /// <summary>
   /// Returns defValue only when the key is absent. After AddGradientSetting("Sky") alone, the
   /// result for "Sky" is 0, not defValue.
   /// </summary>
   internal static int GetIntSetting(Vive.GlobalSettingsMap* map, NativeStandardTypes.StdNarrowString* name, int defValue)
   {
      int value;
      return textureSettings.TryGetValue(SettingName(name), out value) ? value : defValue;
   }

   /// <summary>
   /// Reads exactly size bytes from data, so the name needs no terminator.
   /// </summary>
   private static string SettingName(NativeStandardTypes.StdNarrowString* name) { return new string(name->data, 0, (int)name->size); }

   private static TransformMath.AABoundingBox* emptyBox;
   private static ViveControllerMeshes* controllerMeshes;

   /// <summary>
   /// Allocates one box on the first call and hands the same pointer to every caller. Its min and
   /// max are all zeros.
   /// </summary>
   internal static TransformMath.AABoundingBox* GetEmptyBoundingBox()
   {
      if (emptyBox == null)
         emptyBox = NativeNew(new TransformMath.AABoundingBox());
      return emptyBox;
   }

   /// <summary>
   /// Ignores text. Each call allocates a new, default-valued mesh.
   /// </summary>
   internal static TextMesh* NewTextMesh(NativeStandardTypes.StdNarrowString* text) { return NativeNew(new TextMesh()); }

   /// <summary>
   /// Every argument is ignored. Each call returns a newly allocated default VRRender.
   /// </summary>
   internal static VRRender* NewVRRender(int width, int height, CTFBaseView* view, TFlex.Scene.IScene* vrScene, bool cameraLighting, int bgColor)
   {
      return NativeNew(new VRRender());
   }

   // The headset stand-in loads no render models for its controllers.
   internal static ViveControllerMeshes* GetControllerMeshes()
   {
      if (controllerMeshes == null)
         controllerMeshes = NativeNew(new ViveControllerMeshes());
      return controllerMeshes;
   }

   /// <summary>
   /// Both render-model getters return null, so any caller gets no controller mesh.
   /// </summary>
   internal static o.RenderModelMesh* GetLeftRenderModel(ViveControllerMeshes* meshes) { return null; }
   internal static o.RenderModelMesh* GetRightRenderModel(ViveControllerMeshes* meshes) { return null; }
   /// <summary>
   /// Only reinterprets the pointer, so a null mesh gives null mesh data.
   /// </summary>
   internal static ViveControllerMeshes.MeshData* ToMeshData(o.RenderModelMesh* mesh) { return (ViveControllerMeshes.MeshData*)mesh; }

   internal static void DestroyViveMateData(Vive.ViveMateSolver.Data* data) { }
   internal static void DestroyRenderModelMesh(o.RenderModelMesh* mesh) { }
   internal static void DestroyValueManipulator(Vive.IValueManipulator* manipulator) { }
   internal static void DestroyViveMateSolver(Vive.ViveMateSolver* solver) { }
   internal static void DestroyAnnotationIconContainer(Vive.AnnotationIconContainer* container) { }
   internal static void DestroySelObjTransformWrapper(Vive.SelObjTransformWrapper* wrapper) { }
   internal static Vive.SelObjTransformWrapper* ixm(Vive.Controller* controller) { return null; }
   internal static bool ixn(Vive.Controller* controller, SelScnObj* obj, int controllerIndex, bool returnObject, uint mask) { return false; }
   internal static bool mjv(Vive.ae.__l2.amj* effect, ATL.NativeBlock* handle) { return false; }
   /// <summary>
   /// Two ids are equal when their first 8 bytes, read as one ulong, are equal. No bytes past the
   /// first 8 are compared.
   /// </summary>
   internal static bool StringListIDEquals(Vive.StringListID* left, Vive.StringListID* right) { return *(ulong*)left == *(ulong*)right; }
   internal static void nhs(long data, Vive.IMenuTool* tool, uint idToolBox) { }
   internal static void nht(long data, uint idToolBox) { }
   internal static void nhu(long data, sbyte* title, uint stateID, uint idToolBox) { }
   internal static uint nhv(long data, uint idToolBox) { return 0u; }
   /// <summary>
   /// Like InvokeAflLambda below, it reports false without running anything. The vector lambdas
   /// between them leave vector untouched.
   /// </summary>
   internal static bool InvokeAfsLambda(TransformLambdaAfs* lambda, Vive.Transform* transform) { return false; }
   internal static void InvokeAfmLambda(VectorLambdaAfm* lambda, int index, TransformMath.SSE.Vector3d* vector, double factor) { }
   internal static void InvokeAfnLambda(VectorLambdaAfn* lambda, int index, TransformMath.SSE.Vector3d* vector, double factor) { }
   internal static void InvokeAfoLambda(VectorLambdaAfo* lambda, int index, TransformMath.SSE.Vector3d* vector, double factor) { }
   internal static void InvokeAfpLambda(VectorLambdaAfp* lambda, int index, TransformMath.SSE.Vector3d* vector, double factor) { }
   internal static bool InvokeAflLambda(NativeStandardTypes.NativeBufferHandle* handle) { return false; }
}
