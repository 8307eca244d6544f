/*
 * Static helpers in the partial Module1 class connect managed code to native structures. Most
 * methods either return a pointer unchanged, forward it under another type to a native routine,
 * release a block of a fixed byte size through delete, swap or move a raw 64-bit pointer slot, or
 * report fixed size constants. The owning-pointer helpers for Matrix4, AABoundingBox and
 * ManipulatorListner keep the pointee address in the first eight bytes of their holder, call a
 * companion routine on the holder and then free the pointee. Two text helpers parse decimal
 * numbers from a native string digit by digit without culture rules. The last group turns Vive
 * commands into localized titles and fixed names and back, loads embedded icons and clears ribbon
 * groups.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using TFlex;
using mnp3d;
using Vive;

internal partial class Module1
{
    /// <summary>
    /// Frees the 24-byte rk block only when _Dealloc is true. With false the call does nothing, and
    /// the caller keeps ownership of the memory. No member cleanup runs in either case.
    /// </summary>
    internal static unsafe void ReleaseRkStorage(NativeStandardTypes.rk* self, bool _Dealloc)
    {
        if (_Dealloc)
        {
            delete((void*)self, 24uL);
        }
    }

    /// <summary>
    /// Same pattern as ReleaseRkStorage with a 32-byte size. The size given to delete must match
    /// the size the rj was allocated with.
    /// </summary>
    internal static unsafe void ReleaseRjStorage(NativeStandardTypes.rj* self, bool _Dealloc)
    {
        if (_Dealloc)
        {
            delete((void*)self, 32uL);
        }
    }

    /// <summary>
    /// ri, rh and rg all release 40 bytes under the same _Dealloc rule. Only the block is freed;
    /// nothing inside it is visited.
    /// </summary>
    internal static unsafe void ReleaseRiStorage(NativeStandardTypes.ri* self, bool _Dealloc)
    {
        if (_Dealloc)
        {
            delete((void*)self, 40uL);
        }
    }

    internal static unsafe void ReleaseRhStorage(NativeStandardTypes.rh* self, bool _Dealloc)
    {
        if (_Dealloc)
        {
            delete((void*)self, 40uL);
        }
    }

    internal static unsafe void ReleaseRgStorage(NativeStandardTypes.rg* self, bool _Dealloc)
    {
        if (_Dealloc)
        {
            delete((void*)self, 40uL);
        }
    }

    /// <summary>
    /// Releases a 24-byte rf block, matching the size used for rk.
    /// </summary>
    internal static unsafe void ReleaseRfStorage(NativeStandardTypes.rf* self, bool _Dealloc)
    {
        if (_Dealloc)
        {
            delete((void*)self, 24uL);
        }
    }

    /// <summary>
    /// Orders two selection objects by address. It reads the pointer stored in each slot and
    /// compares them as unsigned 64-bit values, so a high address still sorts after a low one.
    /// Example: 0x10 against 0x20 gives true. Equal pointers give false in both directions, which
    /// keeps the ordering strict. self is not used.
    /// </summary>
    internal static unsafe bool ComparePointerLess(NativeStandardTypes.pe* self, SelScnObj** _Left, SelScnObj** _Right)
    {
        return (ulong)(*(long*)_Left) < (ulong)(*(long*)_Right);
    }

    /// <summary>
    /// Reinterprets the rw as an rt and hands it to onj, with no other work. ForwardToRs below does
    /// the same for rx and rs through oni.
    /// </summary>
    internal static unsafe void ForwardToRt(NativeStandardTypes.rw* self)
    {
        onj((NativeStandardTypes.rt*)self);
    }

    internal static unsafe void ForwardToRs(NativeStandardTypes.rx* self)
    {
        oni((NativeStandardTypes.rs*)self);
    }

    /// <summary>
    /// Returns its argument unchanged. This method and the other PassThrough methods in the class
    /// never read or write the memory they point to.
    /// </summary>
    internal static unsafe NativeStandardTypes.lx** PassThroughLxPtrPtr(NativeStandardTypes.lx** _Val)
    {
        return _Val;
    }

    internal static unsafe TransformMath.Vector3* PassThroughVector3Ptr(TransformMath.Vector3* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeStandardTypes.Opaque16BlockAS* PassThroughFjPtr(NativeStandardTypes.Opaque16BlockAS* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeStandardTypes.mb** PassThroughMbPtrPtr(NativeStandardTypes.mb** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeStandardTypes.lz** PassThroughLzPtrPtr(NativeStandardTypes.lz** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeStandardTypes.kh* PassThroughKhPtr(NativeStandardTypes.kh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe TransformMath.Matrix4** PassThroughMatrix4PtrPtr(TransformMath.Matrix4** _Arg)
    {
        return _Arg;
    }

    internal static unsafe TransformMath.Matrix4* PassThroughMatrix4Ptr(TransformMath.Matrix4* _Val)
    {
        return _Val;
    }

    internal static unsafe boost.ks* PassThroughKsPtr(boost.ks* _Val)
    {
        return _Val;
    }

    internal static unsafe TransformMath.Plane* PassThroughPlanePtr(TransformMath.Plane* _Val)
    {
        return _Val;
    }

    internal static unsafe TransformMath.Plane* PassThroughPlanePtrArg(TransformMath.Plane* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeStandardTypes.md** PassThroughMdPtrPtr(NativeStandardTypes.md** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Vive.MenuPage** PassThroughMenuPagePtrPtr(Vive.MenuPage** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchange step: reads the old pointer from the slot, overwrites the slot with the 64-bit
    /// value stored at _New_val and returns the old pointer. Example: the slot holds A and _New_val
    /// holds B; afterwards the slot holds B and A is returned. _New_val itself is left as it was,
    /// and A is not released here.
    /// </summary>
    internal static unsafe NativeStandardTypes.lz* ExchangeLzPointer(NativeStandardTypes.lz** _Val, void** _New_val)
    {
        NativeStandardTypes.lz* result;
        {
            NativeStandardTypes.lz* original = (NativeStandardTypes.lz*)(*(long*)_Val);
            *(long*)_Val = (*(long*)_New_val);
            result = original;
        }

        return result;
    }

    /// <summary>
    /// Same exchange as ExchangeLzPointer, typed for mb slots.
    /// </summary>
    internal static unsafe NativeStandardTypes.mb* ExchangeMbPointer(NativeStandardTypes.mb** _Val, void** _New_val)
    {
        NativeStandardTypes.mb* result;
        {
            NativeStandardTypes.mb* original = (NativeStandardTypes.mb*)(*(long*)_Val);
            *(long*)_Val = (*(long*)_New_val);
            result = original;
        }

        return result;
    }

    /// <summary>
    /// Move step: copies the 64-bit value from rhs into self and then zeroes rhs, so afterwards
    /// only self holds the value. Any earlier value in self is overwritten without being released.
    /// Returns self so calls can be chained.
    /// </summary>
    internal static unsafe boost.ks* MoveKsInto(boost.ks* self, boost.ks* rhs)
    {
        *(long*)self = (*(long*)rhs);
        *(long*)rhs = 0L;
        return self;
    }

    /// <summary>
    /// Runs jxh on the object first, then frees its 8 bytes only when bit 0 of flags is set; all
    /// other bits are ignored. It returns the same address whether or not the memory was released,
    /// so after a call with bit 0 set the caller must not use that address.
    /// </summary>
    internal static unsafe void* DestroyKhWithFlag(NativeStandardTypes.kh* self, uint flags)
    {
        jxh(self);
        if ((flags & 1) != 0)
        {
            Module1.delete((void*)self, 8uL);
        }

        return (void*)self;
    }

    /// <summary>
    /// Same flag rule as DestroyKhWithFlag: one runs first, and the 24-byte block is freed only if
    /// bit 0 is set.
    /// </summary>
    internal static unsafe void* DestroyPzWithFlag(NativeStandardTypes.Opaque24BlockD* self, uint flags)
    {
        one(self);
        if ((flags & 1) != 0)
        {
            Module1.delete((void*)self, 24uL);
        }

        return (void*)self;
    }

    internal static unsafe NativeStandardTypes.mb** PassThroughMbPtrPtrB(NativeStandardTypes.mb** _Val)
    {
        return _Val;
    }

    internal static unsafe NativeStandardTypes.lz** PassThroughLzPtrPtrB(NativeStandardTypes.lz** _Val)
    {
        return _Val;
    }

    internal static unsafe NativeStandardTypes.kh* PassThroughKhPtrB(NativeStandardTypes.kh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe TransformMath.Plane* PassThroughPlanePtrB(TransformMath.Plane* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeStandardTypes.lz** PassThroughLzPtrPtrC(NativeStandardTypes.lz** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeStandardTypes.mb** PassThroughMbPtrPtrC(NativeStandardTypes.mb** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes a default-constructed zero-then-variadic tag to ooa, with self viewed as
    /// NativeBlock50Size8. Returns self so the caller can use the result directly.
    /// </summary>
    internal static unsafe NativeStandardTypes.kh* InitKhZeroArgs(NativeStandardTypes.kh* self)
    {
        NativeStandardTypes._Zero_then_variadic_args_t _Formal = default(NativeStandardTypes._Zero_then_variadic_args_t);
        ooa((NativeStandardTypes.NativeBlock50Size8*)self, _Formal);
        return self;
    }

    internal static unsafe NativeStandardTypes.dr* PassThroughDrPtr(NativeStandardTypes.dr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeStandardTypes.dq* PassThroughDqPtr(NativeStandardTypes.dq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeStandardTypes.oq* PassThroughOqPtr(NativeStandardTypes.oq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Vive.AnnotationIconContainer.AnnotationIconTool** PassThroughIconToolPtrPtr(Vive.AnnotationIconContainer.AnnotationIconTool** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Both flag methods always return false and touch no state.
    /// </summary>
    internal static bool ReturnsFalseFlagA()
    {
        return false;
    }

    internal static bool ReturnsFalseFlagB()
    {
        return false;
    }

    /// <summary>
    /// Placement form of delete with an empty body. Nothing is freed, so memory given through
    /// placement stays owned by whoever supplied it.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, l.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Writes the sine and cosine of x, in radians, through the two pointers; both must point to
    /// writable doubles. Example: x = 0 gives *s = 0 and *c = 1.
    /// </summary>
    internal static unsafe void ComputeSinCos(double x, double* s, double* c)
    {
        (*s) = Math.Sin(x);
        (*c) = Math.Cos(x);
    }

    /// <summary>
    /// Ignores initType and leaves the matrix memory untouched. It only returns self, so the
    /// contents are whatever was already there.
    /// </summary>
    internal static unsafe TransformMath.SSE.Matrix4d* ReturnSameMatrix4d(TransformMath.SSE.Matrix4d* self, TransformMath.SSE.Matrix4d.InitiaizeType initType)
    {
        return self;
    }

    /// <summary>
    /// The arguments follow m&lt;row&gt;&lt;column&gt; order and go straight to Matrix4dSet in that
    /// order. Returns self for chaining.
    /// </summary>
    internal static unsafe TransformMath.SSE.Matrix4d* FillMatrix4d(TransformMath.SSE.Matrix4d* self, double m11, double m12, double m13, double m14, double m21, double m22, double m23, double m24, double m31, double m32, double m33, double m34, double m41, double m42, double m43, double m44)
    {
        Matrix4dSet(self, m11, m12, m13, m14, m21, m22, m23, m24, m31, m32, m33, m34, m41, m42, m43, m44);
        return self;
    }

    /// <summary>
    /// Passes the same factor for all three axes. Example: factor 2 becomes Matrix4dScaleAxes(self,
    /// 2, 2, 2).
    /// </summary>
    internal static unsafe void ScaleMatrix4dUniform(TransformMath.SSE.Matrix4d* self, double factor)
    {
        Module1.Matrix4dScaleAxes(self, factor, factor, factor);
    }

    /// <summary>
    /// Fixed size constants that ignore self. In each A/B/C group, B and C return three times A:
    /// here 724 × 3 = 2172, for Xa 96 × 3 = 288, and for Wz 192 × 3 = 576.
    /// </summary>
    internal static unsafe uint GetXbSizeA(NativeRecord40* self)
    {
        return 724u;
    }

    internal static unsafe uint GetXbSizeB(NativeRecord40* self)
    {
        return 2172u;
    }

    internal static unsafe uint GetXbSizeC(NativeRecord40* self)
    {
        return 2172u;
    }

    internal static unsafe uint GetXaSizeA(NativeRecord40B* self)
    {
        return 96u;
    }

    internal static unsafe uint GetXaSizeB(NativeRecord40B* self)
    {
        return 288u;
    }

    internal static unsafe uint GetXaSizeC(NativeRecord40B* self)
    {
        return 288u;
    }

    internal static unsafe uint GetWzSizeA(NativeRecord40C* self)
    {
        return 192u;
    }

    internal static unsafe uint GetWzSizeB(NativeRecord40C* self)
    {
        return 576u;
    }

    internal static unsafe uint GetWzSizeC(NativeRecord40C* self)
    {
        return 576u;
    }

    /// <summary>
    /// Stores the new pointer first. Only if there was an old one does it call oqu on the holder
    /// and then free the old 64-byte Matrix4. Passing null empties the slot and frees whatever was
    /// held before.
    /// </summary>
    internal static unsafe void ResetMatrix4Ptr(NativeStandardTypes.xd* self, TransformMath.Matrix4* _Ptr)
    {
        TransformMath.Matrix4* previous = (TransformMath.Matrix4*)(*(long*)self);
        *(long*)self = (long)_Ptr;
        if (previous != null)
        {
            oqu((NativeStandardTypes.NativeBlock47Size8*)self);
            Module1.delete((void*)previous, 64uL);
        }
    }

    /// <summary>
    /// Reads the stored pointer without changing who owns it; an empty slot yields null.
    /// </summary>
    internal static unsafe TransformMath.Matrix4* GetMatrix4Ptr(NativeStandardTypes.xd* self)
    {
        return (TransformMath.Matrix4*)(*(long*)self);
    }

    /// <summary>
    /// Does nothing for an empty slot. Otherwise it calls oqu on the holder and then frees the
    /// 64-byte Matrix4. The slot's value itself is not rewritten here.
    /// </summary>
    internal static unsafe void ReleaseMatrix4Ptr(NativeStandardTypes.xd* self)
    {
        if ((*(long*)self) != 0L)
        {
            oqu((NativeStandardTypes.NativeBlock47Size8*)self);
            TransformMath.Matrix4* pointer = (TransformMath.Matrix4*)(*(long*)self);
            Module1.delete((void*)pointer, 64uL);
        }
    }

    /// <summary>
    /// Same store-then-free order as ResetMatrix4Ptr, using oqv and a 24-byte AABoundingBox.
    /// </summary>
    internal static unsafe void ResetBoundingBoxPtr(NativeStandardTypes.xc* self, TransformMath.AABoundingBox* _Ptr)
    {
        TransformMath.AABoundingBox* previous = (TransformMath.AABoundingBox*)(*(long*)self);
        *(long*)self = (long)_Ptr;
        if (previous != null)
        {
            oqv((NativeStandardTypes.NativeBlock46Size8*)self);
            Module1.delete((void*)previous, 24uL);
        }
    }

    internal static unsafe TransformMath.AABoundingBox* GetBoundingBoxPtr(NativeStandardTypes.xc* self)
    {
        return (TransformMath.AABoundingBox*)(*(long*)self);
    }

    /// <summary>
    /// Mirror of ReleaseMatrix4Ptr for the bounding box: it runs oqv and frees 24 bytes only when
    /// the slot is non-null.
    /// </summary>
    internal static unsafe void ReleaseBoundingBoxPtr(NativeStandardTypes.xc* self)
    {
        if ((*(long*)self) != 0L)
        {
            oqv((NativeStandardTypes.NativeBlock46Size8*)self);
            TransformMath.AABoundingBox* pointer = (TransformMath.AABoundingBox*)(*(long*)self);
            Module1.delete((void*)pointer, 24uL);
        }
    }

    /// <summary>
    /// EmptyHookA through EmptyHookE have no body and no effect.
    /// </summary>
    internal static void EmptyHookA()
    {
    }

    internal static void EmptyHookB()
    {
    }

    internal static void EmptyHookC()
    {
    }

    internal static void EmptyHookD()
    {
    }

    internal static void EmptyHookE()
    {
    }

    /// <summary>
    /// Copies the shared sourceValue into the static field dlo and does nothing else.
    /// </summary>
    internal static unsafe void AssignDefaultDlo()
    {
        dlo = sourceValue;
    }

    /// <summary>
    /// Walks the string once and returns false as soon as the running value exceeds limit.
    /// Characters other than digits and '.' are skipped, so a sign is ignored. At the first '.', it
    /// returns true at once if the whole part, truncated to int, is below the truncated limit.
    /// Examples: "12.5" with limit 20 hits '.' with 12 &lt; 20 and returns true. With limit 12 the
    /// check fails, so 0.5 is added, 12.5 &gt; 12 and it returns false. An empty string returns
    /// limit &gt; 0; any other string that never exceeds the limit returns true.
    /// </summary>
    internal static unsafe bool ParseDecimalUnderLimit(NativeBlock* s, double limit)
    {
        double number = 0;
        double factor = 1;
        // Length is read again on every pass through CStringGetLength, and characters are fetched
        // by index.
        for (int i = 0; i < CStringGetLength((ATL.lv*)s); i++)
        {
            char c = CStringGetAt((ATL.lv*)s, i);
            if (c >= '0' && c <= '9')
            {
                // factor stays 1 until a '.' is seen, so this branch builds the whole part: "34"
                // gives 3 and then 3 × 10 + 4 = 34.
                if (factor == 1)
                {
                    number = number * 10 + (c - '0');
                    if (number > limit)
                    {
                        return false;
                    }
                }
                else
                {
                    // Fractional digits are weighted by the current factor (0.1, 0.01, ...), and
                    // factor shrinks after each one.
                    number = number + (CStringGetAt((ATL.lv*)s, i) - '0') * factor;
                    factor *= 0.1;
                    if (number > limit)
                    {
                        return false;
                    }
                }
            }
            else if (c == '.')
            {
                if ((int)number < (int)limit)
                {
                    return true;
                }
                factor = 0.1;
            }
        }

        return CStringGetLength((ATL.lv*)s) == 0 ? limit > 0 : true;
    }

    /// <summary>
    /// Parses the same digit-and-dot form as ParseDecimalUnderLimit but with no limit, and ignores
    /// every other character. Example: "12.05" gives 12, then 0 × 0.1, then 5 × 0.01, for 12.05. An
    /// empty string gives 0. A second '.' resets factor to 0.1, so "1.2.3" gives 1 + 0.2 + 0.3 =
    /// 1.5.
    /// </summary>
    internal static unsafe double ParseDecimal(NativeBlock* s)
    {
        double value = 0;
        double factor = 1;
        for (int i = 0; i < CStringGetLength((ATL.lv*)s); i++)
        {
            char c = CStringGetAt((ATL.lv*)s, i);
            if (c >= '0' && c <= '9')
            {
                if (factor == 1)
                {
                    value = value * 10 + (c - '0');
                }
                else
                {
                    value = value + (CStringGetAt((ATL.lv*)s, i) - '0') * factor;
                    factor *= 0.1;
                }
            }
            else if (c == '.')
            {
                factor = 0.1;
            }
        }

        return value;
    }

    /// <summary>
    /// The manipulator state checks below all follow one rule: they report active only when state
    /// equals 1.
    /// </summary>
    internal static unsafe bool AudioManipulatorIsActive(Vive.AudioAnnotationManipulator* self, int state)
    {
        return state == 1;
    }

    /// <summary>
    /// Always declines the given manipulator.
    /// </summary>
    internal static unsafe bool AudioManipulatorAcceptsManip(Vive.AudioAnnotationManipulator* self, mnp3d.IManip* manip)
    {
        return false;
    }

    /// <summary>
    /// Controller input is accepted and ignored.
    /// </summary>
    internal static unsafe void OnAudioControllerInput(Vive.AudioAnnotationManipulator* self, int controllerIndex, Vive.Controller* controller, Vive.IViveSystemData* viveSystem)
    {
    }

    /// <summary>
    /// Always returns false, whatever the canceled flag or controller.
    /// </summary>
    internal static unsafe bool AudioManipulatorTryFinish(Vive.AudioAnnotationManipulator* self, Vive.Controller* controller, Vive.IViveSystemData* viveSystem, bool canceled)
    {
        return false;
    }

    internal static unsafe bool AxisMoveIsActive(Vive.AxisMoveManipulator* self, int state)
    {
        return state == 1;
    }

    internal static unsafe bool AxisMoveAcceptsManip(Vive.AxisMoveManipulator* self, mnp3d.IManip* manip)
    {
        return false;
    }

    /// <summary>
    /// Hands the same address, seen as an IValueManipulator, to DestroyValueManipulator.
    /// ResetAxisRotationValue does the same.
    /// </summary>
    internal static unsafe void ResetAxisMoveValue(Vive.AxisMoveManipulator* self)
    {
        DestroyValueManipulator((Vive.IValueManipulator*)self);
    }

    internal static unsafe bool AxisRotationIsActive(Vive.AxisRotationManipulator* self, int state)
    {
        return state == 1;
    }

    internal static unsafe bool AxisRotationAcceptsManip(Vive.AxisRotationManipulator* self, mnp3d.IManip* manip)
    {
        return false;
    }

    internal static unsafe void ResetAxisRotationValue(Vive.AxisRotationManipulator* self)
    {
        DestroyValueManipulator((Vive.IValueManipulator*)self);
    }

    internal static unsafe bool LinearManipulatorIsActive(Vive.LinearManipulator* self, int state)
    {
        return state == 1;
    }

    internal static unsafe bool RadialManipulatorIsActive(Vive.RadialManipulator* self, int state)
    {
        return state == 1;
    }

    internal static unsafe bool AngularManipulatorIsActive(Vive.AngularManipulator* self, int state)
    {
        return state == 1;
    }

    /// <summary>
    /// Always reports -1 as the hit distance, whatever the ray.
    /// </summary>
    internal static unsafe double ElementHitDistanceNone(Vive.ManipulatorScene.Element* self, Vive.IViveSystemData* viveSystem, TransformMath.Ray* ray)
    {
        return -1;
    }

    /// <summary>
    /// Reports the element as not selectable in every state.
    /// </summary>
    internal static unsafe bool ElementIsSelectable(Vive.ManipulatorScene.Element* self, int state)
    {
        return false;
    }

    /// <summary>
    /// The ForwardTo methods here only reinterpret the pointer type and call a single native
    /// routine.
    /// </summary>
    internal static unsafe void ForwardToXz(NativeStandardTypes.Opaque64BlockB* self)
    {
        kgl((NativeStandardTypes.xz*)self);
    }

    internal static unsafe void ForwardToXw(NativeStandardTypes.xt* self)
    {
        kfn((NativeStandardTypes.xw*)self);
    }

    internal static unsafe void ForwardToGh(NativeStandardTypes.xx* self)
    {
        kgh(self);
    }

    internal static unsafe void ForwardToGk(NativeStandardTypes.Opaque16BlockG* self)
    {
        kgk(self);
    }

    /// <summary>
    /// Same pattern as ReleaseMatrix4Ptr: when the slot is non-null it calls ors on the holder and
    /// then frees the 16-byte ManipulatorListner.
    /// </summary>
    internal static unsafe void ReleaseManipulatorListnerPtr(NativeStandardTypes.xu* self)
    {
        if ((*(long*)self) != 0L)
        {
            ors((NativeStandardTypes.NativeBlock67Size8*)self);
            Vive.ManipulatorScene.ManipulatorListner* pointer = (Vive.ManipulatorScene.ManipulatorListner*)(*(long*)self);
            Module1.delete((void*)pointer, 16uL);
        }
    }

    internal static unsafe NativeStandardTypes.xt* PassThroughXt(NativeStandardTypes.xt* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Vive.IVisualElement** PassThroughVisualElementPtr(Vive.IVisualElement** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Vive.ManipulatorScene.ManipulatorListner** PassThroughListnerPtr(Vive.ManipulatorScene.ManipulatorListner** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Vive.IManipulator** PassThroughManipulatorPtr(Vive.IManipulator** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeStandardTypes.xt* PassThroughXtAlt(NativeStandardTypes.xt* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeStandardTypes.xv* PassThroughXv(NativeStandardTypes.xv* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeStandardTypes.xv* PassThroughXvAlt(NativeStandardTypes.xv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeStandardTypes.yj* PassThroughYj(NativeStandardTypes.yj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeStandardTypes.ya** PassThroughYaA(NativeStandardTypes.ya** _Val)
    {
        return _Val;
    }

    internal static unsafe NativeStandardTypes.ya** PassThroughYaB(NativeStandardTypes.ya** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// kfr runs first, and the 8-byte xv is freed only when bit 0 of flags is set. The address is
    /// returned in both cases.
    /// </summary>
    internal static unsafe void* DestroyXvWithFlag(NativeStandardTypes.xv* self, uint flags)
    {
        kfr(self);
        if ((flags & 1) != 0)
        {
            Module1.delete((void*)self, 8uL);
        }

        return (void*)self;
    }

    internal static unsafe Vive.ManipulatorScene.Element** PassThroughElementPtr(Vive.ManipulatorScene.Element** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeStandardTypes.xt* PassThroughXtVal(NativeStandardTypes.xt* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeStandardTypes.ya** PassThroughYaC(NativeStandardTypes.ya** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Uses kfn, the same routine as ForwardToXw, on the xt viewed as xw, then frees 16 bytes only
    /// when bit 0 is set.
    /// </summary>
    internal static unsafe void* DestroyXtWithFlag(NativeStandardTypes.xt* self, uint flags)
    {
        kfn((NativeStandardTypes.xw*)self);
        if ((flags & 1) != 0)
        {
            Module1.delete((void*)self, 16uL);
        }

        return (void*)self;
    }

    internal static unsafe NativeStandardTypes.yi* PassThroughYi(NativeStandardTypes.yi* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Vive.IManipulator** PassThroughManipulatorPtrArg(Vive.IManipulator** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A second empty placement delete; nothing is released.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, n.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void ForwardToZi(NativeStandardTypes.Opaque16BlockV* self)
    {
        kku((NativeStandardTypes.zi*)self);
    }

    /// <summary>
    /// Forwards the native string to NewTextMesh and returns the pointer it creates; no other work
    /// is done here.
    /// </summary>
    internal static unsafe TextMesh* CreateTextMesh(NativeStandardTypes.StdNarrowString* text)
    {
        return NewTextMesh(text);
    }

    /// <summary>
    /// Fixed size constants. B and C again equal three times A: 1296 × 3 = 3888.
    /// </summary>
    internal static unsafe uint GetZeSizeA(NativeRecord24B* self)
    {
        return 1296u;
    }

    internal static unsafe uint GetZeSizeB(NativeRecord24B* self)
    {
        return 3888u;
    }

    internal static unsafe uint GetZeSizeC(NativeRecord24B* self)
    {
        return 3888u;
    }

    /// <summary>
    /// 5976 × 3 = 17928. The groups that follow keep the same ratio, for example 2848 × 3 = 8544
    /// and 1984 × 3 = 5952.
    /// </summary>
    internal static unsafe uint GetZdSizeA(NativeRecord24D* self)
    {
        return 5976u;
    }

    internal static unsafe uint GetZdSizeB(NativeRecord24D* self)
    {
        return 17928u;
    }

    internal static unsafe uint GetZdSizeC(NativeRecord24D* self)
    {
        return 17928u;
    }

    internal static unsafe uint GetZcSizeA(NativeRecord24F* self)
    {
        return 2848u;
    }

    internal static unsafe uint GetZcSizeB(NativeRecord24F* self)
    {
        return 8544u;
    }

    internal static unsafe uint GetZcSizeC(NativeRecord24F* self)
    {
        return 8544u;
    }

    internal static unsafe uint GetZbSizeA(NativeRecord24H* self)
    {
        return 1984u;
    }

    internal static unsafe uint GetZbSizeB(NativeRecord24H* self)
    {
        return 5952u;
    }

    internal static unsafe uint GetZbSizeC(NativeRecord24H* self)
    {
        return 5952u;
    }

    /// <summary>
    /// 3292 × 3 = 9876, 3280 × 3 = 9840, 2560 × 3 = 7680, 3732 × 3 = 11196, 1740 × 3 = 5220 and
    /// 3204 × 3 = 9612 for this group and those after it.
    /// </summary>
    internal static unsafe uint GetZaSizeA(NativeRecord24I* self)
    {
        return 3292u;
    }

    internal static unsafe uint GetZaSizeB(NativeRecord24I* self)
    {
        return 9876u;
    }

    internal static unsafe uint GetZaSizeC(NativeRecord24I* self)
    {
        return 9876u;
    }

    internal static unsafe uint GetYzSizeA(NativeRecord24* self)
    {
        return 3280u;
    }

    internal static unsafe uint GetYzSizeB(NativeRecord24* self)
    {
        return 9840u;
    }

    internal static unsafe uint GetYzSizeC(NativeRecord24* self)
    {
        return 9840u;
    }

    internal static unsafe uint GetYySizeA(NativeRecord24G* self)
    {
        return 2560u;
    }

    internal static unsafe uint GetYySizeB(NativeRecord24G* self)
    {
        return 7680u;
    }

    internal static unsafe uint GetYySizeC(NativeRecord24G* self)
    {
        return 7680u;
    }

    internal static unsafe uint GetYxSizeA(NativeRecord24J* self)
    {
        return 3732u;
    }

    internal static unsafe uint GetYxSizeB(NativeRecord24J* self)
    {
        return 11196u;
    }

    internal static unsafe uint GetYxSizeC(NativeRecord24J* self)
    {
        return 11196u;
    }

    internal static unsafe uint GetYwSizeA(NativeRecord24C* self)
    {
        return 1740u;
    }

    internal static unsafe uint GetYwSizeB(NativeRecord24C* self)
    {
        return 5220u;
    }

    internal static unsafe uint GetYwSizeC(NativeRecord24C* self)
    {
        return 5220u;
    }

    internal static unsafe uint GetYvSizeA(NativeRecord24E* self)
    {
        return 3204u;
    }

    internal static unsafe uint GetYvSizeB(NativeRecord24E* self)
    {
        return 9612u;
    }

    internal static unsafe uint GetYvSizeC(NativeRecord24E* self)
    {
        return 9612u;
    }

    internal static unsafe NativeStandardTypes.Opaque16BlockAQ* PassThroughZf(NativeStandardTypes.Opaque16BlockAQ* _Arg)
    {
        return _Arg;
    }

    internal static unsafe f.cd* PassThroughCd(f.cd* _Arg)
    {
        return _Arg;
    }

    internal static unsafe f.ce* PassThroughCe(f.ce* _Arg)
    {
        return _Arg;
    }

    internal static unsafe f.bw* PassThroughBw(f.bw* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Writes the node pointer into the first eight bytes before passing the list to
    /// AdoptContainer. This way the iterator already names its node when it is tied to the
    /// container. Returns self.
    /// </summary>
    internal static unsafe NativeStandardTypes.zm* InitIteratorNode(NativeStandardTypes.zm* self, NativeStandardTypes.zj* _Pnode, NativeStandardTypes.zk* _Plist)
    {
        (*(long*)self) = (long)_Pnode;
        AdoptContainer((NativeStandardTypes._Iterator_base0*)self, (void*)_Plist);
        return self;
    }

    internal static unsafe NativeStandardTypes.zh* PassThroughZh(NativeStandardTypes.zh* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeStandardTypes.zn* PassThroughZn(NativeStandardTypes.zn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ForwardToZt(NativeStandardTypes.zu* self)
    {
        otg((NativeStandardTypes.zt*)self);
    }

    internal static unsafe NativeStandardTypes.zj** PassThroughZjPtr(NativeStandardTypes.zj** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same exchange as ExchangeLzPointer, typed for zj node slots.
    /// </summary>
    internal static unsafe NativeStandardTypes.zj* ExchangeZjPointer(NativeStandardTypes.zj** _Val, void** _New_val)
    {
        NativeStandardTypes.zj* result;
        {
            NativeStandardTypes.zj* original = (NativeStandardTypes.zj*)(*(long*)_Val);
            *(long*)_Val = (*(long*)_New_val);
            result = original;
        }

        return result;
    }

    internal static unsafe NativeStandardTypes.zj** PassThroughZjPtrB(NativeStandardTypes.zj** _Val)
    {
        return _Val;
    }

    internal static unsafe NativeStandardTypes.zj** PassThroughZjPtrC(NativeStandardTypes.zj** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// otj runs first, then the 40-byte zh is freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyZhWithFlag(NativeStandardTypes.zh* self, uint flags)
    {
        otj(self);
        if ((flags & 1) != 0)
        {
            Module1.delete((void*)self, 40uL);
        }

        return (void*)self;
    }

    internal static unsafe sbyte** PassThroughSbytePtr(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// EmptyHookF through EmptyHookJ have no body and no effect.
    /// </summary>
    internal static void EmptyHookF()
    {
    }

    internal static void EmptyHookG()
    {
    }

    internal static void EmptyHookH()
    {
    }

    internal static void EmptyHookI()
    {
    }

    internal static void EmptyHookJ()
    {
    }

    /// <summary>
    /// Copies sourceValue into the static field ead, as AssignDefaultDlo does for dlo.
    /// </summary>
    internal static unsafe void AssignDefaultEad()
    {
        ead = sourceValue;
    }

    /// <summary>
    /// Builds the menu title for a command ID from localized strings.
    /// </summary>
    internal static string GetCommandTitle(int commandID)
    {
        string result;
        // The ID is taken as an offset from StopVR. Example: StopVR + 5 reaches case 5 and yields
        // the scenario title with " #3", because scenario numbers run from offset 3 (#1) to offset
        // 12 (#10).
        switch (commandID - (int)Vive.Command.StopVR)
        {
            case 0:
            {
                result = Strings.GetString("VRCommand_Stop");
                break;
            }

            case 1:
            {
                result = Strings.GetString("VRCommand_SetObjectForLeftController");
                break;
            }

            case 2:
            {
                result = Strings.GetString("VRCommand_SetObjectForRightController");
                break;
            }

            case 3:
            {
                result = Strings.GetString("VRCommand_Scenario") + " #1";
                break;
            }

            case 4:
            {
                result = Strings.GetString("VRCommand_Scenario") + " #2";
                break;
            }

            case 5:
            {
                result = Strings.GetString("VRCommand_Scenario") + " #3";
                break;
            }

            case 6:
            {
                result = Strings.GetString("VRCommand_Scenario") + " #4";
                break;
            }

            case 7:
            {
                result = Strings.GetString("VRCommand_Scenario") + " #5";
                break;
            }

            case 8:
            {
                result = Strings.GetString("VRCommand_Scenario") + " #6";
                break;
            }

            case 9:
            {
                result = Strings.GetString("VRCommand_Scenario") + " #7";
                break;
            }

            case 10:
            {
                result = Strings.GetString("VRCommand_Scenario") + " #8";
                break;
            }

            case 11:
            {
                result = Strings.GetString("VRCommand_Scenario") + " #9";
                break;
            }

            case 12:
            {
                result = Strings.GetString("VRCommand_Scenario") + " #10";
                break;
            }

            case 13:
            {
                result = Strings.GetString("VRCommand_Settings");
                break;
            }

            case 14:
            {
                result = Strings.GetString("VRCommand_ResetSettings");
                break;
            }

            case 15:
            {
                result = Strings.GetString("VRCommand_LoadVRSettings");
                break;
            }

            case 16:
            {
                result = Strings.GetString("VRCommand_StartScene");
                break;
            }

            // Offsets 16 and 17 share the same StartScene title.
            case 17:
            {
                result = Strings.GetString("VRCommand_StartScene");
                break;
            }

            // Offset 18 has an empty title, the same as any ID outside 0–19.
            case 18:
            {
                result = "";
                break;
            }

            case 19:
            {
                result = Strings.GetString("VRCommand_HelpInfo");
                break;
            }

            // Unknown IDs give an empty string rather than an exception, unlike GetCommandName.
            default:
            {
                result = "";
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// Looks up the embedded resource named name + ".ico". The name must match the manifest
    /// resource name exactly, including any namespace prefix the build adds.
    /// </summary>
    internal static Icon LoadIconResource(string name, Size size)
    {
        Stream stream = null;
        string text = "";
        text = text + name + ".ico";
        stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(text);
        // The stream is disposed when the block exits, after the Icon has been built from it.
        using (stream)
        {
            return new Icon(stream, size);
        }
    }

    /// <summary>
    /// Removes at most one group: only the first one the enumerator returns. A tab with no groups
    /// is left unchanged.
    /// </summary>
    internal static void removeExistingGroup(RibbonTab tab)
    {
        RibbonGroup item = null;
        using (IEnumerator<RibbonGroup> enumerator = tab.Groups.GetEnumerator())
        {
            if (enumerator.MoveNext())
            {
                item = enumerator.Current;
                item.Remove();
            }
        }
    }

    /// <summary>
    /// Gives the fixed name for each of the eleven interaction commands; any other value, such as
    /// StopVR, throws. These names are exactly the strings GetCommandByName accepts, so the two
    /// methods convert in both directions.
    /// </summary>
    internal static string GetCommandName(Vive.Command c)
    {
        string result;
        Vive.Command command = c;
        switch (command)
        {
            case Vive.Command.Move:
            {
                result = "Move";
                break;
            }

            case Vive.Command.PickUp:
            {
                result = "PickUp";
                break;
            }

            case Vive.Command.Transformation:
            {
                result = "Transformation";
                break;
            }

            case Vive.Command.RunAction:
            {
                result = "RunAction";
                break;
            }

            case Vive.Command.Teleport:
            {
                result = "Teleport";
                break;
            }

            case Vive.Command.Section:
            {
                result = "Section";
                break;
            }

            case Vive.Command.Navigation:
            {
                result = "Navigation";
                break;
            }

            case Vive.Command.Manipulator:
            {
                result = "Manipulator";
                break;
            }

            case Vive.Command.ShowHide:
            {
                result = "ShowHide";
                break;
            }

            case Vive.Command.Measuring:
            {
                result = "Measuring";
                break;
            }

            case Vive.Command.Annotation:
            {
                result = "Annotation";
                break;
            }

            default:
            {
                throw new System.Exception("Unknown command");
            }
        }

        return result;
    }

    /// <summary>
    /// Matches with ordinary string ==, which compares ordinally and is case-sensitive, so "move"
    /// is rejected. A null or unlisted name reaches the final else and throws.
    /// </summary>
    internal static Vive.Command GetCommandByName(string c)
    {
        Vive.Command result;
        if (c == "Move")
        {
            result = Vive.Command.Move;
        }
        else if (c == "Teleport")
        {
            result = Vive.Command.Teleport;
        }
        else if (c == "Navigation")
        {
            result = Vive.Command.Navigation;
        }
        else if (c == "Manipulator")
        {
            result = Vive.Command.Manipulator;
        }
        else if (c == "RunAction")
        {
            result = Vive.Command.RunAction;
        }
        else if (c == "Section")
        {
            result = Vive.Command.Section;
        }
        else if (c == "Transformation")
        {
            result = Vive.Command.Transformation;
        }
        else if (c == "PickUp")
        {
            result = Vive.Command.PickUp;
        }
        else if (c == "Measuring")
        {
            result = Vive.Command.Measuring;
        }
        else if (c == "Annotation")
        {
            result = Vive.Command.Annotation;
        }
        else if (c == "ShowHide")
        {
            result = Vive.Command.ShowHide;
        }
        else
        {
            throw new System.Exception("Unknown command");
        }

        return result;
    }
}
