internal partial class Module1 {
    /// <summary>
    /// Builds a 64-bit mask with one bit for each command value from 0 through Annotation, leaving
    /// only RunAction's bit clear, and returns the same pointer for chaining. For example, an
    /// enabled index of 3 ORs in 1L &lt;&lt; 3, which is 8. The first 8 bytes of self are treated
    /// as the mask, so the struct must be at least that large.
    /// </summary>
    internal static unsafe Vive.CommandBitSet* FillCommandBits(Vive.CommandBitSet* self) {
        *(long*)self = 0L;
        // The bounds are inclusive, so Annotation itself gets a bit. C# masks a long shift count
        // to its low six bits, so an index of 64 or more would wrap onto a low bit; the mask is
        // exact only while Annotation stays below 64.
        for (int index = 0; index <= (int)Vive.Command.Annotation; index = index + 1) {
            // RunAction is the one index skipped, and every other value in range is enabled.
            bool enabled = index != (int)Vive.Command.RunAction;
            if (enabled && index >= 0) {
                *(long*)self = *(long*)self | 1L << index;
            }
        }
        return self;
    }
    /// <summary>
    /// Overwrites the first 4 bytes of self with the flag's integer value and returns self. Nothing
    /// else in the struct is touched.
    /// </summary>
    internal static unsafe TFlex.df* StoreMarkStyleFlag(TFlex.df* self, MarkStyleFlag flag) {
        *(int*)self = (int)flag;
        return self;
    }
    /// <summary>
    /// Returns a fixed command and never reads self. The other Get...Command methods below behave
    /// the same way, each with its own pointer type and constant.
    /// </summary>
    internal static unsafe Vive.Command GetShowHideCommand(Vive.gp* self) {
        return Vive.Command.ShowHide;
    }
    internal static unsafe Vive.Command GetSectionCommand(Vive.go* self) {
        return Vive.Command.Section;
    }
    internal static unsafe Vive.Command GetManipulatorCommand(Vive.gk* self) {
        return Vive.Command.Manipulator;
    }
    internal static unsafe Vive.Command GetNavigationCommand(Vive.gj* self) {
        return Vive.Command.Navigation;
    }
    internal static unsafe Vive.Command GetTeleportCommand(Vive.gi* self) {
        return Vive.Command.Teleport;
    }
    /// <summary>
    /// Stores _Ptr in the slot, then destroys and frees the solver the slot held before. The new
    /// pointer is written before the old object is destroyed, so during destruction the slot
    /// already names the new solver. Passing null empties the slot. Callers must not pass the
    /// pointer already stored, because it would then be destroyed while still in the slot.
    /// </summary>
    internal static unsafe void ReplaceSolverAndRelease(NativeStandardTypes.ih* self, Vive.ViveMateSolver* _Ptr) {
        Vive.ViveMateSolver* solver, old;
        Vive.ViveMateSolver* previous = *(Vive.ViveMateSolver**)self;
        *(Vive.ViveMateSolver**)self = _Ptr;
        old = previous;
        // A null previous pointer means nothing was owned, so nothing is destroyed.
        if (old != null) {
            NativeStandardTypes.ol* deleter = ohm((NativeStandardTypes.NativeBlock98Size8*)self);
            solver = old;
            if (solver != null) {
                // The destructor runs before the sized delete, and the 32-byte size given to
                // delete must match the solver's allocation size.
                DestroyViveMateSolver(solver);
                delete((void*)solver, 32ul);
            }
        }
    }
    /// <summary>
    /// Destroys and frees the owned solver, if any. The slot is read but never written, so its
    /// stored value must not be used again after this returns.
    /// </summary>
    internal static unsafe void ReleaseSolver(NativeStandardTypes.ih* self) {
        // The whole 8-byte slot is tested as an integer, and zero means empty.
        if (*(long*)self != 0L) {
            Vive.ViveMateSolver* solver;
            NativeStandardTypes.ol* deleter = ohm((NativeStandardTypes.NativeBlock98Size8*)self);
            solver = *(Vive.ViveMateSolver**)self;
            if (solver != null) {
                DestroyViveMateSolver(solver);
                delete((void*)solver, 32ul);
            }
        }
    }
    internal static unsafe Vive.Command GetTransformationCommand(Vive.gd* self) {
        return Vive.Command.Transformation;
    }
    /// <summary>
    /// Uses the same store-then-destroy order as ReplaceSolverAndRelease, for an icon container
    /// whose allocation is 80 bytes.
    /// </summary>
    internal static unsafe void ReplaceIconContainerAndRelease(NativeStandardTypes.ib* self, Vive.AnnotationIconContainer* _Ptr) {
        Vive.AnnotationIconContainer* container, old;
        Vive.AnnotationIconContainer* previous = *(Vive.AnnotationIconContainer**)self;
        *(Vive.AnnotationIconContainer**)self = _Ptr;
        old = previous;
        if (old != null) {
            NativeStandardTypes.om* deleter = ohn((NativeStandardTypes.NativeBlock51Size8*)self);
            container = old;
            if (container != null) {
                DestroyAnnotationIconContainer(container);
                delete((void*)container, 80ul);
            }
        }
    }
    /// <summary>
    /// Counterpart of ReleaseSolver for the icon container. The destructor runs first, then an
    /// 80-byte sized delete. The slot is not cleared.
    /// </summary>
    internal static unsafe void ReleaseIconContainer(NativeStandardTypes.ib* self) {
        if (*(long*)self != 0L) {
            Vive.AnnotationIconContainer* container;
            NativeStandardTypes.om* deleter = ohn((NativeStandardTypes.NativeBlock51Size8*)self);
            container = *(Vive.AnnotationIconContainer**)self;
            if (container != null) {
                DestroyAnnotationIconContainer(container);
                delete((void*)container, 80ul);
            }
        }
    }
    /// <summary>
    /// Annotation is also the inclusive upper bound of the loop in FillCommandBits, so it is the
    /// highest command value that mask covers.
    /// </summary>
    internal static unsafe Vive.Command GetAnnotationCommand(Vive.fy* self) {
        return Vive.Command.Annotation;
    }
    /// <summary>
    /// The body is a single call to jjm with self. The other Forward...Cleanup methods have the
    /// same one-call shape with their own targets.
    /// </summary>
    internal static unsafe void ForwardKbCleanup(NativeStandardTypes.kb* self) {
        jjm(self);
    }
    internal static unsafe void ForwardKcCleanup(NativeStandardTypes.kc* self) {
        jjn(self);
    }
    /// <summary>
    /// Reads the first pointer-sized field of self and returns it as the tool pointer. self must be
    /// non-null, and a null stored value is returned as is.
    /// </summary>
    internal static unsafe Vive.CommandTool* GetCommandToolPointer(NativeStandardTypes.ho* self) {
        return *(Vive.CommandTool**)self;
    }
    internal static unsafe void ForwardKgCleanup(NativeStandardTypes.kg* self) {
        jjq(self);
    }
    internal static unsafe void ForwardKiCleanup(NativeStandardTypes.ki* self) {
        jjr(self);
    }
    /// <summary>
    /// Unlike its siblings, this forwards to DestroyFgObject, which is shown here: it calls ood on
    /// the held object and then clears the slot.
    /// </summary>
    internal static unsafe void ForwardFgCleanup(NativeHandle8C* self) {
        DestroyFgObject(self);
    }
    /// <summary>
    /// Stores ptr in the slot and calls ooc on it when it is non-null. DestroyFgObject is the
    /// matching step that calls ood and zeroes the slot. Any pointer the slot held before is
    /// overwritten without an ood call.
    /// </summary>
    internal static unsafe NativeHandle8H* AssignLifetimeObject(NativeHandle8H* self, SelScnObj* ptr) {
        *(SelScnObj**)self = ptr;
        // The value is read back from the slot instead of using ptr, but both hold the same
        // pointer at this point.
        SelScnObj* obj = *(SelScnObj**)self;
        if (obj != null) {
            ooc((TLifeTime*)obj);
        }
        return self;
    }
    internal static unsafe Vive.Command GetMeasuringCommand(Vive.fk* self) {
        return Vive.Command.Measuring;
    }
    internal static unsafe Vive.Command GetPickUpCommand(Vive.fc* self) {
        return Vive.Command.PickUp;
    }
    internal static unsafe Vive.Command GetMoveCommand(Vive.fa* self) {
        return Vive.Command.Move;
    }
    internal static unsafe void ForwardKoCleanup(NativeStandardTypes.ko* self) {
        jju(self);
    }
    internal static unsafe void ForwardKpCleanup(NativeStandardTypes.kp* self) {
        jjw(self);
    }
    /// <summary>
    /// Same store-then-free order for a 132-byte delta record. Unlike the solver and container
    /// slots, no destructor is called, only the sized delete.
    /// </summary>
    internal static unsafe void ReplaceDeltaTransformData(NativeStandardTypes.hg* self, Vive.SelObjTransformWrapper.DeltaTransformData* _Ptr) {
        Vive.SelObjTransformWrapper.DeltaTransformData* data, old;
        Vive.SelObjTransformWrapper.DeltaTransformData* previous = *(Vive.SelObjTransformWrapper.DeltaTransformData**)self;
        *(Vive.SelObjTransformWrapper.DeltaTransformData**)self = _Ptr;
        old = previous;
        if (old != null) {
            NativeStandardTypes.oy* deleter = ohr((NativeStandardTypes.NativeBlock84Size8*)self);
            data = old;
            delete((void*)data, 132ul);
        }
    }
    /// <summary>
    /// Frees the owned 132-byte record when the slot is nonzero. No destructor is called and the
    /// slot is not cleared.
    /// </summary>
    internal static unsafe void ReleaseDeltaTransformData(NativeStandardTypes.hg* self) {
        if (*(long*)self != 0L) {
            Vive.SelObjTransformWrapper.DeltaTransformData* data;
            NativeStandardTypes.oy* deleter = ohr((NativeStandardTypes.NativeBlock84Size8*)self);
            data = *(Vive.SelObjTransformWrapper.DeltaTransformData**)self;
            delete((void*)data, 132ul);
        }
    }
    /// <summary>
    /// Same pattern as ReplaceDeltaTransformData for a 48-byte record: store _Ptr, then free the
    /// old record with a sized delete only.
    /// </summary>
    internal static unsafe void ReplaceTransformData(NativeStandardTypes.hf* self, Vive.SelObjTransformWrapper.Data* _Ptr) {
        Vive.SelObjTransformWrapper.Data* data, old;
        Vive.SelObjTransformWrapper.Data* previous = *(Vive.SelObjTransformWrapper.Data**)self;
        *(Vive.SelObjTransformWrapper.Data**)self = _Ptr;
        old = previous;
        if (old != null) {
            NativeStandardTypes.mm* deleter = ohs((NativeStandardTypes.NativeBlock83Size8*)self);
            data = old;
            delete((void*)data, 48ul);
        }
    }
    /// <summary>
    /// Frees the 48-byte record held by the slot when the slot is nonzero. The slot keeps its
    /// value.
    /// </summary>
    internal static unsafe void ReleaseTransformData(NativeStandardTypes.hf* self) {
        if (*(long*)self != 0L) {
            Vive.SelObjTransformWrapper.Data* data;
            NativeStandardTypes.mm* deleter = ohs((NativeStandardTypes.NativeBlock83Size8*)self);
            data = *(Vive.SelObjTransformWrapper.Data**)self;
            delete((void*)data, 48ul);
        }
    }
    internal static unsafe void ForwardKqCleanup(NativeStandardTypes.kq* self) {
        jjy(self);
    }
    internal static unsafe void ForwardKrCleanup(NativeStandardTypes.kr* self) {
        jkb(self);
    }
    internal static unsafe void ForwardKuCleanup(NativeStandardTypes.ku* self) {
        jke(self);
    }
    /// <summary>
    /// Calls the MenuPage overload of ReleaseMenuPage on the owned page, then frees 8 bytes. That
    /// overload takes a Vive.MenuPage pointer, not this slot type, so it is a different method and
    /// the call is not recursion on the same slot.
    /// </summary>
    internal static unsafe void ReleaseMenuPage(NativeStandardTypes.fr* self) {
        if (*(long*)self != 0L) {
            Vive.MenuPage* page;
            NativeStandardTypes.dm* deleter = oho((NativeStandardTypes.NativeBlock76Size8*)self);
            page = *(Vive.MenuPage**)self;
            if (page != null) {
                ReleaseMenuPage(page);
                delete((void*)page, 8ul);
            }
        }
    }
    internal static unsafe void ForwardKyCleanup(NativeStandardTypes.ky* self) {
        jkf(self);
    }
    internal static unsafe void ForwardKzCleanup(NativeStandardTypes.kz* self) {
        jkg(self);
    }
    internal static unsafe void ForwardLaCleanup(NativeStandardTypes.la* self) {
        jkh(self);
    }
    internal static unsafe void ForwardLbCleanup(NativeStandardTypes.lb* self) {
        jki(self);
    }
    /// <summary>
    /// Frees the 32-byte block in the slot when the slot is nonzero. No destructor runs and the
    /// slot is not cleared.
    /// </summary>
    internal static unsafe void ReleasePaSlot(NativeStandardTypes.el* self) {
        if (*(long*)self != 0L) {
            NativeStandardTypes.Opaque32BlockB* slot;
            NativeStandardTypes.ok* deleter = ohl((NativeStandardTypes.NativeBlock100Size8*)self);
            slot = *(NativeStandardTypes.Opaque32BlockB**)self;
            delete((void*)slot, 32ul);
        }
    }
    /// <summary>
    /// Copies the pointer held by other into self and calls ooc on it when it is non-null, as
    /// AssignLifetimeObject does. If self and other are the same slot, the stored value stays the
    /// same but ooc still runs once more. DestroyEwObject is the step that calls ood on this slot
    /// type.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeHandle8D* AssignLifetimeFrom(NativeHandle8D* self, NativeHandle8D* other) {
        SelectableObject* obj;
        SelectableObject* source = *(SelectableObject**)other;
        *(SelectableObject**)self = source;
        obj = *(SelectableObject**)self;
        if (obj != null) {
            ooc((TLifeTime*)obj);
        }
        return self;
    }
    internal static unsafe void ForwardExCleanup(NativeStandardTypes.ex* self) {
        jkl(self);
    }
    /// <summary>
    /// Same store-then-free order for a 28-byte ray record, using a sized delete and no destructor
    /// call.
    /// </summary>
    internal static unsafe void ReplaceFixedRay(NativeStandardTypes.jn* self, Vive.Controller.FixedRay* _Ptr) {
        Vive.Controller.FixedRay* ray, old;
        Vive.Controller.FixedRay* previous = *(Vive.Controller.FixedRay**)self;
        *(Vive.Controller.FixedRay**)self = _Ptr;
        old = previous;
        if (old != null) {
            NativeStandardTypes.pc* deleter = oht((NativeStandardTypes.NativeBlock56Size8*)self);
            ray = old;
            delete((void*)ray, 28ul);
        }
    }
    /// <summary>
    /// Frees the ray held by a nonzero slot. The slot keeps its value afterwards.
    /// </summary>
    internal static unsafe void ReleaseFixedRay(NativeStandardTypes.jn* self) {
        if (*(long*)self != 0L) {
            Vive.Controller.FixedRay* ray;
            NativeStandardTypes.pc* deleter = oht((NativeStandardTypes.NativeBlock56Size8*)self);
            ray = *(Vive.Controller.FixedRay**)self;
            delete((void*)ray, 28ul);
        }
    }
    internal static unsafe void ForwardLiCleanup(NativeStandardTypes.Opaque16BlockA* self) {
        jko(self);
    }
    internal static unsafe void ForwardLjCleanup(NativeStandardTypes.lj* self) {
        jkq(self);
    }
    internal static unsafe void ForwardLlCleanup(NativeStandardTypes.ll* self) {
        jkr(self);
    }
    /// <summary>
    /// WideStringLength(_Ptr) supplies the count, which passes through ofe. AssignWideString then
    /// fills self using _Ptr and that count, and its result is returned. _Ptr is measured before
    /// anything else, so it must be readable.
    /// </summary>
    internal static unsafe NativeStandardTypes.StdWideString* ConstructFromChars(NativeStandardTypes.StdWideString* self, char* _Ptr) {
        return AssignWideString(self, _Ptr, ofe(WideStringLength(_Ptr)));
    }
    /// <summary>
    /// Empty body, so calling it has no effect on self. NoOpLp below is the same.
    /// </summary>
    internal static unsafe void NoOpLo(NativeStandardTypes.NativeBlock45Size32* self) {
    }
    /// <summary>
    /// Copy assignment for the wide string. Self-assignment returns self at once. That check
    /// matters because the left string is destroyed before the copy, and without it the copy would
    /// read from a destroyed buffer.
    /// </summary>
    internal static unsafe NativeStandardTypes.StdWideString* CopyAssignString(NativeStandardTypes.StdWideString* self, NativeStandardTypes.StdWideString* _Right) {
        NativeStandardTypes.StdWideString* result;
        NativeStandardTypes.hc* rightAllocator, leftAllocator;
        NativeStandardTypes.StdWideString* right = _Right;
        if ((nint)self == (nint)right) {
            result = self;
        } else {
            // Both allocators are fetched before DestroyWideString runs. ogo receives them after
            // destruction but before CopyWideString fills self.
            leftAllocator = sgu((NativeStandardTypes.NativeBlock45Size32*)self);
            rightAllocator = sgu((NativeStandardTypes.NativeBlock45Size32*)_Right);
            DestroyWideString(self);
            ogo(leftAllocator, rightAllocator);
            CopyWideString(self, _Right);
            result = self;
        }
        return result;
    }
    internal static unsafe void NoOpLp(NativeStandardTypes.NativeBlock21Size32* self) {
    }
    /// <summary>
    /// Returns long.MaxValue, which is 9223372036854775807.
    /// </summary>
    internal static long GetMaxLongValue() {
        long result;
        result = long.MaxValue;
        return result;
    }
    /// <summary>
    /// Returns its argument untouched, with no read, write or null check. Every Return... method in
    /// this file behaves the same way for its own type.
    /// </summary>
    internal static unsafe NativeStandardTypes.StdPointerHr* ReturnHrPointer(NativeStandardTypes.StdPointerHr* _Arg) {
        return _Arg;
    }
    internal static unsafe int* ReturnIntPointer(int* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.mi* ReturnMiPointer(NativeStandardTypes.mi* _Arg) {
        return _Arg;
    }
    internal static unsafe int** ReturnIntPointerPointer(int** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// The A, B and C versions take the same type and behave identically.
    /// </summary>
    internal static unsafe TransformMath.SSE.Vector3d* ReturnVector3dPointerA(TransformMath.SSE.Vector3d* _Arg) {
        return _Arg;
    }
    internal static unsafe TransformMath.SSE.Vector3d* ReturnVector3dPointerB(TransformMath.SSE.Vector3d* _Arg) {
        return _Arg;
    }
    internal static unsafe ATL.NativeBlock* ReturnEhPointer(ATL.NativeBlock* _Arg) {
        return _Arg;
    }
    internal static unsafe TransformMath.Vector3* ReturnVector3Pointer(TransformMath.Vector3* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.Opaque16BlockAS* ReturnFjPointer(NativeStandardTypes.Opaque16BlockAS* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.hm* ReturnHmPointer(NativeStandardTypes.hm* _Arg) {
        return _Arg;
    }
    internal static unsafe f.hp* ReturnHpPointer(f.hp* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Returns the pointer-to-pointer as given, without dereferencing it, so a null argument comes
    /// back as null.
    /// </summary>
    internal static unsafe Vive.AnnotationIconContainer** ReturnIconContainerPointerPointer(Vive.AnnotationIconContainer** _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.fr* ReturnFrPointer(NativeStandardTypes.fr* _Arg) {
        return _Arg;
    }
    internal static unsafe f.hs* ReturnHsPointer(f.hs* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.ht* ReturnHtPointer(NativeStandardTypes.ht* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.hu* ReturnHuPointer(NativeStandardTypes.hu* _Arg) {
        return _Arg;
    }
    internal static unsafe f.hv* ReturnHvPointer(f.hv* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.hw* ReturnHwPointer(NativeStandardTypes.hw* _Arg) {
        return _Arg;
    }
    internal static unsafe f.ic* ReturnIcPointer(f.ic* _Arg) {
        return _Arg;
    }
    internal static unsafe Vive.AnnotationCommandProcessor** ReturnAnnotationProcessorPointer(Vive.AnnotationCommandProcessor** _Arg) {
        return _Arg;
    }
    internal static unsafe f.ii* ReturnIiPointer(f.ii* _Arg) {
        return _Arg;
    }
    internal static unsafe Vive.TransformationCommandProcessor** ReturnTransformProcessorPointer(Vive.TransformationCommandProcessor** _Arg) {
        return _Arg;
    }
    internal static unsafe f.il* ReturnIlPointer(f.il* _Arg) {
        return _Arg;
    }
    internal static unsafe f.im* ReturnImPointer(f.im* _Arg) {
        return _Arg;
    }
    internal static unsafe TransformMath.Plane* ReturnPlanePointer(TransformMath.Plane* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.Opaque20BlockD* ReturnIpPointer(NativeStandardTypes.Opaque20BlockD* _Arg) {
        return _Arg;
    }
    internal static unsafe f.iv* ReturnIvPointer(f.iv* _Arg) {
        return _Arg;
    }
    internal static unsafe Vive.BaseActivationControllerProcessor** ReturnActivationProcessorPointer(Vive.BaseActivationControllerProcessor** _Arg) {
        return _Arg;
    }
    internal static unsafe f.ji* ReturnJiPointer(f.ji* _Arg) {
        return _Arg;
    }
    internal static unsafe Vive.NavigationControllerProcessor** ReturnNavigationProcessorPointer(Vive.NavigationControllerProcessor** _Arg) {
        return _Arg;
    }
    internal static unsafe f.jk* ReturnJkPointer(f.jk* _Arg) {
        return _Arg;
    }
    internal static unsafe f.jl* ReturnJlPointer(f.jl* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.nh* ReturnNhPointer(NativeStandardTypes.nh* _Arg) {
        return _Arg;
    }
    internal static unsafe Vive.Transform* ReturnTransformPointer(Vive.Transform* _Arg) {
        return _Arg;
    }
    internal static unsafe TransformMath.Matrix4* ReturnMatrix4Pointer(TransformMath.Matrix4* _Arg) {
        return _Arg;
    }
    internal static unsafe boost.ks* ReturnKsPointer(boost.ks* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.fq* ReturnFqPointer(NativeStandardTypes.fq* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.hc* ReturnHcPointer(NativeStandardTypes.hc* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.gy* ReturnGyPointer(NativeStandardTypes.gy* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Passes self, _Func and processor to ojb with a default _One_then_variadic_args_t tag and
    /// returns self. The tag holds no data, so only its type reaches ojb. The sibling constructors
    /// below do the same with ojc, ojd and ojm.
    /// </summary>
    internal static unsafe NativeStandardTypes.NativeBlock02Size16* ConstructGtWithNavigation(NativeStandardTypes.NativeBlock02Size16* self, f.jl* _Func, Vive.NavigationControllerProcessor** processor) {
        NativeStandardTypes._One_then_variadic_args_t tag = default(NativeStandardTypes._One_then_variadic_args_t);
        ojb((NativeStandardTypes.NativeBlock114Size16*)self, tag, _Func, processor);
        return self;
    }
    internal static unsafe NativeStandardTypes.NativeBlock03Size16* ConstructGsWithNavigation(NativeStandardTypes.NativeBlock03Size16* self, f.jk* _Func, Vive.NavigationControllerProcessor** processor) {
        NativeStandardTypes._One_then_variadic_args_t tag = default(NativeStandardTypes._One_then_variadic_args_t);
        ojc((NativeStandardTypes.NativeBlock115Size16*)self, tag, _Func, processor);
        return self;
    }
    internal static unsafe NativeStandardTypes.gr* ConstructGrWithNavigation(NativeStandardTypes.gr* self, f.ji* _Func, Vive.NavigationControllerProcessor** processor) {
        NativeStandardTypes._One_then_variadic_args_t tag = default(NativeStandardTypes._One_then_variadic_args_t);
        ojd((NativeStandardTypes.NativeBlock10Size16*)self, tag, _Func, processor);
        return self;
    }
    /// <summary>
    /// Has the same shape as the navigation constructors but passes an icon-container
    /// pointer-to-pointer to ojm.
    /// </summary>
    internal static unsafe NativeStandardTypes.fp* ConstructFpWithIcons(NativeStandardTypes.fp* self, f.hp* _Func, Vive.AnnotationIconContainer** container) {
        NativeStandardTypes._One_then_variadic_args_t tag = default(NativeStandardTypes._One_then_variadic_args_t);
        ojm((NativeStandardTypes.NativeBlock112Size16*)self, tag, _Func, container);
        return self;
    }
    /// <summary>
    /// Calls ood on the held object if there is one, then writes zero into the slot. Clearing
    /// afterwards means a second call sees null and skips ood.
    /// </summary>
    internal static unsafe void DestroyFgObject(NativeHandle8C* self) {
        SelScnObj** slot = (SelScnObj**)self;
        SelScnObj* obj = *slot;
        if (obj != null) {
            ood((TLifeTime*)obj);
        }
        *(long*)self = 0L;
    }
    /// <summary>
    /// Works like DestroyFgObject for a slot holding a SelectableObject, the type that
    /// AssignLifetimeFrom fills.
    /// </summary>
    internal static unsafe void DestroyEwObject(NativeHandle8D* self) {
        SelectableObject** slot = (SelectableObject**)self;
        SelectableObject* obj = *slot;
        if (obj != null) {
            ood((TLifeTime*)obj);
        }
        *(long*)self = 0L;
    }
    /// <summary>
    /// Maps 65535 to 0 and passes every other value through. For 65535 the else branch runs: max is
    /// 65535, max == 0 is false, so flag is 0 and 0 is returned. For 7 the first branch returns 7.
    /// </summary>
    internal static ushort ClampMaxMetaToZero(ushort _Meta) {
        ushort flag, value, result, max;
        ushort sentinel = 65535;
        if (_Meta != sentinel) {
            value = _Meta;
        } else {
            max = 65535;
            if (max == 0) {
                flag = 1;
            } else {
                flag = 0;
            }
            value = flag;
        }
        result = value;
        return result;
    }
    /// <summary>
    /// Returns self and never reads node.
    /// </summary>
    internal static unsafe NativeStandardTypes.nw* ReturnNwPointer(NativeStandardTypes.nw* self, NativeStandardTypes.nh* node) {
        return self;
    }
    internal static unsafe NativeStandardTypes.dm* ReturnDmPointer(NativeStandardTypes.dm* _Arg) {
        return _Arg;
    }
    internal static unsafe SelScnObj** ReturnSelScnObjPointerPointer(SelScnObj** _Arg) {
        return _Arg;
    }
    internal static unsafe Vive.Block** ReturnBlockPointerPointer(Vive.Block** _Arg) {
        return _Arg;
    }
    internal static unsafe Vive.Block** ReturnBlockPointerPointerB(Vive.Block** _Arg) {
        return _Arg;
    }
    internal static unsafe char** ReturnCharPointerPointer(char** _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.hc* ReturnHcPointerB(NativeStandardTypes.hc* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.hd* ReturnHdPointer(NativeStandardTypes.hd* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Always returns true, and the U1 marshaling makes the result a single byte. The argument is
    /// never read. Each AlwaysTrue... method in this file behaves the same way.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueFd(Vive.ac.__l7.fd* _Arg) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueFe(Vive.ac.__l7.fe* _Arg) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueFf(Vive.ac.__l7.ff* _Arg) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueFs(NativeStandardTypes.fs* _Arg) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueFt(NativeStandardTypes.ft* _Arg) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueFx(NativeStandardTypes.fx* _Arg) {
        return true;
    }
    internal static unsafe Vive.SelObjTransformWrapper** ReturnTransformWrapperPointerPointer(Vive.SelObjTransformWrapper** _Arg) {
        return _Arg;
    }
    internal static unsafe Vive.SelObjTransformWrapper** ReturnTransformWrapperPointerPointerB(Vive.SelObjTransformWrapper** _Arg) {
        return _Arg;
    }
    internal static unsafe TransformMath.Matrix4* ReturnMatrix4PointerB(TransformMath.Matrix4* _Arg) {
        return _Arg;
    }
    internal static unsafe boost.ks* ReturnKsPointerB(boost.ks* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.hd* ReturnHdPointerB(NativeStandardTypes.hd* _Arg) {
        return _Arg;
    }
    internal static unsafe TransformMath.MathDx* ReturnDxPointer(TransformMath.MathDx* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.hc* ReturnHcPointerC(NativeStandardTypes.hc* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.gy* ReturnGyPointerB(NativeStandardTypes.gy* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Returns _Val unchanged, like the _Arg variants.
    /// </summary>
    internal static unsafe NativeStandardTypes.kj* ReturnKjPointer(NativeStandardTypes.kj* _Val) {
        return _Val;
    }
    internal static unsafe NativeStandardTypes.Opaque20BlockC* ReturnGnPointer(NativeStandardTypes.Opaque20BlockC* _Val) {
        return _Val;
    }
    internal static unsafe char* ReturnCharPointer(char* _Val) {
        return _Val;
    }
    internal static unsafe NativeStandardTypes.lm* ReturnLmPointer(NativeStandardTypes.lm* _Val) {
        return _Val;
    }
    /// <summary>
    /// Frees self as 40 bytes only when _Dealloc is true. No destructor work is done here, so a
    /// false flag makes the call do nothing.
    /// </summary>
    internal static unsafe void ReleasePqIfRequested(NativeStandardTypes.pq* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 40ul);
        }
    }
    /// <summary>
    /// Same rule with a 32-byte size, which ReleasePoIfRequested shares.
    /// </summary>
    internal static unsafe void ReleasePpIfRequested(NativeStandardTypes.pp* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 32ul);
        }
    }
    internal static unsafe void ReleasePoIfRequested(NativeStandardTypes.po* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 32ul);
        }
    }
    /// <summary>
    /// The 16-byte size is shared with the pl and pk variants and must match each object's
    /// allocation.
    /// </summary>
    internal static unsafe void ReleasePmIfRequested(NativeStandardTypes.pm* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 16ul);
        }
    }
    internal static unsafe void ReleasePlIfRequested(NativeStandardTypes.pl* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 16ul);
        }
    }
    internal static unsafe void ReleasePkIfRequested(NativeStandardTypes.pk* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 16ul);
        }
    }
    /// <summary>
    /// Maps mode bits to a flags word. Bit 1 clear gives 4, bit 2 clear gives 2, bit 8 set gives 8
    /// and bit 4 set gives 16; all other bits of _Mode are ignored. For example, 0 gives 6, 3 gives
    /// 0, and 12 gives 4|2|8|16, which is 30.
    /// </summary>
    internal static int ComputeModeFlags(int _Mode) {
        int flags = 0;
        // The first two tests are inverted: a mode bit that is absent adds the flag.
        if ((_Mode & 1) == 0) {
            flags = flags | 4;
        }
        if ((_Mode & 2) == 0) {
            flags = flags | 2;
        }
        if ((_Mode & 8) != 0) {
            flags = flags | 8;
        }
        if ((_Mode & 4) != 0) {
            flags = flags | 16;
        }
        return flags;
    }
    /// <summary>
    /// Strict less-than on the two pointed-to ints, so equal values give false. self is never read,
    /// but both int pointers are dereferenced and must be valid.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLeftLessThanRight(NativeStandardTypes.oi* self, int* _Left, int* _Right) {
        int less;
        if (*_Left < *_Right) {
            less = 1;
        } else {
            less = 0;
        }
        return less != 0;
    }
    /// <summary>
    /// The only steps are a pointer cast to qi and a call to omo. No data is changed here.
    /// </summary>
    internal static unsafe void ForwardRaCleanup(NativeStandardTypes.ra* self) {
        omo((NativeStandardTypes.qi*)self);
    }
    /// <summary>
    /// The same always-true pattern, applied here to the fp, fz, ga, gb, gq, gr, gs, gt and gv
    /// types.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueFp(NativeStandardTypes.fp* _Arg) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueFz(NativeStandardTypes.NativeBlock05Size32* _Arg) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueGa(NativeStandardTypes.ga* _Arg) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueGb(NativeStandardTypes.NativeBlock04Size32* _Arg) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueGq(NativeStandardTypes.NativeBlock01Size24* _Arg) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueGr(NativeStandardTypes.gr* _Arg) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueGs(NativeStandardTypes.NativeBlock03Size16* _Arg) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueGt(NativeStandardTypes.NativeBlock02Size16* _Arg) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueGv(Vive.ai.__l21.gv* _Arg) {
        return true;
    }
    /// <summary>
    /// Returns its sbyte** argument as is. The B and C variants differ only in parameter name.
    /// </summary>
    internal static unsafe sbyte** ReturnSbytePointerPointer(sbyte** _Arg) {
        return _Arg;
    }
    internal static unsafe sbyte** ReturnSbytePointerPointerB(sbyte** _Val) {
        return _Val;
    }
    internal static unsafe sbyte** ReturnSbytePointerPointerC(sbyte** _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.lx** ReturnLxPointerPointer(NativeStandardTypes.lx** _Arg) {
        return _Arg;
    }
    internal static unsafe char** ReturnCharPointerPointerB(char** _Val) {
        return _Val;
    }
    internal static unsafe char** ReturnCharPointerPointerC(char** _Arg) {
        return _Arg;
    }
    internal static unsafe TransformMath.SSE.Vector3d* ReturnVector3dPointerC(TransformMath.SSE.Vector3d* _Val) {
        return _Val;
    }
    internal static unsafe Vive.SelObjTransformWrapper.Data** ReturnDataPointerPointer(Vive.SelObjTransformWrapper.Data** _Arg) {
        return _Arg;
    }
    internal static unsafe TransformMath.MathDx* ReturnDxPointerB(TransformMath.MathDx* _Val) {
        return _Val;
    }
    internal static unsafe NativeStandardTypes.oi* ReturnOiPointer(NativeStandardTypes.oi* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes._Zero_then_variadic_args_t* ReturnZeroVariadicPointer(NativeStandardTypes._Zero_then_variadic_args_t* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.ot* ReturnOtPointer(NativeStandardTypes.ot* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.md** ReturnMdPointerPointer(NativeStandardTypes.md** _Val) {
        return _Val;
    }
    internal static unsafe NativeStandardTypes.md** ReturnMdPointerPointerB(NativeStandardTypes.md** _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes._One_then_variadic_args_t* ReturnOneVariadicPointer(NativeStandardTypes._One_then_variadic_args_t* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies the 8-byte value at _New_val into *_Val and returns what *_Val held before. The
    /// source slot is read but not cleared, so both slots hold the same pointer afterwards. Both
    /// arguments must point at readable 8-byte slots.
    /// </summary>
    internal static unsafe NativeStandardTypes.lx* SwapLxPointer(NativeStandardTypes.lx** _Val, void** _New_val) {
        NativeStandardTypes.lx* result;
        NativeStandardTypes.lx* previous = *_Val;
        *(long*)_Val = *(long*)_New_val;
        result = previous;
        return result;
    }
    internal static unsafe NativeStandardTypes.dm* ReturnDmPointerB(NativeStandardTypes.dm* _Val) {
        return _Val;
    }
    internal static unsafe NativeStandardTypes.dm* ReturnDmPointerC(NativeStandardTypes.dm* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Does nothing for null. Otherwise omx runs on fix before the 56-byte sized delete, so the
    /// object is torn down before its memory is released.
    /// </summary>
    internal static unsafe void DestroyIsoAxisTranslateFix(TFlex.GeomFixes.CoordSystemIsoAxisTranslateGeomFix* fix) {
        if (fix != null) {
            omx(fix);
            delete((void*)fix, 56ul);
        }
    }
    /// <summary>
    /// Same as DestroyIsoAxisTranslateFix, but calls omy for the rotate fix. Both use a 56-byte
    /// size.
    /// </summary>
    internal static unsafe void DestroyIsoAxisRotateFix(TFlex.GeomFixes.CoordSystemIsoAxisRotateGeomFix* fix) {
        if (fix != null) {
            omy(fix);
            delete((void*)fix, 56ul);
        }
    }
    /// <summary>
    /// Same exchange as SwapLxPointer, for menu pages: a raw 64-bit copy from _New_val into *_Val,
    /// with the old value returned.
    /// </summary>
    internal static unsafe Vive.MenuPage* SwapMenuPage(Vive.MenuPage** _Val, void** _New_val) {
        Vive.MenuPage* result;
        Vive.MenuPage* previous = *_Val;
        *(long*)_Val = *(long*)_New_val;
        result = previous;
        return result;
    }
    internal static unsafe NativeStandardTypes.ky* ReturnKyPointer(NativeStandardTypes.ky* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeStandardTypes.ll* ReturnLlPointer(NativeStandardTypes.ll* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Frees 16 bytes only when _Dealloc is true.
    /// </summary>
    internal static unsafe void ReleaseRnIfRequested(NativeStandardTypes.rn* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 16ul);
        }
    }
    /// <summary>
    /// Uses a 24-byte size, as ReleaseRlIfRequested does. A false flag leaves the memory untouched.
    /// </summary>
    internal static unsafe void ReleaseRmIfRequested(NativeStandardTypes.rm* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 24ul);
        }
    }
    internal static unsafe void ReleaseRlIfRequested(NativeStandardTypes.rl* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 24ul);
        }
    }
}
