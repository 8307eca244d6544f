/*
 * Small helpers for a VR command layer built on raw pointers. The min/max selectors compare the
 * pointed-to values and return one of the two pointers. The vector, quaternion and matrix helpers
 * wrap math routines and return the destination pointer so calls can be nested. A 64-bit word
 * stands for a set of commands, with one bit per command value. The remaining methods give each
 * command or controller processor a fixed priority or flag answer, or reinterpret opaque native
 * blocks and forward them to reset, assign, construct and move routines. SyncDefaultState is the
 * one method that writes static state, copying sourceValue into bzh.
 */
using System;

using TFlex;
using TFlex.Model;
using TFlex.Model.Model2D;
using TFlex.Model.Model3D;
internal unsafe partial class Module1
{
	/// <summary>
	/// The right pointer is chosen only when the left value is strictly greater, so a tie returns
	/// _Left; e.g. 5 vs 5 gives _Left, and 7 vs 3 gives _Right.
	/// </summary>
	internal static ulong* SelectLesserU64(ulong* _Left, ulong* _Right)
	{
		return (*((ulong*)_Left) > *((ulong*)_Right) ? _Right : _Left);
	}
	/// <summary>
	/// Length is the square root of the vector's dot product with itself, and the vector is scaled
	/// by its reciprocal; e.g. (3,4,0) gives dot 25, length 5, factor 0.2 and (0.6,0.8,0).
	/// </summary>
	internal static TransformMath.Vector3* NormalizeVector3(TransformMath.Vector3* a)
	{
		TransformMath.Vector3* b;
		float mag = Vector3Dot(a, a);
		var d = sqrtf(mag);
		var c = d;
		// For zero length, or a NaN length where the comparison is false, the input pointer is
		// returned unscaled, so 1/c is never applied to a zero divisor.
		if (c > 0.0) b = Vector3Scale(a, (float)(1.0 / c));
		else b = a;
		return b;
	}
	internal static TransformMath.Quaternion* SetQuaternionFromVector(TransformMath.Quaternion* b, TransformMath.Vector3* v, float a)
	{
		QuaternionFromAxisAngle(b, v, a);
		return b;
	}
	/// <summary>
	/// Mirrors NormalizeVector3 but always scales: the length is the square root of the self dot
	/// product, a is passed to QuaternionScale with its reciprocal, and the same pointer a is
	/// returned; e.g. (0,0,0,2) gives dot 4, length 2, factor 0.5.
	/// </summary>
	internal static TransformMath.Quaternion* NormalizeQuaternion(TransformMath.Quaternion* a)
	{
		TransformMath.Quaternion* b;
		float mag = QuaternionDot(a, a);
		var d = sqrtf(mag);
		var c = d;
		QuaternionScale(a, (float)(1.0 / c));
		b = a;
		return b;
	}
	/// <summary>
	/// Fills the diagonal with 1 through Matrix3SetDiagonal and returns the same matrix pointer, so
	/// it can feed straight into another call.
	/// </summary>
	internal static TransformMath.Matrix3* SetIdentityMatrix3(TransformMath.Matrix3* a)
	{
		Matrix3SetDiagonal(a, 1f);
		return a;
	}
	internal static TransformMath.Matrix3* SetMatrix3Rotation(TransformMath.Matrix3* a, TransformMath.Quaternion* q)
	{
		Matrix3FromQuaternion(a, q);
		return a;
	}
	/// <summary>
	/// The destination a comes first and m1, m2 are passed on in that order, since matrix products
	/// depend on operand order.
	/// </summary>
	internal static TransformMath.Matrix3* MultiplyMatrix3(TransformMath.Matrix3* a, TransformMath.Matrix3* m1, TransformMath.Matrix3* m2)
	{
		Matrix3Multiply(a, m1, m2);
		return a;
	}
	internal static TransformMath.Matrix4* SetIdentityMatrix4(TransformMath.Matrix4* a)
	{
		Matrix4SetDiagonal(a, 1f);
		return a;
	}
	internal static TransformMath.Matrix4* MultiplyMatrix4(TransformMath.Matrix4* a, TransformMath.Matrix4* m1, TransformMath.Matrix4* m2)
	{
		Matrix4Multiply(a, m1, m2);
		return a;
	}
	internal static void ReleaseRefCountBase(NativeStandardTypes._Ref_count_base* a)
	{
	}
	/// <summary>
	/// Same tie rule as SelectLesserU64: _Right wins only when strictly smaller, so equal values
	/// return _Left.
	/// </summary>
	internal static uint* SelectLesserUInt32Ptr(uint* _Left, uint* _Right)
	{
		uint* b;
		if (*_Right < *_Left) b = _Right;
		else b = _Left;
		return b;
	}
	/// <summary>
	/// Passes the stream base to oct with two fixed constants and returns the same pointer, so it
	/// can be used in stream-manipulator style.
	/// </summary>
	internal static NativeStandardTypes.ios_base* SetIosSpaceFlags(NativeStandardTypes.ios_base* _Iosbase)
	{
		oct(_Iosbase, 8192, 12288);
		return _Iosbase;
	}
	/// <summary>
	/// _Right is chosen only when strictly greater, so a tie returns _Left, as in the lesser
	/// variants.
	/// </summary>
	internal static ulong* SelectGreaterU64(ulong* _Left, ulong* _Right)
	{
		ulong* b;
		if (*((ulong*)_Left) < *((ulong*)_Right)) b = _Right;
		else b = _Left;
		return b;
	}
	/// <summary>
	/// The set is read as one 64-bit word whose bit index is the command's numeric value; e.g.
	/// command 2 tests mask 4. Negative commands always give false. C# masks a ulong shift count to
	/// six bits, so a value of 64 or more would test bit value mod 64.
	/// </summary>
	internal static bool IsCommandSet(Vive.CommandBitSet* a, Vive.Command c)
	{
		bool b;
		if ((int)(c) >= 0) b = (((*((ulong*)a) & (1ul << (int)(c)))) != 0);
		else b = false;
		return b;
	}
	/// <summary>
	/// Sets or clears the command's bit in place; negative commands leave the word unchanged. The
	/// same six-bit shift rule as IsCommandSet applies.
	/// </summary>
	internal static void SetCommandBit(Vive.CommandBitSet* a, Vive.Command c, bool on)
	{
		if ((int)(c) >= 0)
		{
			if (on) (*((ulong*)a)) |= (1ul << (int)(c));
			else (*((ulong*)a)) &= ~(1ul << (int)(c));
		}
	}
	/// <summary>
	/// Each Reset helper reinterprets its block pointer as another native type and hands it to one
	/// routine; none reads the block itself.
	/// </summary>
	internal static void ResetEc(NativeStandardTypes.Opaque64BlockK* a)
	{
		jkq((NativeStandardTypes.lj*)a);
	}
	internal static void ResetShowHideParam(Vive.IViveSystemData.ShowHideObjectParam* a)
	{
		ocu((NativeStandardTypes.ed*)a);
	}
	internal static void OnCommandTimed(Vive.ICommandProcessor* a, int controllerIndex, float secDuration)
	{
	}
	internal static bool IsCommandPending(Vive.ICommandProcessor* a)
	{
		return false;
	}
	internal static void ProcessControllerCommand(Vive.ICommandProcessor* a, Vive.IViveSystemData* viveSystemData, int controllerIndex, TransformMath.Matrix4* controllerM, Vive.VRAdvancedScene* scene, int* options)
	{
	}
	internal static Vive.ISelector* GetSelector(Vive.ICommandProcessor* a)
	{
		return null;
	}
	internal static void SetCommandMode(Vive.ICommandProcessor* a, int mode)
	{
	}
	internal static int GetCommandPriority(Vive.ICommandProcessor* a)
	{
		return 0;
	}
	internal static void OnCommandStart(Vive.ICommandProcessor* a)
	{
	}
	internal static void OnCommandEnd(Vive.ICommandProcessor* a)
	{
	}
	internal static TransformMath.SSE.Vector3d* InitVector3d(TransformMath.SSE.Vector3d* a, TransformMath.SSE.Vector3d.InitiaizeType type)
	{
		return a;
	}
	internal static void OnIdleTick()
	{
	}
	internal static void OnSceneReset()
	{
	}
	internal static void OnLoadComplete()
	{
	}
	internal static void OnUnloadStart()
	{
	}
	internal static void OnShutdownHook()
	{
	}
	/// <summary>
	/// Overwrites the first eight bytes of the ID with the raw value and returns the ID pointer.
	/// </summary>
	internal static TFObjectID* SetObjectIdValue(TFObjectID* a, ulong value)
	{
		*((ulong*)a) = value;
		return a;
	}
	/// <summary>
	/// Copies the static sourceValue into the static bzh; whatever reads bzh sees the new value
	/// only after this runs.
	/// </summary>
	internal static void SyncDefaultState()
	{
		bzh = sourceValue;
	}
	/// <summary>
	/// Reinterprets the handle as NativeHandle8D and passes it to DestroyEwObject.
	/// </summary>
	internal static void ResetEi(NativeHandle8I* a)
	{
		DestroyEwObject((NativeHandle8D*)a);
	}
	internal static bool IsWeakAlive(Life.WeakReference* a)
	{
		return false;
	}
	internal static void ReleaseWeakReference(Life.WeakReference* a)
	{
	}
	/// <summary>
	/// Returns exactly the pointer produced by oqe.
	/// </summary>
	internal static CTFCom_Is3D* CreateIs3DFlag()
	{
		return oqe();
	}
	internal static void ResetEr(NativeStandardTypes.Opaque64BlockA* a)
	{
		jki((NativeStandardTypes.lb*)a);
	}
	internal static void ResetEs(NativeStandardTypes.Opaque64BlockH* a)
	{
		jkh((NativeStandardTypes.la*)a);
	}
	internal static void ResetEt(NativeStandardTypes.Opaque64BlockI* a)
	{
		jkg((NativeStandardTypes.kz*)a);
	}
	internal static void ResetEu(NativeStandardTypes.Opaque64BlockN* a)
	{
		jkf((NativeStandardTypes.ky*)a);
	}
	internal static void ResetEv(NativeStandardTypes.Opaque64BlockD* a)
	{
		jkr((NativeStandardTypes.ll*)a);
	}
	internal static void ResetEy(NativeStandardTypes.Opaque64BlockE* a)
	{
		jkd((NativeStandardTypes.kt*)a);
	}
	/// <summary>
	/// Looks up the global VR state once and returns the index of the opposite controller: with
	/// left 1 and right 2, index 1 gives 2, index 2 gives 1, and index 3 gives -1. Left is tested
	/// first, so if both indices were equal a match would return right.
	/// </summary>
	internal static int FindOtherController(int controllerIndex)
	{
		int other;
		Vive.VR_Global* g = GetVRGlobal();
		var left = GetLeftController(g);
		var right = GetRightController(g);
		if (controllerIndex != left)
		{
			if (controllerIndex != right) other = -1;
			else other = left;
		}
		else other = right;
		return other;
	}
	/// <summary>
	/// Only bit 0 of st is tested and the selector is not read; e.g. st 3 gives true, st 2 gives
	/// false.
	/// </summary>
	internal static bool HasSelectorFlag(Vive.Selector* a, int st)
	{
		return ((st & 1) != 0);
	}
	internal static void OnSelectorHit(Vive.Selector* a, Vive.IManipulator* manip, double distance, TransformMath.Vector3* hitPoint)
	{
	}
	internal static void ResetEz(NativeStandardTypes.ez* a)
	{
		jjw((NativeStandardTypes.kp*)a);
	}
	internal static bool TryAbortCommand(Vive.BaseCommandProcessor* a, int controllerIndex, bool abort)
	{
		return false;
	}
	internal static bool CanMoveCommand(Vive.MoveCommandProcessor* a, int controllerIndex, Vive.IViveSystemData* systemData)
	{
		return false;
	}
	/// <summary>
	/// Processors report fixed priorities: 1 for move, 7 for pick-up and transformation, 6 for
	/// measure, teleport, navigation and manipulator, 5 for show/hide and the command controller, 2
	/// for section, and 0 or 1 for the base processors.
	/// </summary>
	internal static int GetMoveCommandPriority(Vive.MoveCommandProcessor* a)
	{
		return 1;
	}
	internal static bool IsMoveCommandActive(Vive.MoveCommandProcessor* a)
	{
		return false;
	}
	internal static void ResetFb(NativeStandardTypes.Opaque64BlockF* a)
	{
		jju((NativeStandardTypes.ko*)a);
	}
	internal static int GetPickUpCommandPriority(Vive.PickUpCommandProcessor* a)
	{
		return 7;
	}
	internal static bool IsPickUpCommandActive(Vive.PickUpCommandProcessor* a)
	{
		return false;
	}
	internal static bool CanMeasureOnButton(Vive.MeasureCommandProcessor* a, vr.EVRButtonId button, int controllerIndex, Vive.IViveSystemData* viveSystemData)
	{
		return false;
	}
	internal static int GetMeasureCommandPriority(Vive.MeasureCommandProcessor* a)
	{
		return 6;
	}
	internal static bool IsMeasureCommandActive(Vive.MeasureCommandProcessor* a)
	{
		return false;
	}
	internal static void ResetFh(NativeHandle8H* a)
	{
		DestroyFgObject((NativeHandle8C*)a);
	}
	internal static void ResetFl(NativeStandardTypes.Opaque16BlockAB* a)
	{
		jdb((NativeStandardTypes.km*)a);
	}
	internal static void ResetFo(NativeStandardTypes.Opaque64BlockM* a)
	{
		jjr((NativeStandardTypes.ki*)a);
	}
	internal static void ResetMarkObjectsMap(MarkObjectsMap* a)
	{
		jke((NativeStandardTypes.ku*)a);
	}
	/// <summary>
	/// Reinterprets both handles as NativeHandle8C, lets jdd do the assignment, and returns the
	/// destination for chaining.
	/// </summary>
	internal static NativeHandle8H* AssignFh(NativeHandle8H* a, NativeHandle8H* source)
	{
		jdd((NativeHandle8C*)a, (NativeHandle8C*)source);
		return a;
	}
	internal static NativeHandle8I* AssignEi(NativeHandle8I* a, NativeHandle8I* source)
	{
		// Same pattern as AssignFh, with both handles viewed as NativeHandle8D and the work done
		// by AssignLifetimeFrom.
		AssignLifetimeFrom((NativeHandle8D*)a, (NativeHandle8D*)source);
		return a;
	}
	internal static void ResetFv(NativeStandardTypes.Opaque64BlockG* a)
	{
		jjm((NativeStandardTypes.kb*)a);
	}
	internal static void ResetFw(NativeStandardTypes.fw* a)
	{
		jjn((NativeStandardTypes.kc*)a);
	}
	internal static bool IsAnnotationCommandActive(Vive.AnnotationCommandProcessor* a)
	{
		return false;
	}
	internal static int GetTransformPriority(Vive.TransformationCommandProcessor* a)
	{
		return 7;
	}
	internal static bool CanTransform(Vive.TransformationCommandProcessor* a)
	{
		return true;
	}
	/// <summary>
	/// True when either of the two low bits is set; e.g. st 2 gives true and st 4 gives false.
	/// </summary>
	internal static bool HasTransformFlags(Vive.TransformationCommandProcessor* a, int st)
	{
		return ((st & 3) != 0);
	}
	internal static void ResetGc(NativeRef* a)
	{
		jjl((NativeHandle8G*)a);
	}
	internal static void ResetGg(NativeHandle8A* a)
	{
		jjk((NativeHandle8E*)a);
	}
	internal static void ResetGh(NativeHandle8B* a)
	{
		jjj((NativeHandle8F*)a);
	}
	internal static bool CanTeleportOnButton(Vive.TeleportCommandProcessor* a, vr.EVRButtonId button, int controllerIndex, Vive.IViveSystemData* viveSystemData)
	{
		return false;
	}
	internal static int GetTeleportPriority(Vive.TeleportCommandProcessor* a)
	{
		return 6;
	}
	internal static bool IsTeleportActive(Vive.TeleportCommandProcessor* a)
	{
		return false;
	}
	internal static bool CanNavigateOnButton(Vive.NavigationCommandProcessor* a, vr.EVRButtonId button, int controllerIndex, Vive.IViveSystemData* viveSystemData)
	{
		return false;
	}
	internal static int GetNavigationPriority(Vive.NavigationCommandProcessor* a)
	{
		return 6;
	}
	internal static bool IsNavigationActive(Vive.NavigationCommandProcessor* a)
	{
		return false;
	}
	internal static bool CanManipulateOnButton(Vive.ManipulatorCommandProcessor* a, vr.EVRButtonId button, int controllerIndex, Vive.IViveSystemData* viveSystemData)
	{
		return false;
	}
	internal static int GetManipulatorPriority(Vive.ManipulatorCommandProcessor* a)
	{
		return 6;
	}
	internal static bool IsManipulatorActive(Vive.ManipulatorCommandProcessor* a)
	{
		return false;
	}
	/// <summary>
	/// Uses the same two-bit mask as HasTransformFlags, so both answer alike for the same st.
	/// </summary>
	internal static bool HasManipulatorFlags(Vive.ManipulatorCommandProcessor* a, int st)
	{
		return ((st & 3) != 0);
	}
	internal static bool IsSectionEnabled(Vive.VRSection* a)
	{
		return true;
	}
	internal static TFlex.Scene.ISection.BindMaterial GetSectionBindMaterial(Vive.VRSection* a)
	{
		return default(TFlex.Scene.ISection.BindMaterial);
	}
	internal static bool CanSectionOnButton(Vive.SectionCommandProcessor* a, vr.EVRButtonId button, int controllerIndex, Vive.IViveSystemData* viveSystemData)
	{
		return false;
	}
	internal static int GetSectionPriority(Vive.SectionCommandProcessor* a)
	{
		return 2;
	}
	internal static bool IsSectionActive(Vive.SectionCommandProcessor* a)
	{
		return false;
	}
	internal static bool CanShowHideCommand(Vive.ShowHideCommandProcessor* a, int controllerIndex, Vive.IViveSystemData* systemData)
	{
		return false;
	}
	internal static int GetShowHidePriority(Vive.ShowHideCommandProcessor* a)
	{
		return 5;
	}
	internal static uint GetControllerFlags(Vive.BaseControllerProcessor* a)
	{
		return 1u;
	}
	internal static bool OnControllerButton(Vive.BaseControllerProcessor* a, int controllerIndex, vr.EVRButtonId button, Vive.IViveSystemData* viveSystemData)
	{
		return false;
	}
	internal static bool OnControllerFinished(Vive.BaseControllerProcessor* a, int controllerIndex, bool finished)
	{
		return false;
	}
	internal static bool OnControllerButtonPress(Vive.BaseControllerProcessor* a, int controllerIndex, vr.EVRButtonId button)
	{
		return false;
	}
	internal static Vive.ICommandProcessor* GetActiveCommandProcessor(Vive.BaseControllerProcessor* a)
	{
		return null;
	}
	internal static int GetControllerPriority(Vive.BaseControllerProcessor* a)
	{
		return 1;
	}
	internal static bool IsControllerEnabled(Vive.BaseControllerProcessor* a)
	{
		return true;
	}
	internal static bool IsButtonAllowed(Vive.BaseControllerProcessor* a, vr.EVRButtonId button)
	{
		return true;
	}
	internal static bool IsControllerBusy(Vive.BaseControllerProcessor* a)
	{
		return false;
	}
	internal static bool IsVisualElementHovered(Vive.BaseControllerProcessor* a, Vive.IVisualElement* manip)
	{
		return false;
	}
	internal static void ShowMenuPage(Vive.BaseControllerProcessor* a, Vive.MenuPage* menuPage)
	{
	}
	internal static bool IsMenuOpen(Vive.BaseControllerProcessor* a)
	{
		return false;
	}
	internal static void OnMenuClosed(Vive.BaseControllerProcessor* a)
	{
	}
	internal static void OnMenuOpened(Vive.BaseControllerProcessor* a)
	{
	}
	internal static void ProcessControllerFrame(Vive.BaseControllerProcessor* a, Vive.IViveSystemData* viveSystemData, int controllerIndex, TransformMath.Matrix4* controllerM, Vive.VRAdvancedScene* scene, int* options)
	{
	}
	/// <summary>
	/// Exactly three commands qualify, whatever the list id or processor; this matches the bits
	/// InitDefaultCommandBits sets, so the two must change together.
	/// </summary>
	internal static bool IsCommandListEntry(Vive.CommandControllerProcessor* a, Vive.Command c, int listId)
	{
		return (c == Vive.Command.Undo || c == Vive.Command.Redo || c == Vive.Command.OrbitRight);
	}
	internal static int GetCommandControllerPriority(Vive.CommandControllerProcessor* a)
	{
		return 5;
	}
	internal static bool IsNavigationCommand(Vive.NavigationControllerProcessor* a, Vive.Command c)
	{
		// Relies on the enum's declaration order: every command from Undo through HoriSlide
		// inclusive qualifies except Zoom.
		return (c >= Vive.Command.Undo && c <= Vive.Command.HoriSlide && c != Vive.Command.Zoom);
	}
	internal static bool IsNavigationCommandInList(Vive.NavigationControllerProcessor* a, Vive.Command c, int listId)
	{
		bool b;
		// Only list 0 has entries, and its range starts at Redo rather than Undo; any other list
		// id gives false.
		if (listId == 0) b = (c >= Vive.Command.Redo && c <= Vive.Command.HoriSlide && c != Vive.Command.Zoom);
		else b = false;
		return b;
	}
	internal static bool CanNavigateNow(Vive.NavigationControllerProcessor* a)
	{
		return true;
	}
	internal static bool TryGetSelectedObject(Vive.Controller* a, SelScnObj* obj, int controllerIndex, bool retrunObject)
	{
		// Forwards the arguments unchanged to ixn, adding uint.MaxValue as a final fixed argument.
		return ixn(a, obj, controllerIndex, retrunObject, uint.MaxValue);
	}
	internal static void ClearControllerSelection(Vive.Controller* a)
	{
		// ixm may return null, so the wrapper is destroyed only when one exists.
		Vive.SelObjTransformWrapper* b = ixm(a);
		if (b != null) DestroySelObjTransformWrapper(b);
	}
	internal static double SqrtOfUInt64(ulong _Left)
	{
		// The ulong is converted to double before the root, so values above 2^53 are rounded
		// first.
		return Math.Sqrt(_Left);
	}
	/// <summary>
	/// Returns _Right only when it is strictly smaller; ties and any NaN operand make the
	/// comparison false and return _Left.
	/// </summary>
	internal static double* SelectLesserDoublePtr(double* _Left, double* _Right)
	{
		double* b;
		if (*_Right < *_Left) b = _Right;
		else b = _Left;
		return b;
	}
	internal static double* IdentityDoublePtr(double* _Arg)
	{
		// The Identity and Forward helpers return their argument untouched; they exist only to
		// pass a pointer through a call.
		return _Arg;
	}
	internal static int* IdentityIntPtr(int* _Arg)
	{
		return _Arg;
	}
	internal static NativeStandardTypes.hf* MoveAssignHf(NativeStandardTypes.hf* a, NativeStandardTypes.hf* _Right)
	{
		// The source's data pointer is read and the source slot nulled before ReplaceTransformData
		// runs, so _Right no longer refers to the data once a holds it.
		Vive.SelObjTransformWrapper.Data* data = *((Vive.SelObjTransformWrapper.Data**)_Right);
		*((void**)_Right) = null;
		ReplaceTransformData(a, data);
		// ohs is then run on the emptied source and on the updated target, in that order.
		ohs((NativeStandardTypes.NativeBlock83Size8*)_Right);
		ohs((NativeStandardTypes.NativeBlock83Size8*)a);
		return a;
	}
	internal static NativeStandardTypes.eb* MoveAssignEb(NativeStandardTypes.eb* a, NativeStandardTypes.eb* _Right)
	{
		// Same move sequence as MoveAssignHf: take the Block pointer, null the source slot, give
		// the pointer to jex, then run ohv on source and target.
		Vive.Block* block = *((Vive.Block**)_Right);
		*((void**)_Right) = null;
		jex(a, block);
		ohv((NativeStandardTypes.NativeBlock53Size8*)_Right);
		ohv((NativeStandardTypes.NativeBlock53Size8*)a);
		return a;
	}
	internal static NativeHandle8I* AssignEiFromFh(NativeHandle8I* a, NativeHandle8H* other)
	{
		SelectableObject* _Temp0;
		// Copies the raw pointer from other into a; when it is non-null, ooc is called on it
		// viewed as TLifeTime. The value a held before is overwritten without being passed to
		// anything.
		SelScnObj* _Temp1 = *((SelScnObj**)other);
		*((SelScnObj**)a) = _Temp1;
		_Temp0 = *((SelectableObject**)a);
		if (_Temp0 != null) ooc((TLifeTime*)_Temp0);
		return a;
	}
	internal static NativeStandardTypes.fp* ConstructFp(NativeStandardTypes.fp* a, f.hp* _Func, Vive.AnnotationIconContainer** b)
	{
		// The Construct helpers pass a default tag value ahead of the function pointer and its
		// arguments, reinterpreting the destination as the matching block type; the tag carries no
		// data.
		NativeStandardTypes._One_then_variadic_args_t tag = default;
		ojm((NativeStandardTypes.NativeBlock112Size16*)a, tag, _Func, b);
		return a;
	}
	internal static NativeStandardTypes.fs* ConstructFs(NativeStandardTypes.fs* a, f.hs* _Func, Vive.AnnotationIconContainer** b, NativeStandardTypes.ht* c, NativeStandardTypes.hu* d)
	{
		NativeStandardTypes._One_then_variadic_args_t tag = default;
		ojl((NativeStandardTypes.NativeBlock09Size24*)a, tag, _Func, b, c, d);
		return a;
	}
	internal static NativeStandardTypes.ft* ConstructFt(NativeStandardTypes.ft* a, f.hv* _Func, Vive.AnnotationIconContainer** b, NativeStandardTypes.ht* c, NativeStandardTypes.hu* d, NativeStandardTypes.hw* e)
	{
		NativeStandardTypes._One_then_variadic_args_t tag = default;
		ojk((NativeStandardTypes.NativeBlock111Size24*)a, tag, _Func, b, c, d, e);
		return a;
	}
	internal static uint* IdentityUIntPtr(uint* _Arg)
	{
		return _Arg;
	}
	internal static Vive.IMenuTool* IdentityMenuToolPtr(Vive.IMenuTool* _Arg)
	{
		return _Arg;
	}
	internal static NativeStandardTypes.StdNarrowString* IdentityCpPtr(NativeStandardTypes.StdNarrowString* _Arg)
	{
		return _Arg;
	}
	internal static Vive.texUVBox* IdentityTexUvBoxPtr(Vive.texUVBox* _Arg)
	{
		return _Arg;
	}
	internal static NativeStandardTypes.fx* ConstructFx(NativeStandardTypes.fx* a, f.ic* _Func, Vive.AnnotationCommandProcessor** b, NativeStandardTypes.ht* c)
	{
		NativeStandardTypes._One_then_variadic_args_t tag = default;
		ojj((NativeStandardTypes.NativeBlock110Size32*)a, tag, _Func, b, c);
		return a;
	}
	internal static bool* IdentityBoolPtr(bool* _Arg)
	{
		return _Arg;
	}
	internal static NativeStandardTypes.el* ConstructEl(NativeStandardTypes.el* a)
	{
		NativeStandardTypes._Zero_then_variadic_args_t _Unpacked = default;
		// Uses the zero-argument tag, so ofp receives no function pointer or extra arguments.
		ofp((NativeStandardTypes.NativeBlock100Size8*)a, _Unpacked);
		return a;
	}
	internal static NativeStandardTypes.NativeBlock05Size32* ConstructFz(NativeStandardTypes.NativeBlock05Size32* a, f.ii* _Func, Vive.TransformationCommandProcessor** b, NativeStandardTypes.ht* c, NativeStandardTypes.hu* d)
	{
		NativeStandardTypes._One_then_variadic_args_t tag = default;
		oji((NativeStandardTypes.NativeBlock117Size32*)a, tag, _Func, b, c, d);
		return a;
	}
	internal static Vive.IValueManipulator** IdentityValueManipulatorPtrPtr(Vive.IValueManipulator** _Arg)
	{
		return _Arg;
	}
	internal static double* ForwardDoublePtr(double* _Arg)
	{
		return _Arg;
	}
	internal static NativeStandardTypes.ga* ConstructGa(NativeStandardTypes.ga* a, f.il* _Func, Vive.TransformationCommandProcessor** b, NativeStandardTypes.ht* c, NativeStandardTypes.hu* d)
	{
		NativeStandardTypes._One_then_variadic_args_t tag = default;
		ojh((NativeStandardTypes.NativeBlock11Size32*)a, tag, _Func, b, c, d);
		return a;
	}
	internal static NativeStandardTypes.NativeBlock04Size32* ConstructGb(NativeStandardTypes.NativeBlock04Size32* a, f.im* _Func, Vive.TransformationCommandProcessor** b, NativeStandardTypes.ht* c, NativeStandardTypes.hu* d)
	{
		NativeStandardTypes._One_then_variadic_args_t tag = default;
		ojg((NativeStandardTypes.NativeBlock116Size32*)a, tag, _Func, b, c, d);
		return a;
	}
	internal static NativeStandardTypes.NativeBlock01Size24* ConstructGq(NativeStandardTypes.NativeBlock01Size24* a, f.iv* _Func, Vive.BaseActivationControllerProcessor** b, NativeStandardTypes.ht* c, NativeStandardTypes.hu* d)
	{
		NativeStandardTypes._One_then_variadic_args_t tag = default;
		oje((NativeStandardTypes.NativeBlock113Size24*)a, tag, _Func, b, c, d);
		return a;
	}
	internal static Vive.BaseCommandProcessor** IdentityBaseCommandProcessorPtrPtr(Vive.BaseCommandProcessor** _Arg)
	{
		return _Arg;
	}
	internal static bool EqualsCpString(NativeStandardTypes.StdNarrowString* _Left, sbyte* _Right)
	{
		// Comparison is left entirely to NarrowStringEquals with the string and the byte pointer.
		return NarrowStringEquals(_Left, _Right);
	}
	internal static NativeStandardTypes.gr* ConstructGr(NativeStandardTypes.gr* a, f.ji* _Func, Vive.NavigationControllerProcessor** b)
	{
		NativeStandardTypes._One_then_variadic_args_t tag = default;
		ojd((NativeStandardTypes.NativeBlock10Size16*)a, tag, _Func, b);
		return a;
	}
	internal static NativeStandardTypes.NativeBlock02Size16* ConstructGt(NativeStandardTypes.NativeBlock02Size16* a, f.jl* _Func, Vive.NavigationControllerProcessor** b)
	{
		NativeStandardTypes._One_then_variadic_args_t tag = default;
		ojb((NativeStandardTypes.NativeBlock114Size16*)a, tag, _Func, b);
		return a;
	}
	internal static Vive.CommandBitSet* InitDefaultCommandBits(Vive.CommandBitSet* a)
	{
		(*((ulong*)a)) = 0ul;
		// Walks every command from Undo through HoriSlide by enum order; a listed command outside
		// that range would never get its bit.
		for (var command = Vive.Command.Undo; command <= Vive.Command.HoriSlide; command++)
		{
			// The three commands match IsCommandListEntry, so after this call IsCommandSet agrees
			// with that method for every command in the range.
			if (command == Vive.Command.Undo || command == Vive.Command.Redo || command == Vive.Command.OrbitRight)
				(*((ulong*)a)) |= (1ul << (int)command);
		}
		return a;
	}
}
