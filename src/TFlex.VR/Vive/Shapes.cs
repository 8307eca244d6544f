// Shapes of the plug-in's own native types (VR scene, menus, controllers, render, lambda holders).
// The managed half only passes pointers to them.

namespace f
{
   /// <summary>
   /// Each type here and below declares no fields, so managed code can read nothing through a
   /// pointer to it; in C# such an empty struct still has a size of one byte, so stepping a pointer
   /// to it moves one byte, not the size of the native object.
   /// </summary>
   internal struct bw { }
   internal struct cd { }
   internal struct ce { }
   internal struct FunctionObjectAbd { }
   internal struct FunctionObjectAbf { }
   internal struct hp { }
   internal struct hs { }
   internal struct hv { }
   internal struct ic { }
   internal struct ii { }
   internal struct il { }
   internal struct im { }
   internal struct iv { }
   internal struct ji { }
   internal struct jk { }
   internal struct jl { }
}
/// <summary>
/// Nesting names this type IVRRender.Eye, which keeps it apart from any other type called Eye.
/// </summary>
internal struct IVRRender { internal struct Eye { } }
namespace l
{
   /// <summary>
   /// This type and n.__clr_placement_new_t share a name but are two distinct types, told apart
   /// only by their namespaces.
   /// </summary>
   internal struct __clr_placement_new_t { }
}
namespace Life
{
   /// <summary>
   /// Declared in namespace Life, this is not System.WeakReference; a file that imports both
   /// namespaces must qualify the name to avoid an ambiguity.
   /// </summary>
   internal struct WeakReference { }
}
internal struct LoadMenuOptions { }
/// <summary>
/// The members take the values 0, 1 and 2 in order, so default(MessageType) is Error.
/// </summary>
internal enum MessageType { Error, Warning, Info }
namespace mnp3d
{
   internal struct IManip { }
}
namespace n
{
   internal struct __clr_placement_new_t { }
}
namespace o
{
   internal struct RenderModelMesh { }
}
internal struct TextMesh { }
internal struct TransformLambdaAfs { }
internal struct VectorLambdaAfm { }
internal struct VectorLambdaAfn { }
internal struct VectorLambdaAfo { }
internal struct VectorLambdaAfp { }
namespace Vive
{
   /// <summary>
   /// Nesting scopes fd, fe and ff under ac.__l7, so code must name them by that full path.
   /// </summary>
   internal struct ac
   {
      internal struct __l7 { internal struct fd { } internal struct fe { } internal struct ff { } }
   }
   internal struct ae { internal struct __l2 { internal struct amj { } } }
   internal struct ai { internal struct __l21 { internal struct gv { } } }
   internal struct AngularManipulator { }
   internal struct AnnotationCommandProcessor { }
   internal struct AnnotationIconContainer { internal struct AnnotationIconTool { } }
   internal struct AudioAnnotationManipulator { }
   internal struct AxisMoveManipulator { }
   internal struct AxisRotationManipulator { }
   internal struct BackTextureData { }
   internal struct BaseActivationControllerProcessor { }
   internal struct BaseCommandProcessor { }
   internal struct BaseControllerProcessor { }
   internal struct BaseSceneObjectMesh { }
   internal struct Block { }
   internal struct BorderData { }
   /// <summary>
   /// The single ulong gives room for 64 on/off flags, and copying the struct copies all of them at
   /// once.
   /// </summary>
   internal struct CommandBitSet { internal ulong bits; }
   internal struct CommandControllerProcessor { }
   internal struct CommandTool { }
   internal struct Controller { internal struct FixedRay { } }
   internal struct ControllerModeTool { }
   /// <summary>
   /// An enum with no members, like this one and the FloorMode and ControllerDataKind enums below,
   /// still has int underneath; its default is 0, which names no member, and any int can be cast to
   /// it.
   /// </summary>
   internal enum ControllerRole { }
   internal struct DynamicToolBoxData { }
   internal struct DynamicToolBoxDefData { }
   internal struct fa { }
   internal struct fc { }
   internal struct fk { }
   internal struct fy { }
   internal struct gd { }
   internal struct gi { }
   internal struct gj { }
   internal struct gk { }
   internal struct GlobalSettingsMap { internal struct GradientBlock { } internal struct TextData { } }
   internal struct go { }
   internal struct gp { }
   /// <summary>
   /// HAND_NO is pinned at -1, so HAND_LEFT and HAND_RIGHT follow as 0 and 1; default(Hand) is
   /// therefore HAND_LEFT, not HAND_NO.
   /// </summary>
   internal enum Hand { HAND_NO = -1, HAND_LEFT, HAND_RIGHT }
   internal struct ICommandProcessor { }
   internal struct IManipulator { }
   internal struct IMenuTool { }
   internal struct InnerPageData { }
   internal struct InteractiveMenu { internal struct GraphicData { } }
   internal struct ISelector { }
   internal struct ITransformController { }
   internal struct IValueManipulator { }
   internal struct IVisualElement { }
   internal struct IViveSystemData { internal struct ShowHideObjectParam { } }
   internal struct IVRSection { }
   internal struct LinearManipulator { }
   internal struct ListData { internal struct ListDataElement { } }
   internal struct ManipulatorCommandProcessor { }
   internal struct ManipulatorScene { internal struct Element { } internal struct ManipulatorListner { } }
   internal struct MeasureCommandProcessor { }
   internal struct MenuPage
   {
      internal struct Material { }
      internal struct PrivateData
      {
         internal struct DoubleClickHelper { }
         internal struct Floor { }
         internal struct IMenuActiveElement { }
         internal struct ListScrollActiveElement { }
         internal struct MenuData { internal struct ActivateData { } internal struct DragData { } }
         internal struct StringListData { }
      }
   }
   internal struct MenuPageData { internal struct Control { } }
   internal struct MenuToolControl { }
   internal struct MoveCommandProcessor { }
   internal struct NavigationCommandProcessor { }
   internal struct NavigationControllerProcessor { }
   internal struct PickUpCommandProcessor { }
   internal struct RadialManipulator { }
   internal struct SectionCommandProcessor { }
   internal struct Selector { }
   internal struct SelfTextureToolData { }
   internal struct SelObjTransformWrapper { internal struct Data { internal enum FloorMode { } } internal struct DeltaTransformData { } }
   internal struct SeparatorData { }
   internal struct ShowHideCommandProcessor { }
   internal struct StringListID { }
   internal struct StringListIDData { }
   internal struct TeleportCommandProcessor { }
   internal struct TextMaterial { }
   internal struct TexturedPlane { internal struct Mesh { } }
   internal struct texUVBox { }
   internal struct TitleData { }
   internal struct ToolData { }
   internal struct Transform { }
   internal struct TransformationCommandProcessor { }
   internal struct VisualObjectForArc { }
   internal struct VisualObjectForChessPlane { }
   internal struct VisualObjectForCircle { }
   internal struct VisualObjectForCommandIcon { }
   internal struct VisualObjectForCommandText { }
   internal struct VisualObjectForCone { }
   internal struct VisualObjectForDoubleSidePlane { }
   internal struct VisualObjectForLine { }
   internal struct VisualObjectForPlane { }
   internal struct VisualObjectForPoint { }
   internal struct VisualObjectForSelectionTetraPoint { }
   internal struct VisualObjectForViveControllers { }
   internal struct ViveMateSolver { internal struct Data { internal enum FloorMode { } } }
   internal struct ViveSystem
   {
      /// <summary>
      /// These nested names repeat those under MenuPage.PrivateData, yet each is its own type, so a
      /// pointer to one can't be passed where the other is expected.
      /// </summary>
      internal struct PrivateData
      {
         internal struct DoubleClickHelper { }
         internal struct Floor { }
         internal struct IMenuActiveElement { }
         internal struct ListScrollActiveElement { }
         internal struct MenuData { internal struct ActivateData { } internal struct DragData { } }
         internal struct StringListData { }
      }
   }
   internal struct VR_ControllerKeyProcessor
   {
      /// <summary>
      /// The values run 0 to 3 in declared order, so default(State) is RELEASED.
      /// </summary>
      internal enum State { RELEASED, JUST_PRESSED, PRESSED, JUST_RELEASED }
   }
   // The VR session: the document it shows, its mode, its controller commands and controllers.
   internal unsafe struct VR_Global
   {
      /// <summary>
      /// A raw pointer, not a managed reference, so the garbage collector neither tracks nor keeps
      /// alive what it points at; this field is why the struct has to be declared unsafe.
      /// </summary>
      internal CTfw32Doc* document;
      internal bool presentation;
      /// <summary>
      /// Held by value, so the flags sit inside VR_Global itself rather than behind another
      /// pointer.
      /// </summary>
      internal CommandBitSet commands;
      /// <summary>
      /// Structs default to sequential layout, so these two ints follow commands in declared order,
      /// left before right.
      /// </summary>
      internal int leftController, rightController;
   }
   internal struct VRAdvancedScene { }
   internal struct VRCommandImageData { }
   internal struct VRDocumentImageData { }
   internal struct VRGeneralImageData { }
   internal struct VRImageData { internal struct Key { } }
   internal struct VRMenuImageData { }
   internal struct VRSection { }
   internal struct VRSymbolsImageData { }
   internal struct VRSystemProfileItem
   {
      internal struct ControllerData { internal enum ControllerDataKind { } }
      /// <summary>
      /// This FloorMode and the ones under SelObjTransformWrapper.Data and ViveMateSolver.Data
      /// share a name but are three unrelated enum types; a value of one needs an explicit cast to
      /// become another.
      /// </summary>
      internal struct Data { internal enum FloorMode { } }
   }
   internal struct VRTextureSettingsBuilder { }
}
internal struct ViveControllerMeshes { internal struct MeshData { } }
/// <summary>
/// FrameRect and SnapData are named through VRRender, apart from the Eye nested in IVRRender.
/// </summary>
internal struct VRRender { internal struct FrameRect { } internal struct SnapData { } }
