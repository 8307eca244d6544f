// Stand-in for T-FLEX CAD's native core (the scene, dynamics, geometry fixes, materials, documents and
// views). T-FLEX CAD is not rebuilt: the shapes are opaque, the functions plain.
using System;
using System.Runtime.InteropServices;
using NativeStandardTypes;

internal struct CMate { }
internal struct Constraint3D { }
internal struct CTFBaseView { }
internal struct CTFCom_Is3D { }
// A document of T-FLEX CAD: TFlex.Container.Manager.GetDocumentPtr gives memory whose first 8 bytes hold
// a GCHandle of the managed document.
internal struct CTfw32Doc { internal IntPtr document; }
internal struct MarkObjectsMap { }
internal enum MarkStyleFlag { }
internal struct Operation3DBase { }
internal struct SelectableObject { }
internal struct SelScnObj { }
internal struct TFDocRegenContext { }
namespace tfeval
{
   internal struct ParametersSupplier { }
}
namespace TFGE
{
   internal enum PrimitiveType { Point, Line, Mesh }
}
namespace TFlex
{
   internal struct df { }
   namespace Dynamics
   {
      internal struct Constraint { }
      internal struct PointPointDistanceConstraint { }
      internal struct Solver { }
   }
   namespace GeomFixes
   {
      internal struct CoordSystemIsoAxisRotateGeomFix { }
      internal struct CoordSystemIsoAxisTranslateGeomFix { }
   }
   namespace Material
   {
      internal struct MetallicCarPaintMaterialParams { }
      internal struct TypedMaterialParams { }
      internal struct WovenClothMaterialParams { }
   }
   namespace Scene
   {
      internal struct IBody { }
      internal struct IImageData { internal struct IKey { } }
      internal enum ImageType { }
      internal struct IMaterial { internal enum BumpType { } internal enum MaterialType { } }
      internal struct IMaterialFaceEnumerator { }
      internal struct IMesh { }
      internal struct IScene { }
      internal struct ISection { internal enum BindMaterial { } }
      internal struct IVisualMesh { internal enum AttributeType { } }
      internal struct IVisualObject { }
      internal struct IVisualObjectPart { }
      internal struct Light { }
      internal enum StyleType { Image, Shaded = 4 }
      internal enum TextureMappingType { UV, First1 }
      internal enum TypeBody { Unknown, Solid }
   }
   namespace Threading
   {
      internal struct SpinLock { }
   }
}
internal struct TFObjectID { }
internal struct TLifeTime { }

internal static unsafe partial class Module1
{
   internal static TFlex.Model.Document GetManagedDocument(CTfw32Doc* doc)
   {
      return (TFlex.Model.Document)GCHandle.FromIntPtr(doc->document).Target;
   }

   internal static CTFCom_Is3D* oqe() { return NativeNew(new CTFCom_Is3D()); }

   // A shared_ptr to the regeneration context keeps the context; its deleter frees it.
   internal static void ConstructWithDeleter(StdSharedPtrBaseAet* holder, RegenContextDeleterFunction deleter, TFDocRegenContext** context)
   {
      *(TFDocRegenContext**)holder = *context;
   }

   /// <summary>
   /// ConstructWithDeleter in this stub stores only the pointer and drops the deleter, unlike
   /// std::shared_ptr, which calls its deleter once the last owner releases the context.
   /// </summary>
   internal static void RegenContextDeleter(TFDocRegenContext* context) { Marshal.FreeHGlobal((IntPtr)context); }

   // TLifeTime smart pointers: assigning keeps a reference, a reset releases it.
   internal static void jdd(NativeHandle8C* target, NativeHandle8C* source) { AssignLifetimeFrom((NativeHandle8D*)target, (NativeHandle8D*)source); }
   internal static void jjj(NativeHandle8F* handle) { DestroyFgObject((NativeHandle8C*)handle); }
   internal static void jjk(NativeHandle8E* handle) { DestroyFgObject((NativeHandle8C*)handle); }
   internal static void jjl(NativeHandle8G* handle) { DestroyFgObject((NativeHandle8C*)handle); }

   // Destructors and reference counts of core objects that hold nothing here.
   internal static void DestroyCMate(CMate* mate) { }
   internal static void DestroySolver(TFlex.Dynamics.Solver* solver) { }
   internal static void DestroyPointPointDistanceConstraint(TFlex.Dynamics.PointPointDistanceConstraint* constraint) { }
   internal static void omx(TFlex.GeomFixes.CoordSystemIsoAxisTranslateGeomFix* fix) { }
   internal static void omy(TFlex.GeomFixes.CoordSystemIsoAxisRotateGeomFix* fix) { }
   internal static void ooc(TLifeTime* obj) { }
   internal static void ood(TLifeTime* obj) { }
}
