/*
 * Provides a set of unsafe static helpers on Module1 that work on raw native pointers, in three
 * kinds. A few forward their pointers unchanged to the members par, paq, pap, pam, pal and pak and
 * return what those give back. Many Pass* methods hand back the very pointer they receive. The
 * rest answer queries about bodies, materials, meshes, face enumerators and the Vive visual object
 * kinds with fixed values, ignoring their arguments, and ExchangeMenuTool is the one method that
 * writes through a pointer. No fields or shared state are declared, so the methods can be called
 * in any order.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
/// <summary>
/// When this bool is marshalled to native code it travels as a single byte (1 for true, 0 for
/// false) rather than the default four-byte form; each bool-returning method in this class carries
/// the same attribute, so native callers can read every such answer the same way.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
TestParMatch(NativeStandardTypes.NativeObjectHandle* _Obj, Vive.IVisualElement** _Arg1)
{
 // The result is whatever par returns for the same two pointers; nothing is checked or converted
 // first, so a null _Obj or _Arg1 reaches par as is.
 return par(_Obj, _Arg1);
}
/// <summary>
/// Returns the handle pointer it was given, unchanged. Every Pass* method below, including the Copy
/// and Alias variants, does the same: none reads or duplicates the pointed-to data, so the result
/// refers to the caller's own object and ownership stays with whoever supplied it.
/// </summary>
internal static unsafe NativeStandardTypes.NativeObjectHandle*
PassObjectHandle(NativeStandardTypes.NativeObjectHandle* _Arg)
{
 return _Arg;
}
internal static unsafe NativeStandardTypes.NativeValueHandle*
PassValueHandle(NativeStandardTypes.NativeValueHandle* _Val)
{
 return _Val;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
TestValueHandle(NativeStandardTypes.NativeValueHandle* _Obj)
{
 // Forwards the value handle to paq and returns its answer unchanged; no null check happens here.
 return paq(_Obj);
}
/// <summary>
/// Returns the same address as PassValueHandle for the same input; no second handle is created, so
/// both results refer to one object.
/// </summary>
internal static unsafe NativeStandardTypes.NativeValueHandle*
PassValueHandleCopy(NativeStandardTypes.NativeValueHandle* _Arg)
{
 return _Arg;
}
internal static unsafe NativeSceneHandle*
PassSceneHandle(NativeSceneHandle* _Val)
{
 return _Val;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
TestSceneHandle(NativeSceneHandle* _Obj)
{
 // Forwards to pap and returns its answer unchanged; a null scene handle is passed on as is.
 return pap(_Obj);
}
internal static unsafe NativeSceneHandle*
PassSceneHandleCopy(NativeSceneHandle* _Arg)
{
 return _Arg;
}
internal static unsafe NativeStandardTypes.NativeBlock07Size24*
PassListHandle(NativeStandardTypes.NativeBlock07Size24* _Val)
{
 return _Val;
}
/// <summary>
/// Passes all four pointers straight to pam; _Arg1, ids and count arrive as pointers, so anything
/// written into them is written by pam, not here.
/// </summary>
internal static unsafe void
FillListStrings(NativeStandardTypes.NativeBlock07Size24* _Obj,sbyte** _Arg1,Vive.StringListID* ids,int* count)
{
pam(_Obj,_Arg1,ids,count);
}
internal static unsafe NativeStandardTypes.NativeBlock07Size24*
PassListHandleCopy(NativeStandardTypes.NativeBlock07Size24* _Arg)
{
 return _Arg;
}
internal static unsafe NativeStandardTypes.NativeBlock06Size24*
PassSetHandle(NativeStandardTypes.NativeBlock06Size24* _Val)
{
 return _Val;
}
/// <summary>
/// Same shape as FillListStrings but with three pointers, all handed to pal unchanged.
/// </summary>
internal static unsafe void
FillSetIds(NativeStandardTypes.NativeBlock06Size24* _Obj,Vive.StringListID* _Arg1,int* count)
{
pal(_Obj,_Arg1,count);
}
internal static unsafe NativeStandardTypes.NativeBlock06Size24*
PassSetHandleCopy(NativeStandardTypes.NativeBlock06Size24* _Arg)
{
 return _Arg;
}
internal static unsafe NativeStandardTypes.NativeBlock08Size16*
PassQueueHandle(NativeStandardTypes.NativeBlock08Size16* _Val)
{
 return _Val;
}
/// <summary>
/// Hands the queue pointer to pak and does nothing else before or after the call.
/// </summary>
internal static unsafe void
ClearQueue(NativeStandardTypes.NativeBlock08Size16* _Obj)
{
pak(_Obj);
}
internal static unsafe NativeStandardTypes.NativeBlock08Size16*
PassQueueHandleCopy(NativeStandardTypes.NativeBlock08Size16* _Arg)
{
 return _Arg;
}
internal static unsafe NativeStandardTypes.NativeTreeHandle*
PassTreeHandle(NativeStandardTypes.NativeTreeHandle* _Val)
{
 return _Val;
}
/// <summary>
/// Returns the pointer-to-pointer unchanged; the inner handle pointer is never read, so a null
/// outer or inner pointer comes back as it went in.
/// </summary>
internal static unsafe NativeStandardTypes.NativeMapHandle**
PassMapHandlePointer(NativeStandardTypes.NativeMapHandle** _Val)
{
 return _Val;
}
internal static unsafe NativeStandardTypes.NativeStringHandle**
PassStringHandlePointer(NativeStandardTypes.NativeStringHandle** _Val)
{
 return _Val;
}
internal static unsafe NativeStandardTypes.Opaque16BlockAO**
PassIteratorHandlePointer(NativeStandardTypes.Opaque16BlockAO** _Arg)
{
 return _Arg;
}
/// <summary>
/// Three levels of indirection are passed back untouched; no level is dereferenced, so null at any
/// level is fine here.
/// </summary>
internal static unsafe Vive.IMenuTool***
PassMenuToolPointer(Vive.IMenuTool*** _Arg)
{
 return _Arg;
}
internal static unsafe NativeStandardTypes.NativeStringHandle**
PassStringHandlePointerCopy(NativeStandardTypes.NativeStringHandle** _Arg)
{
 return _Arg;
}
internal static unsafe NativeStandardTypes.NativeMapHandle**
PassMapHandlePointerCopy(NativeStandardTypes.NativeMapHandle** _Arg)
{
 return _Arg;
}
internal static unsafe NativeStandardTypes.NativeCursorHandle**
PassCursorHandlePointer(NativeStandardTypes.NativeCursorHandle** _Arg)
{
 return _Arg;
}
internal static unsafe NativeStandardTypes.NativeBufferHandle*
PassBufferHandle(NativeStandardTypes.NativeBufferHandle* _Arg)
{
 return _Arg;
}
internal static unsafe NativeStandardTypes.NativeObjectHandle*
PassObjectHandleCopy(NativeStandardTypes.NativeObjectHandle* _Arg)
{
 return _Arg;
}
internal static unsafe NativeStandardTypes.NativeValueHandle*
PassValueHandleAlias(NativeStandardTypes.NativeValueHandle* _Arg)
{
 return _Arg;
}
internal static unsafe NativeSceneHandle*
PassSceneHandleAlias(NativeSceneHandle* _Arg)
{
 return _Arg;
}
internal static unsafe NativeStandardTypes.NativeBlock07Size24*
PassListHandleAlias(NativeStandardTypes.NativeBlock07Size24* _Arg)
{
 return _Arg;
}
internal static unsafe NativeStandardTypes.NativeBlock06Size24*
PassSetHandleAlias(NativeStandardTypes.NativeBlock06Size24* _Arg)
{
 return _Arg;
}
internal static unsafe NativeStandardTypes.NativeBlock08Size16*
PassQueueHandleAlias(NativeStandardTypes.NativeBlock08Size16* _Arg)
{
 return _Arg;
}
internal static unsafe NativeStandardTypes.NativeRangeHandle*
PassRangeHandle(NativeStandardTypes.NativeRangeHandle* _Val)
{
 return _Val;
}
internal static unsafe NativeStandardTypes.NativeVectorHandle*
PassVectorHandle(NativeStandardTypes.NativeVectorHandle* _Val)
{
 return _Val;
}

internal static unsafe NativeStandardTypes.NativeFunctionHandle*
PassFunctionHandle(NativeStandardTypes.NativeFunctionHandle* _Arg)
{
 return _Arg;
}
/// <summary>
/// Replaces the IMenuTool pointer stored at _Val with the one stored at _New_val and returns the
/// pointer that was there before. Both arguments are dereferenced, so neither may be null. Example:
/// if *_Val holds tool A and *_New_val holds B, afterwards *_Val holds B, *_New_val still holds B,
/// and the call returns A.
/// </summary>
internal static unsafe Vive.IMenuTool*
ExchangeMenuTool(Vive.IMenuTool** _Val,void** _New_val)
{
Vive.IMenuTool* result;
// The old pointer must be read before the store below; doing the store first would make the method
// return the new pointer instead of the previous one.
Vive.IMenuTool* previous = *(_Val);
*(_Val)=(Vive.IMenuTool*)*(_New_val);
 result=previous;
 return result;
}

/// <summary>
/// Has an empty body, so calling it has no effect; NoOpB through NoOpE below are the same.
/// </summary>
internal static void
NoOpA()
{
}

internal static void
NoOpB()
{
}

internal static void
NoOpC()
{
}

internal static void
NoOpD()
{
}

internal static void
NoOpE()
{
}
/// <summary>
/// Returns true for any visualObject, null included, because the pointer is never read.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
IsVisualObjectVisible(TFlex.Scene.IVisualObject* visualObject)
{
bool result=true;
 return result;
}
/// <summary>
/// Returns null for every body; a caller that goes on to use the mesh has to handle a null result.
/// NullBodyFaceEnumerator below does the same for face enumerators.
/// </summary>
internal static unsafe TFlex.Scene.IMesh*
NullBodyMesh(TFlex.Scene.IBody* body)
{
TFlex.Scene.IMesh* result=null;
 return result;
}
internal static unsafe TFlex.Scene.IMaterialFaceEnumerator*
NullBodyFaceEnumerator(TFlex.Scene.IBody* body)
{
TFlex.Scene.IMaterialFaceEnumerator* result=null;
 return result;
}
/// <summary>
/// Excluded is always false and IsBodyIncluded is always true, so the two queries never contradict
/// each other for any body.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
IsBodyExcluded(TFlex.Scene.IBody* body)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
IsBodyIncluded(TFlex.Scene.IBody* body)
{
bool result=true;
 return result;
}
/// <summary>
/// Shaded true, transparent false and pickable true are constants; the body pointer is not
/// dereferenced by any of these three.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
IsBodyShaded(TFlex.Scene.IBody* body)
{
bool result=true;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
IsBodyTransparent(TFlex.Scene.IBody* body)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
IsBodyPickable(TFlex.Scene.IBody* body)
{
bool result=true;
 return result;
}
/// <summary>
/// default of an enum is its zero value, so this returns whichever TextureMappingType member has
/// underlying value 0, for every material.
/// </summary>
internal static unsafe TFlex.Scene.TextureMappingType
GetMaterialMapping(TFlex.Scene.IMaterial* material)
{
TFlex.Scene.TextureMappingType result=default(TFlex.Scene.TextureMappingType);
 return result;
}
/// <summary>
/// The material flags are fixed: not textured, not bumped, not reflective, but opaque, whatever
/// material is passed.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
IsMaterialTextured(TFlex.Scene.IMaterial* material)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
IsMaterialBumped(TFlex.Scene.IMaterial* material)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
IsMaterialReflective(TFlex.Scene.IMaterial* material)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
IsMaterialOpaque(TFlex.Scene.IMaterial* material)
{
bool result=true;
 return result;
}
/// <summary>
/// Layer 0 is returned for every material.
/// </summary>
internal static unsafe int
GetMaterialLayer(TFlex.Scene.IMaterial* material)
{
int result=0;
 return result;
}
/// <summary>
/// Scale is 1f, so anything multiplied by it stays unchanged.
/// </summary>
internal static unsafe float
GetMaterialScale(TFlex.Scene.IMaterial* material)
{
float result=1f;
 return result;
}
/// <summary>
/// Like GetMaterialMapping, this yields the MaterialType member whose underlying value is 0.
/// </summary>
internal static unsafe TFlex.Scene.IMaterial.MaterialType
GetMaterialType(TFlex.Scene.IMaterial* material)
{
TFlex.Scene.IMaterial.MaterialType result=default(TFlex.Scene.IMaterial.MaterialType);
 return result;
}

/// <summary>
/// Leaves the parameters as they are: this body is empty, and so are the next three Reset methods,
/// so the pointed-to structures keep whatever values they had.
/// </summary>
internal static unsafe void
ResetCarPaintParams(TFlex.Material.MetallicCarPaintMaterialParams* parameters)
{
}

internal static unsafe void
ResetParametersSupplier(tfeval.ParametersSupplier* supplier)
{
}

internal static unsafe void
ResetWovenClothParams(TFlex.Material.WovenClothMaterialParams* parameters)
{
}

internal static unsafe void
ResetTypedMaterialParams(TFlex.Material.TypedMaterialParams* parameters)
{
}
/// <summary>
/// Reports position 0 for every enumerator.
/// </summary>
internal static unsafe ulong
GetFaceEnumeratorPosition(TFlex.Scene.IMaterialFaceEnumerator* enumerator)
{
ulong result=0UL;
 return result;
}
/// <summary>
/// Always false, so a loop of the form while (AdvanceFaceEnumerator(e, args)) runs its body zero
/// times; the arguments pack is not touched.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
AdvanceFaceEnumerator(TFlex.Scene.IMaterialFaceEnumerator* enumerator,NativeStandardTypes.NativeArgumentPack* arguments)
{
bool result=false;
 return result;
}

/// <summary>
/// Empty body: outPoints is left exactly as the caller passed it, so no points are added and any
/// already there remain.
/// </summary>
internal static unsafe void
FillOutlinePoints(TFlex.Scene.IMaterialFaceEnumerator* enumerator,NativeStandardTypes.NativePointBuffer* outPoints)
{
}

/// <summary>
/// Reports 0 vertices copied and writes nothing into vertices regardless of count; with
/// GetVisualMeshVertexCount also returning 0, a caller that sizes its buffer from the count and
/// then copies sees a consistent empty mesh.
/// </summary>
internal static unsafe uint
CopyVisualMeshVertices(TFlex.Scene.IVisualMesh* mesh,TransformMath.Vector3* vertices,uint count)
{
uint result=0U;
 return result;
}

internal static unsafe uint
GetVisualMeshVertexCount(TFlex.Scene.IVisualMesh* mesh)
{
uint result=0U;
 return result;
}

/// <summary>
/// Returns a null data pointer; GetMeshIndexCount below reports 0 indices, so together they
/// describe a mesh with nothing in it.
/// </summary>
internal static unsafe void*
GetMeshData(TFlex.Scene.IMesh* mesh)
{
void* result=null;
 return result;
}

internal static unsafe uint
GetMeshIndexCount(TFlex.Scene.IMesh* mesh)
{
uint result=0U;
 return result;
}
/// <summary>
/// Base meshes are reported as neither hidden nor selected.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
BaseMeshIsHidden(Vive.BaseSceneObjectMesh* mesh)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
BaseMeshIsSelected(Vive.BaseSceneObjectMesh* mesh)
{
bool result=false;
 return result;
}
/// <summary>
/// The query sets for each visual object kind from here through the arc follow one pattern: visible
/// and drawn are true, locked and selectable are false, the image is null, and the primitive is
/// fixed per kind (Mesh for these controller objects). None reads its visualObject argument.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ViveObjectIsVisible(Vive.VisualObjectForViveControllers* visualObject)
{
bool result=true;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ViveObjectIsLocked(Vive.VisualObjectForViveControllers* visualObject)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ViveObjectIsSelectable(Vive.VisualObjectForViveControllers* visualObject)
{
bool result=false;
 return result;
}
internal static unsafe TFlex.Scene.IImageData*
GetViveObjectImage(Vive.VisualObjectForViveControllers* visualObject)
{
TFlex.Scene.IImageData* result=null;
 return result;
}
internal static unsafe TFGE.PrimitiveType
GetViveObjectPrimitive(Vive.VisualObjectForViveControllers* visualObject)
{
TFGE.PrimitiveType result=TFGE.PrimitiveType.Mesh;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ViveObjectIsDrawn(Vive.VisualObjectForViveControllers* visualObject)
{
bool result=true;
 return result;
}

/// <summary>
/// Empty body, as are the next three Reset methods; the mesh, visual object and part are not
/// modified.
/// </summary>
internal static unsafe void
ResetBaseSceneMesh(Vive.BaseSceneObjectMesh* mesh)
{
}

internal static unsafe void
ResetVisualObject(TFlex.Scene.IVisualObject* visualObject)
{
}

internal static unsafe void
ResetVisualMesh(TFlex.Scene.IVisualMesh* mesh)
{
}

internal static unsafe void
ResetVisualPart(TFlex.Scene.IVisualObjectPart* part)
{
}
/// <summary>
/// Points use the shared pattern with primitive Point.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
PointIsVisible(Vive.VisualObjectForPoint* visualObject)
{
bool result=true;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
PointIsLocked(Vive.VisualObjectForPoint* visualObject)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
PointIsSelectable(Vive.VisualObjectForPoint* visualObject)
{
bool result=false;
 return result;
}
internal static unsafe TFlex.Scene.IImageData*
GetPointImage(Vive.VisualObjectForPoint* visualObject)
{
TFlex.Scene.IImageData* result=null;
 return result;
}
internal static unsafe TFGE.PrimitiveType
GetPointPrimitive(Vive.VisualObjectForPoint* visualObject)
{
TFGE.PrimitiveType result=TFGE.PrimitiveType.Point;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
PointIsDrawn(Vive.VisualObjectForPoint* visualObject)
{
bool result=true;
 return result;
}
/// <summary>
/// Point size and segment count are both fixed at 1U for every point.
/// </summary>
internal static unsafe uint
GetPointSize(Vive.VisualObjectForPoint* visualObject)
{
uint result=1U;
 return result;
}
internal static unsafe uint
GetPointSegmentCount(Vive.VisualObjectForPoint* visualObject)
{
uint result=1U;
 return result;
}
/// <summary>
/// Command text follows the shared pattern with primitive Mesh.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
CommandTextIsVisible(Vive.VisualObjectForCommandText* visualObject)
{
bool result=true;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
CommandTextIsLocked(Vive.VisualObjectForCommandText* visualObject)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
CommandTextIsSelectable(Vive.VisualObjectForCommandText* visualObject)
{
bool result=false;
 return result;
}
internal static unsafe TFlex.Scene.IImageData*
GetCommandTextImage(Vive.VisualObjectForCommandText* visualObject)
{
TFlex.Scene.IImageData* result=null;
 return result;
}
internal static unsafe TFGE.PrimitiveType
GetCommandTextPrimitive(Vive.VisualObjectForCommandText* visualObject)
{
TFGE.PrimitiveType result=TFGE.PrimitiveType.Mesh;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
CommandTextIsDrawn(Vive.VisualObjectForCommandText* visualObject)
{
bool result=true;
 return result;
}
/// <summary>
/// Command icons answer exactly like command text, primitive Mesh included.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
CommandIconIsVisible(Vive.VisualObjectForCommandIcon* visualObject)
{
bool result=true;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
CommandIconIsLocked(Vive.VisualObjectForCommandIcon* visualObject)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
CommandIconIsSelectable(Vive.VisualObjectForCommandIcon* visualObject)
{
bool result=false;
 return result;
}
internal static unsafe TFlex.Scene.IImageData*
GetCommandIconImage(Vive.VisualObjectForCommandIcon* visualObject)
{
TFlex.Scene.IImageData* result=null;
 return result;
}
internal static unsafe TFGE.PrimitiveType
GetCommandIconPrimitive(Vive.VisualObjectForCommandIcon* visualObject)
{
TFGE.PrimitiveType result=TFGE.PrimitiveType.Mesh;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
CommandIconIsDrawn(Vive.VisualObjectForCommandIcon* visualObject)
{
bool result=true;
 return result;
}
/// <summary>
/// Lines follow the shared pattern with primitive Line.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
LineIsVisible(Vive.VisualObjectForLine* visualObject)
{
bool result=true;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
LineIsLocked(Vive.VisualObjectForLine* visualObject)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
LineIsSelectable(Vive.VisualObjectForLine* visualObject)
{
bool result=false;
 return result;
}
internal static unsafe TFlex.Scene.IImageData*
GetLineImage(Vive.VisualObjectForLine* visualObject)
{
TFlex.Scene.IImageData* result=null;
 return result;
}
internal static unsafe TFGE.PrimitiveType
GetLinePrimitive(Vive.VisualObjectForLine* visualObject)
{
TFGE.PrimitiveType result=TFGE.PrimitiveType.Line;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
LineIsDrawn(Vive.VisualObjectForLine* visualObject)
{
bool result=true;
 return result;
}
/// <summary>
/// Two vertices and two indices, so the indices form a single pair over the two vertices.
/// </summary>
internal static unsafe uint
GetLineVertexCount(Vive.VisualObjectForLine* visualObject)
{
uint result=2U;
 return result;
}
internal static unsafe uint
GetLineIndexCount(Vive.VisualObjectForLine* visualObject)
{
uint result=2U;
 return result;
}
/// <summary>
/// Planes follow the shared pattern with primitive Mesh.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
PlaneIsVisible(Vive.VisualObjectForPlane* visualObject)
{
bool result=true;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
PlaneIsLocked(Vive.VisualObjectForPlane* visualObject)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
PlaneIsSelectable(Vive.VisualObjectForPlane* visualObject)
{
bool result=false;
 return result;
}
internal static unsafe TFlex.Scene.IImageData*
GetPlaneImage(Vive.VisualObjectForPlane* visualObject)
{
TFlex.Scene.IImageData* result=null;
 return result;
}
internal static unsafe TFGE.PrimitiveType
GetPlanePrimitive(Vive.VisualObjectForPlane* visualObject)
{
TFGE.PrimitiveType result=TFGE.PrimitiveType.Mesh;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
PlaneIsDrawn(Vive.VisualObjectForPlane* visualObject)
{
bool result=true;
 return result;
}
/// <summary>
/// Four vertices and six indices; since 6 exceeds 4, at least two vertices are referenced more than
/// once.
/// </summary>
internal static unsafe uint
GetPlaneVertexCount(Vive.VisualObjectForPlane* visualObject)
{
uint result=4U;
 return result;
}
internal static unsafe uint
GetPlaneIndexCount(Vive.VisualObjectForPlane* visualObject)
{
uint result=6U;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
DoubleSidePlaneIsVisible(Vive.VisualObjectForDoubleSidePlane* visualObject)
{
bool result=true;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
DoubleSidePlaneIsLocked(Vive.VisualObjectForDoubleSidePlane* visualObject)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
DoubleSidePlaneIsSelectable(Vive.VisualObjectForDoubleSidePlane* visualObject)
{
bool result=false;
 return result;
}
internal static unsafe TFlex.Scene.IImageData*
GetDoubleSidePlaneImage(Vive.VisualObjectForDoubleSidePlane* visualObject)
{
TFlex.Scene.IImageData* result=null;
 return result;
}
internal static unsafe TFGE.PrimitiveType
GetDoubleSidePlanePrimitive(Vive.VisualObjectForDoubleSidePlane* visualObject)
{
TFGE.PrimitiveType result=TFGE.PrimitiveType.Mesh;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
DoubleSidePlaneIsDrawn(Vive.VisualObjectForDoubleSidePlane* visualObject)
{
bool result=true;
 return result;
}
/// <summary>
/// The double-sided plane reports the same 4 vertices as the single-sided plane.
/// </summary>
internal static unsafe uint
GetDoubleSidePlaneVertexCount(Vive.VisualObjectForDoubleSidePlane* visualObject)
{
uint result=4U;
 return result;
}
/// <summary>
/// 12U / 2U is integer division done at compile time and gives 6, the same index count as the
/// single-sided plane.
/// </summary>
internal static unsafe uint
GetDoubleSidePlaneIndexCount(Vive.VisualObjectForDoubleSidePlane* visualObject)
{
uint result=12U / 2U;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ChessPlaneIsVisible(Vive.VisualObjectForChessPlane* visualObject)
{
bool result=true;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ChessPlaneIsLocked(Vive.VisualObjectForChessPlane* visualObject)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ChessPlaneIsSelectable(Vive.VisualObjectForChessPlane* visualObject)
{
bool result=false;
 return result;
}
internal static unsafe TFlex.Scene.IImageData*
GetChessPlaneImage(Vive.VisualObjectForChessPlane* visualObject)
{
TFlex.Scene.IImageData* result=null;
 return result;
}
internal static unsafe TFGE.PrimitiveType
GetChessPlanePrimitive(Vive.VisualObjectForChessPlane* visualObject)
{
TFGE.PrimitiveType result=TFGE.PrimitiveType.Mesh;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ChessPlaneIsDrawn(Vive.VisualObjectForChessPlane* visualObject)
{
bool result=true;
 return result;
}
/// <summary>
/// The chess plane reports the same counts as the plane: 4 vertices and 6 indices.
/// </summary>
internal static unsafe uint
GetChessPlaneVertexCount(Vive.VisualObjectForChessPlane* visualObject)
{
uint result=4U;
 return result;
}
internal static unsafe uint
GetChessPlaneIndexCount(Vive.VisualObjectForChessPlane* visualObject)
{
uint result=6U;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
SelectionTetraPointIsVisible(Vive.VisualObjectForSelectionTetraPoint* visualObject)
{
bool result=true;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
SelectionTetraPointIsLocked(Vive.VisualObjectForSelectionTetraPoint* visualObject)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
SelectionTetraPointIsSelectable(Vive.VisualObjectForSelectionTetraPoint* visualObject)
{
bool result=false;
 return result;
}
internal static unsafe TFlex.Scene.IImageData*
GetSelectionTetraPointImage(Vive.VisualObjectForSelectionTetraPoint* visualObject)
{
TFlex.Scene.IImageData* result=null;
 return result;
}
internal static unsafe TFGE.PrimitiveType
GetSelectionTetraPointPrimitive(Vive.VisualObjectForSelectionTetraPoint* visualObject)
{
TFGE.PrimitiveType result=TFGE.PrimitiveType.Mesh;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
SelectionTetraPointIsDrawn(Vive.VisualObjectForSelectionTetraPoint* visualObject)
{
bool result=true;
 return result;
}
/// <summary>
/// Six vertices for the selection tetra point.
/// </summary>
internal static unsafe uint
GetSelectionTetraPointVertexCount(Vive.VisualObjectForSelectionTetraPoint* visualObject)
{
uint result=6U;
 return result;
}
/// <summary>
/// 4U * 6U = 24 indices, four times the plane's 6, which averages 24 / 6 = 4 references per vertex.
/// </summary>
internal static unsafe uint
GetSelectionTetraPointIndexCount(Vive.VisualObjectForSelectionTetraPoint* visualObject)
{
uint result=4U * 6U;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
CircleIsVisible(Vive.VisualObjectForCircle* visualObject)
{
bool result=true;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
CircleIsLocked(Vive.VisualObjectForCircle* visualObject)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
CircleIsSelectable(Vive.VisualObjectForCircle* visualObject)
{
bool result=false;
 return result;
}
/// <summary>
/// Returns the pointer produced by GetEmptyBoundingBox, cast to AABoundingBox*; GetConeBoundingBox
/// does the same, and neither reads the visual object, so nothing in the box comes from the
/// circle's geometry.
/// </summary>
internal static unsafe TransformMath.AABoundingBox*
GetCircleBoundingBox(Vive.VisualObjectForCircle* visualObject)
{
TransformMath.AABoundingBox* result=(TransformMath.AABoundingBox*)GetEmptyBoundingBox();
 return result;
}
internal static unsafe TFlex.Scene.IImageData*
GetCircleImage(Vive.VisualObjectForCircle* visualObject)
{
TFlex.Scene.IImageData* result=null;
 return result;
}
internal static unsafe TFGE.PrimitiveType
GetCirclePrimitive(Vive.VisualObjectForCircle* visualObject)
{
TFGE.PrimitiveType result=TFGE.PrimitiveType.Line;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
CircleIsDrawn(Vive.VisualObjectForCircle* visualObject)
{
bool result=true;
 return result;
}
/// <summary>
/// Cones follow the shared pattern with primitive Mesh.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ConeIsVisible(Vive.VisualObjectForCone* visualObject)
{
bool result=true;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ConeIsLocked(Vive.VisualObjectForCone* visualObject)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ConeIsSelectable(Vive.VisualObjectForCone* visualObject)
{
bool result=false;
 return result;
}
internal static unsafe TransformMath.AABoundingBox*
GetConeBoundingBox(Vive.VisualObjectForCone* visualObject)
{
TransformMath.AABoundingBox* result=(TransformMath.AABoundingBox*)GetEmptyBoundingBox();
 return result;
}
internal static unsafe TFlex.Scene.IImageData*
GetConeImage(Vive.VisualObjectForCone* visualObject)
{
TFlex.Scene.IImageData* result=null;
 return result;
}
internal static unsafe TFGE.PrimitiveType
GetConePrimitive(Vive.VisualObjectForCone* visualObject)
{
TFGE.PrimitiveType result=TFGE.PrimitiveType.Mesh;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ConeIsDrawn(Vive.VisualObjectForCone* visualObject)
{
bool result=true;
 return result;
}
/// <summary>
/// Arcs follow the shared pattern with primitive Line.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ArcIsVisible(Vive.VisualObjectForArc* visualObject)
{
bool result=true;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ArcIsLocked(Vive.VisualObjectForArc* visualObject)
{
bool result=false;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ArcIsSelectable(Vive.VisualObjectForArc* visualObject)
{
bool result=false;
 return result;
}
internal static unsafe TFlex.Scene.IImageData*
GetArcImage(Vive.VisualObjectForArc* visualObject)
{
TFlex.Scene.IImageData* result=null;
 return result;
}
internal static unsafe TFGE.PrimitiveType
GetArcPrimitive(Vive.VisualObjectForArc* visualObject)
{
TFGE.PrimitiveType result=TFGE.PrimitiveType.Line;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
ArcIsDrawn(Vive.VisualObjectForArc* visualObject)
{
bool result=true;
 return result;
}
internal static unsafe uint
GetArcVertexCount(Vive.VisualObjectForArc* visualObject)
{
// 30U + 2U = 32 vertices.
uint result=30U + 2U;
 return result;
}
internal static unsafe uint
GetArcIndexCount(Vive.VisualObjectForArc* visualObject)
{
// (30U + 1U) * 2U = 31 * 2 = 62 indices. Among 32 vertices there are 31 consecutive neighbour
// pairs, so this count matches one index pair for each of them.
uint result=(30U + 1U) * 2U;
 return result;
}
/// <summary>
/// Text materials report opacity, shininess and bump strength of 0f and scale 1f, for any material
/// pointer.
/// </summary>
internal static unsafe float
GetTextMaterialOpacity(Vive.TextMaterial* material)
{
float result=0f;
 return result;
}
internal static unsafe float
GetTextMaterialShininess(Vive.TextMaterial* material)
{
float result=0f;
 return result;
}
internal static unsafe float
GetTextMaterialBumpStrength(Vive.TextMaterial* material)
{
float result=0f;
 return result;
}
internal static unsafe float
GetTextMaterialScale(Vive.TextMaterial* material)
{
float result=1f;
 return result;
}
/// <summary>
/// No image for any text material.
/// </summary>
internal static unsafe TFlex.Scene.IImageData*
GetTextMaterialImage(Vive.TextMaterial* material)
{
TFlex.Scene.IImageData* result=null;
 return result;
}
/// <summary>
/// default(BumpType) is the member whose underlying value is 0.
/// </summary>
internal static unsafe TFlex.Scene.IMaterial.BumpType
GetTextMaterialBumpType(Vive.TextMaterial* material)
{
TFlex.Scene.IMaterial.BumpType result=default(TFlex.Scene.IMaterial.BumpType);
 return result;
}
internal static unsafe TFlex.Scene.TextureMappingType
GetTextMaterialMapping(Vive.TextMaterial* material)
{
// Uses the named member First1 explicitly, unlike GetMaterialMapping, which returns the enum's
// zero value, so the two mapping queries need not give the same result.
TFlex.Scene.TextureMappingType result=TFlex.Scene.TextureMappingType.First1;
 return result;
}
/// <summary>
/// Every textured plane reports id 0 and TypeBody.Unknown.
/// </summary>
internal static unsafe ulong
GetTexturedPlaneId(Vive.TexturedPlane* plane)
{
ulong result=0UL;
 return result;
}
internal static unsafe TFlex.Scene.TypeBody
GetTexturedPlaneTypeBody(Vive.TexturedPlane* plane)
{
TFlex.Scene.TypeBody result=TFlex.Scene.TypeBody.Unknown;
 return result;
}
/// <summary>
/// Returns a null material; the IMaterial queries above accept that, because none of them reads its
/// argument.
/// </summary>
internal static unsafe TFlex.Scene.IMaterial*
GetTexturedPlaneMaterial(Vive.TexturedPlane* plane)
{
TFlex.Scene.IMaterial* result=null;
 return result;
}
/// <summary>
/// Style is fixed at Image for every textured plane.
/// </summary>
internal static unsafe TFlex.Scene.StyleType
GetTexturedPlaneStyle(Vive.TexturedPlane* plane)
{
TFlex.Scene.StyleType result=TFlex.Scene.StyleType.Image;
 return result;
}
/// <summary>
/// Textured planes are always reported visible and drawn.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
TexturedPlaneIsVisible(Vive.TexturedPlane* plane)
{
bool result=true;
 return result;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool
TexturedPlaneIsDrawn(Vive.TexturedPlane* plane)
{
bool result=true;
 return result;
}
}
