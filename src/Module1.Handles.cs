/*
 * Low-level helpers that work directly on native memory. They set up and copy iterator-like blocks
 * whose first 8 bytes hold a pointer, and run destroy-then-maybe-free routines steered by bit 0 of
 * a flags value. They also swap pointer slots and return the old value, and forward calls into
 * lambda invokers. A further group keeps GCHandles as 64-bit integers inside native blocks, so
 * native-side data can reach a managed ManagedProcess or Mutex. A handle block goes through
 * Alloc*Handle, then Set*HandleTarget, then use (for a mutex, WaitOnLocker before ReleaseLocker),
 * then Free*Handle, which zeroes the slot.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using NativeStandardTypes;

internal partial class Module1
{
    /// <summary>
    /// Copies an iterator into target and ties it to source's container. Only the first 8 bytes of
    /// the object are copied, then AdoptContainer is called on target. Target is returned so the
    /// call can be chained.
    /// </summary>
    internal static unsafe StdObjectAcg* CopyIteratorWithContainer(StdIteratorAbv* source, StdObjectAcg* target)
    {
        // The container is read from source before anything is written to target, so
        // AdoptContainer is always handed source's container.
        _Container_base0* container = GetIteratorContainer((_Iterator_base0*)source);
        *(long*)target = *(long*)source;
        AdoptContainer((_Iterator_base0*)target, container);
        return target;
    }

    /// <summary>
    /// Builds a list iterator in two steps. The node pointer goes into the iterator's first 8
    /// bytes, then the iterator is passed to AdoptContainer with the owning list. The caller's
    /// iterator memory is returned.
    /// </summary>
    internal static unsafe StdListIteratorAdt* InitIteratorFromNode(StdListIteratorAdt* iterator, StdListNodeAdf* node, StdListAdg* list)
    {
        *(StdListNodeAdf**)iterator = node;
        AdoptContainer((_Iterator_base0*)iterator, list);
        return iterator;
    }

    /// <summary>
    /// Same two steps as InitIteratorFromNode, for the Acz node and Ada list types.
    /// </summary>
    internal static unsafe StdListIteratorAdv* InitIteratorFromNodeAlt(StdListIteratorAdv* iterator, StdListNodeAcz* node, StdListAda* list)
    {
        *(StdListNodeAcz**)iterator = node;
        AdoptContainer((_Iterator_base0*)iterator, list);
        return iterator;
    }

    /// <summary>
    /// Reads the pointer held in the iterator's first 8 bytes and returns what
    /// UnfancyConstraintPointer gives back for it. Nothing here checks the value for null.
    /// </summary>
    internal static unsafe Constraint3D** GetIteratorTarget(StdObjectAbu* iterator)
    {
        return UnfancyConstraintPointer(*(Constraint3D***)iterator);
    }

    /// <summary>
    /// Returns its argument unchanged, with no cast, check or dereference. Every PassThrough member
    /// here has this same body and differs only in pointer type, so null in gives null out.
    /// </summary>
    internal static unsafe Operation3DBase** PassThroughOperationPointer2(Operation3DBase** argument)
    {
        return argument;
    }

    internal static unsafe Constraint3D** PassThroughConstraintPointer(Constraint3D** argument)
    {
        return argument;
    }

    internal static unsafe Constraint3D*** PassThroughConstraintPointerPointer(Constraint3D*** argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAcv* PassThroughAcvPointer(StdObjectAcv* value)
    {
        return value;
    }

    internal static unsafe Opaque24BlockE* PassThroughAcsPointer(Opaque24BlockE* value)
    {
        return value;
    }

    /// <summary>
    /// Compares the 8-byte value stored at the start of each object, not the addresses of left and
    /// right. Two distinct objects holding the same pointer compare true, and an object compared
    /// with itself is always true.
    /// </summary>
    internal static unsafe bool PointersEqual(StdObjectAcg* left, StdObjectAcg* right)
    {
        return *(long*)left == *(long*)right;
    }

    /// <summary>
    /// Writes the result of UnfancyConstraintSlot for slot into the iterator's first 8 bytes. The
    /// rest of the iterator is left as it was.
    /// </summary>
    internal static unsafe void AssignConstraintIterator(StdIteratorAdw* iterator, Constraint3D** slot)
    {
        *(Constraint3D***)iterator = UnfancyConstraintSlot(slot);
    }

    /// <summary>
    /// Each Destroy*Iterator casts to its base type and runs that base's destroy routine. No memory
    /// is freed here, so the iterator's storage stays with the caller.
    /// </summary>
    internal static unsafe void DestroyAelIterator(StdIteratorAep* iterator)
    {
        DestroyAelBase((StdIteratorBaseAel*)iterator);
    }

    internal static unsafe void DestroyAekIterator(StdIteratorAeq* iterator)
    {
        DestroyAekBase((StdIteratorBaseAek*)iterator);
    }

    /// <summary>
    /// Destroys the constraint, then frees its storage only when bit 0 of flags is set. For flags 1
    /// or 3 both steps run, while for 0 or 2 only the destroy runs and the memory remains the
    /// caller's. The pointer is returned either way, so after a free it is only an address and must
    /// not be dereferenced.
    /// </summary>
    internal static unsafe void* DeletePointPointDistanceConstraint(TFlex.Dynamics.PointPointDistanceConstraint* constraint, uint flags)
    {
        DestroyPointPointDistanceConstraint(constraint);
        // Only the lowest bit is tested; all other bits of flags are ignored.
        if ((flags & 1u) != 0u)
        {
            // The free is given a size of 16 bytes for this type; DeleteCMate and DeleteSolver
            // pass 8 and DeleteAcsObject passes 24.
            delete(constraint, 16ul);
        }
        return constraint;
    }

    internal static unsafe void DestroyAejIterator(StdIteratorAer* iterator)
    {
        DestroyAejBase((StdIteratorBaseAej*)iterator);
    }

    /// <summary>
    /// Same destroy-then-conditional-free pattern as DeletePointPointDistanceConstraint, with an
    /// 8-byte free when bit 0 is set.
    /// </summary>
    internal static unsafe void* DeleteCMate(CMate* mate, uint flags)
    {
        DestroyCMate(mate);
        if ((flags & 1u) != 0u)
        {
            delete(mate, 8ul);
        }
        return mate;
    }

    /// <summary>
    /// Same pattern with an 8-byte free. With flags 0 the solver is torn down but its memory is
    /// left in place.
    /// </summary>
    internal static unsafe void* DeleteSolver(TFlex.Dynamics.Solver* solver, uint flags)
    {
        DestroySolver(solver);
        if ((flags & 1u) != 0u)
        {
            delete(solver, 8ul);
        }
        return solver;
    }

    /// <summary>
    /// Fills holder through ConstructWithDeleter, pairing context with RegenContextDeleter, and
    /// returns holder for chaining.
    /// </summary>
    internal static unsafe StdSharedPtrAes* InitRegenContext(StdSharedPtrAes* holder, TFDocRegenContext** context)
    {
        ConstructWithDeleter((StdSharedPtrBaseAet*)holder, RegenContextDeleter, context);
        return holder;
    }

    /// <summary>
    /// Slot pass-throughs: each hands back the same pointer-to-pointer it received, so nothing is
    /// read or written through it.
    /// </summary>
    internal static unsafe StdListNodeAcz** PassThroughAczPointerPointer(StdListNodeAcz** argument)
    {
        return argument;
    }

    internal static unsafe StdNodeAdb** PassThroughAdbPointerPointer(StdNodeAdb** argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAee* PassThroughAeePointer(StdObjectAee* argument)
    {
        return argument;
    }

    internal static unsafe StdListNodeAdf** PassThroughAdfPointerPointer(StdListNodeAdf** argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAds* PassThroughAdsPointer(StdObjectAds* argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAdu* PassThroughAduPointer(StdObjectAdu* argument)
    {
        return argument;
    }

    /// <summary>
    /// Puts a new pointer into slot and returns the one it replaced. The new value is read through
    /// a void** and cast, so its type is not checked. Plain loads and stores are used, not an
    /// atomic exchange. If slot holds A and *newValue holds B, slot ends up as B and A is returned.
    /// </summary>
    internal static unsafe StdListNodeAdf* ExchangeAdfPointer(StdListNodeAdf** slot, void** newValue)
    {
        StdListNodeAdf* oldValue = *slot;
        *slot = (StdListNodeAdf*)*newValue;
        return oldValue;
    }

    /// <summary>
    /// Same exchange for StdNodeAdb slots. If both arguments point to the same location, the slot
    /// keeps its value and that value is returned.
    /// </summary>
    internal static unsafe StdNodeAdb* ExchangeAdbPointer(StdNodeAdb** slot, void** newValue)
    {
        StdNodeAdb* oldValue = *slot;
        *slot = (StdNodeAdb*)*newValue;
        return oldValue;
    }

    /// <summary>
    /// Same exchange for StdListNodeAcz slots; the replaced node is returned, not freed.
    /// </summary>
    internal static unsafe StdListNodeAcz* ExchangeAczPointer(StdListNodeAcz** slot, void** newValue)
    {
        StdListNodeAcz* oldValue = *slot;
        *slot = (StdListNodeAcz*)*newValue;
        return oldValue;
    }

    internal static unsafe StdListNodeAcz** PassThroughAczSlot(StdListNodeAcz** value)
    {
        return value;
    }

    internal static unsafe StdNodeAdb** PassThroughAdbSlot(StdNodeAdb** value)
    {
        return value;
    }

    internal static unsafe StdListNodeAdf** PassThroughAdfSlot(StdListNodeAdf** value)
    {
        return value;
    }

    internal static unsafe StdListNodeAdf** PassThroughAdfArgSlot(StdListNodeAdf** argument)
    {
        return argument;
    }

    /// <summary>
    /// Destroys the 24-byte block and frees it only when bit 0 of flags is set, returning the same
    /// pointer either way.
    /// </summary>
    internal static unsafe void* DeleteAcsObject(Opaque24BlockE* block, uint flags)
    {
        DestroyAcsBlock(block);
        if ((flags & 1u) != 0u)
        {
            delete(block, 24ul);
        }
        return block;
    }

    internal static unsafe StdNodeAdb** PassThroughAdbArgSlot(StdNodeAdb** argument)
    {
        return argument;
    }

    internal static unsafe StdListNodeAcz** PassThroughAczArgSlot(StdListNodeAcz** argument)
    {
        return argument;
    }

    /// <summary>
    /// The five DoNothing members have empty bodies; calling any of them has no effect.
    /// </summary>
    internal static void DoNothingFirst()
    {
    }

    internal static void DoNothingSecond()
    {
    }

    internal static void DoNothingThird()
    {
    }

    internal static void DoNothingFourth()
    {
    }

    internal static void DoNothingFifth()
    {
    }

    /// <summary>
    /// Sets CurrentHandler to DefaultHandler, replacing whatever handler was stored there before.
    /// </summary>
    internal static unsafe void SetDefaultHandler()
    {
        CurrentHandler = DefaultHandler;
    }

    /// <summary>
    /// Treats the Locker block as a GC root that holds a Mutex handle, and blocks until this thread
    /// owns that mutex. The handle must already be created by AllocMutexHandle and given a Mutex by
    /// SetMutexHandleTarget. A freed handle leaves the slot at zero, and GCHandle.FromIntPtr throws
    /// on zero.
    /// </summary>
    internal static unsafe void WaitOnLocker(Locker* locker)
    {
        GetMutexFromHandle((GcRootMutex*)locker).WaitOne();
    }

    /// <summary>
    /// Mutex.ReleaseMutex throws ApplicationException when the calling thread does not own the
    /// mutex. Each call therefore has to pair with an earlier WaitOnLocker on the same thread.
    /// </summary>
    internal static unsafe void ReleaseLocker(Locker* locker)
    {
        GetMutexFromHandle((GcRootMutex*)locker).ReleaseMutex();
    }

    /// <summary>
    /// Returns the pointer to the larger value, and on a tie left wins. With *left 3 and *right 7,
    /// the test 3 &lt; 7 holds and right is returned. With 5 and 5 the test fails and left is
    /// returned.
    /// </summary>
    internal static unsafe int* MaxIntPointer(int* left, int* right)
    {
        return *left < *right ? right : left;
    }

    /// <summary>
    /// Casts both handles to NativeHandle8D and runs AssignLifetimeFrom from source into target.
    /// Target is then returned so assignments can be chained.
    /// </summary>
    internal static unsafe NativeHandle8I* AssignEi2(NativeHandle8I* target, NativeHandle8I* source)
    {
        AssignLifetimeFrom((NativeHandle8D*)target, (NativeHandle8D*)source);
        return target;
    }

    /// <summary>
    /// Identity pass-throughs for StringListID and the other native types that follow.
    /// </summary>
    internal static unsafe Vive.StringListID* PassThroughStringListId(Vive.StringListID* argument)
    {
        return argument;
    }

    internal static unsafe StdObjectJo* PassThroughJoPointer(StdObjectJo* argument)
    {
        return argument;
    }

    /// <summary>
    /// Points an existing GCHandle at process. The slot in root holds the handle as a 64-bit
    /// integer, written by AllocGcHandle, and the handle is rebuilt from that integer on each call.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe GcRootManagedProcess* SetGcHandleTarget(GcRootManagedProcess* root, ManagedProcess process)
    {
        // A zero slot, as left by FreeGcHandle, makes FromIntPtr throw InvalidOperationException,
        // so this must not run after a free.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        // AllocGcHandle makes a normal (strong) handle, so setting Target keeps process reachable
        // for the garbage collector while the handle is allocated.
        handle.Target = process;
        return root;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGcHandle(GcRootManagedProcess* root)
    {
        // Rebuilds the handle from the stored integer so it can be freed. The slot is zeroed right
        // after, so any later use through this root fails in FromIntPtr rather than acting on a
        // released handle.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Creates a strong GCHandle with a null target and stores its IntPtr value in root's first 8
    /// bytes; a target is attached later by SetGcHandleTarget. Any value already in the slot is
    /// overwritten without being freed.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe GcRootManagedProcess* AllocGcHandle(GcRootManagedProcess* root)
    {
        *(long*)root = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
        return root;
    }

    /// <summary>
    /// Rebuilds the handle from root and casts its Target to Mutex. If no target was ever set this
    /// yields null, and WaitOnLocker or ReleaseLocker then throws NullReferenceException. A target
    /// of another type makes the cast throw InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Mutex GetMutexFromHandle(GcRootMutex* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        return (Mutex)handle.Target;
    }

    /// <summary>
    /// Mutex counterpart of SetGcHandleTarget: the mutex stays reachable for as long as the handle
    /// in root stays allocated.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe GcRootMutex* SetMutexHandleTarget(GcRootMutex* root, Mutex mutex)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        handle.Target = mutex;
        return root;
    }

    /// <summary>
    /// Mutex counterpart of FreeGcHandle. Only the handle is released here; the Mutex object is not
    /// disposed.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeMutexHandle(GcRootMutex* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Mutex counterpart of AllocGcHandle. It has to run before SetMutexHandleTarget, because that
    /// method reads the handle back out of the slot.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe GcRootMutex* AllocMutexHandle(GcRootMutex* root)
    {
        *(long*)root = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
        return root;
    }

    internal static unsafe StdObjectAfz* PassThroughAfzPointer(StdObjectAfz* argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAgb* PassThroughAgbPointer(StdObjectAgb* argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAgf* PassThroughAgfPointer(StdObjectAgf* argument)
    {
        return argument;
    }

    internal static unsafe Opaque8BlockF* PassThroughCuPointer(Opaque8BlockF* argument)
    {
        return argument;
    }

    internal static unsafe StdObjectNw* PassThroughNwPointer(StdObjectNw* argument)
    {
        return argument;
    }

    internal static unsafe Opaque24BlockI* PassThroughAfePointer(Opaque24BlockI* argument)
    {
        return argument;
    }

    internal static unsafe Opaque24BlockJ* PassThroughAfuPointer(Opaque24BlockJ* argument)
    {
        return argument;
    }

    internal static unsafe NativeObjectAfx* PassThroughAfxPointer(NativeObjectAfx* argument)
    {
        return argument;
    }

    internal static unsafe Vive.ViveSystem.PrivateData** PassThroughPrivateDataPointer(Vive.ViveSystem.PrivateData** argument)
    {
        return argument;
    }

    internal static unsafe NativeBlock08Size16* PassThroughAfaPointer(NativeBlock08Size16* argument)
    {
        return argument;
    }

    internal static unsafe NativeObjectAfy* PassThroughAfyPointer(NativeObjectAfy* argument)
    {
        return argument;
    }

    internal static unsafe NativeBlock06Size24* PassThroughAfbPointer(NativeBlock06Size24* argument)
    {
        return argument;
    }

    internal static unsafe NativeObjectAga* PassThroughAgaPointer(NativeObjectAga* argument)
    {
        return argument;
    }

    internal static unsafe NativeBlock07Size24* PassThroughAfcPointer(NativeBlock07Size24* argument)
    {
        return argument;
    }

    internal static unsafe Vive.ViveSystem.PrivateData.MenuData.DragData* PassThroughDragDataPointer(Vive.ViveSystem.PrivateData.MenuData.DragData* argument)
    {
        return argument;
    }

    internal static unsafe NativeSceneHandle* PassThroughAfiPointer(NativeSceneHandle* argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAgc* PassThroughAgcPointer(StdObjectAgc* argument)
    {
        return argument;
    }

    internal static unsafe Vive.Controller** PassThroughControllerPointer(Vive.Controller** argument)
    {
        return argument;
    }

    internal static unsafe Vive.Command* PassThroughCommandPointer(Vive.Command* argument)
    {
        return argument;
    }

    internal static unsafe NativeObjectBz* PassThroughBzPointer(NativeObjectBz* argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAgz* PassThroughAgzPointer(StdObjectAgz* argument)
    {
        return argument;
    }

    internal static unsafe NativeObjectBq* PassThroughBqPointer(NativeObjectBq* argument)
    {
        return argument;
    }

    internal static unsafe NativeObjectBt* PassThroughBtPointer(NativeObjectBt* argument)
    {
        return argument;
    }

    internal static unsafe NativeObjectAgd* PassThroughAgdPointer(NativeObjectAgd* argument)
    {
        return argument;
    }

    internal static unsafe NativeValueHandle* PassThroughAfjPointer(NativeValueHandle* argument)
    {
        return argument;
    }

    internal static unsafe NativeObjectAge* PassThroughAgePointer(NativeObjectAge* argument)
    {
        return argument;
    }

    internal static unsafe NativeObjectHandle* PassThroughAfkPointer(NativeObjectHandle* argument)
    {
        return argument;
    }

    internal static unsafe NativeObjectAgg* PassThroughAggPointer(NativeObjectAgg* argument)
    {
        return argument;
    }

    internal static unsafe NativeBufferHandle* PassThroughAflPointer(NativeBufferHandle* argument)
    {
        return argument;
    }

    internal static unsafe Opaque24BlockF* PassThroughAghPointer(Opaque24BlockF* argument)
    {
        return argument;
    }

    internal static unsafe Opaque16BlockAO* PassThroughAfrPointer(Opaque16BlockAO* argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAfq* PassThroughAfqPointer(StdObjectAfq* argument)
    {
        return argument;
    }

    internal static unsafe VectorLambdaAfm* PassThroughAfmPointer(VectorLambdaAfm* argument)
    {
        return argument;
    }

    internal static unsafe VectorLambdaAfn* PassThroughAfnPointer(VectorLambdaAfn* argument)
    {
        return argument;
    }

    internal static unsafe VectorLambdaAfo* PassThroughAfoPointer(VectorLambdaAfo* argument)
    {
        return argument;
    }

    internal static unsafe VectorLambdaAfp* PassThroughAfpPointer(VectorLambdaAfp* argument)
    {
        return argument;
    }

    internal static unsafe TransformLambdaAfs* PassThroughAfsPointer(TransformLambdaAfs* argument)
    {
        return argument;
    }

    /// <summary>
    /// Stores *newValue into slot and returns the previous helper pointer. The displaced pointer is
    /// only returned, not freed, so the caller decides what happens to it.
    /// </summary>
    internal static unsafe Vive.ViveSystem.PrivateData.DoubleClickHelper* ExchangeDoubleClickHelper(Vive.ViveSystem.PrivateData.DoubleClickHelper** slot, Vive.ViveSystem.PrivateData.DoubleClickHelper** newValue)
    {
        Vive.ViveSystem.PrivateData.DoubleClickHelper* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    internal static unsafe Vive.IMenuTool** PassThroughMenuToolPointer(Vive.IMenuTool** argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAgc* PassThroughAgcAltPointer(StdObjectAgc* argument)
    {
        return argument;
    }

    /// <summary>
    /// Same exchange for the manipulator scene slot. Neither argument is checked for null before it
    /// is dereferenced.
    /// </summary>
    internal static unsafe Vive.ManipulatorScene* ExchangeManipulatorScene(Vive.ManipulatorScene** slot, Vive.ManipulatorScene** newValue)
    {
        Vive.ManipulatorScene* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    internal static unsafe Vive.VRAdvancedScene* ExchangeVRAdvancedScene(Vive.VRAdvancedScene** slot, Vive.VRAdvancedScene** newValue)
    {
        Vive.VRAdvancedScene* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    internal static unsafe IVRRender* ExchangeVRRender(IVRRender** slot, IVRRender** newValue)
    {
        IVRRender* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    internal static unsafe Vive.Transform* ExchangeTransform(Vive.Transform** slot, Vive.Transform** newValue)
    {
        Vive.Transform* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    internal static unsafe Vive.ISelector* ExchangeSelector(Vive.ISelector** slot, Vive.ISelector** newValue)
    {
        Vive.ISelector* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    internal static unsafe Vive.Controller* ExchangeController(Vive.Controller** slot, Vive.Controller** newValue)
    {
        Vive.Controller* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    /// <summary>
    /// Value and pointer forms of the same pass-through sit side by side; both return their
    /// argument unchanged.
    /// </summary>
    internal static unsafe Vive.ViveSystem.PrivateData.MenuData.DragData* PassThroughDragDataValue(Vive.ViveSystem.PrivateData.MenuData.DragData* value)
    {
        return value;
    }

    internal static unsafe Opaque64BlockL* PassThroughAfgValue(Opaque64BlockL* value)
    {
        return value;
    }

    internal static unsafe Opaque64BlockL* PassThroughAfgPointer(Opaque64BlockL* argument)
    {
        return argument;
    }

    internal static unsafe Opaque64BlockJ* PassThroughAffValue(Opaque64BlockJ* value)
    {
        return value;
    }

    internal static unsafe Opaque64BlockJ* PassThroughAffPointer(Opaque64BlockJ* argument)
    {
        return argument;
    }

    /// <summary>
    /// Same exchange for the section slot; the old section pointer is returned to the caller.
    /// </summary>
    internal static unsafe Vive.IVRSection* ExchangeVRSection(Vive.IVRSection** slot, Vive.IVRSection** newValue)
    {
        Vive.IVRSection* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    internal static unsafe Vive.ViveSystem.PrivateData.MenuData.ActivateData* ExchangeActivateData(Vive.ViveSystem.PrivateData.MenuData.ActivateData** slot, Vive.ViveSystem.PrivateData.MenuData.ActivateData** newValue)
    {
        Vive.ViveSystem.PrivateData.MenuData.ActivateData* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    internal static unsafe NativeStandardTypes.chrono.ChronoDz* ExchangeChronoDz(NativeStandardTypes.chrono.ChronoDz** slot, NativeStandardTypes.chrono.ChronoDz** newValue)
    {
        NativeStandardTypes.chrono.ChronoDz* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    /// <summary>
    /// Same exchange on an int* slot. With slot holding p and *newValue holding q, slot becomes q
    /// and p is returned.
    /// </summary>
    internal static unsafe int* ExchangeIntPointer(int** slot, int** newValue)
    {
        int* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    internal static unsafe Vive.ViveSystem.PrivateData.Floor* ExchangeFloor(Vive.ViveSystem.PrivateData.Floor** slot, Vive.ViveSystem.PrivateData.Floor** newValue)
    {
        Vive.ViveSystem.PrivateData.Floor* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    internal static unsafe Opaque24BlockD* PassThroughPzPointer(Opaque24BlockD* argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAhb* PassThroughAhbValue(StdObjectAhb* value)
    {
        return value;
    }

    internal static unsafe Opaque64BlockD* PassThroughEvValue(Opaque64BlockD* value)
    {
        return value;
    }

    internal static unsafe Opaque64BlockD* PassThroughEvPointer(Opaque64BlockD* argument)
    {
        return argument;
    }

    internal static unsafe Vive.ViveSystem.PrivateData** PassThroughPrivateDataSlot(Vive.ViveSystem.PrivateData** argument)
    {
        return argument;
    }

    internal static unsafe Vive.IMenuTool** PassThroughMenuToolSlot(Vive.IMenuTool** argument)
    {
        return argument;
    }

    internal static unsafe Vive.ControllerModeTool** PassThroughControllerModeToolSlot(Vive.ControllerModeTool** argument)
    {
        return argument;
    }

    internal static unsafe NativeStringHandle* ExchangeAgq(NativeStringHandle** slot, NativeStringHandle** newValue)
    {
        NativeStringHandle* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    internal static unsafe Vive.IMenuTool** PassThroughMenuToolArg(Vive.IMenuTool** argument)
    {
        return argument;
    }

    internal static unsafe Vive.IMenuTool** PassThroughMenuToolAltArg(Vive.IMenuTool** argument)
    {
        return argument;
    }

    internal static unsafe NativeMapHandle* ExchangeAgw(NativeMapHandle** slot, NativeMapHandle** newValue)
    {
        NativeMapHandle* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    internal static unsafe Opaque24BlockD* PassThroughPzArg(Opaque24BlockD* argument)
    {
        return argument;
    }

    internal static unsafe Opaque24BlockG* PassThroughAgmValue(Opaque24BlockG* value)
    {
        return value;
    }

    internal static unsafe Opaque24BlockH* PassThroughAgjValue(Opaque24BlockH* value)
    {
        return value;
    }

    /// <summary>
    /// This variant takes the new value through a void** and casts it to the slot's type without
    /// any check.
    /// </summary>
    internal static unsafe Vive.ControllerModeTool* ExchangeControllerModeTool(Vive.ControllerModeTool** slot, void** newValue)
    {
        Vive.ControllerModeTool* oldValue = *slot;
        *slot = (Vive.ControllerModeTool*)*newValue;
        return oldValue;
    }

    internal static unsafe NativeRangeHandle* PassThroughAgrValue(NativeRangeHandle* value)
    {
        return value;
    }

    internal static unsafe NativeVectorHandle* PassThroughAgxValue(NativeVectorHandle* value)
    {
        return value;
    }

    /// <summary>
    /// void** exchange for a SelectableObject slot, with the same unchecked cast.
    /// </summary>
    internal static unsafe SelectableObject* ExchangeSelectableObject(SelectableObject** slot, void** newValue)
    {
        SelectableObject* oldValue = *slot;
        *slot = (SelectableObject*)*newValue;
        return oldValue;
    }

    internal static unsafe NativeTreeHandle* PassThroughAguValue(NativeTreeHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Exchanges the PrivateData pointer itself; the block previously held in slot is handed back,
    /// not released.
    /// </summary>
    internal static unsafe Vive.ViveSystem.PrivateData* ExchangePrivateData(Vive.ViveSystem.PrivateData** slot, Vive.ViveSystem.PrivateData** newValue)
    {
        Vive.ViveSystem.PrivateData* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    internal static unsafe Vive.ITransformController* ExchangeTransformController(Vive.ITransformController** slot, Vive.ITransformController** newValue)
    {
        Vive.ITransformController* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    /// <summary>
    /// Same as ExchangeTransformController, except the new value arrives as void** and is cast.
    /// </summary>
    internal static unsafe Vive.ITransformController* ExchangeTransformControllerSlot(Vive.ITransformController** slot, void** newValue)
    {
        Vive.ITransformController* oldValue = *slot;
        *slot = (Vive.ITransformController*)*newValue;
        return oldValue;
    }

    internal static unsafe StdObjectAgc* PassThroughAgcValue(StdObjectAgc* value)
    {
        return value;
    }

    internal static unsafe Vive.ControllerModeTool** PassThroughControllerModeToolArg(Vive.ControllerModeTool** argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAfq* PassThroughAfqValue(StdObjectAfq* value)
    {
        return value;
    }

    internal static unsafe int* PassThroughIntPointer2(int* value)
    {
        return value;
    }

    internal static unsafe NativeCursorHandle** PassThroughAgtSlot(NativeCursorHandle** argument)
    {
        return argument;
    }

    internal static unsafe NativeCursorHandle* ExchangeAgt(NativeCursorHandle** slot, NativeCursorHandle** newValue)
    {
        NativeCursorHandle* oldValue = *slot;
        *slot = *newValue;
        return oldValue;
    }

    internal static unsafe StdObjectAgv** PassThroughAgvSlot(StdObjectAgv** value)
    {
        return value;
    }

    internal static unsafe StdObjectAgv** PassThroughAgvArg(StdObjectAgv** argument)
    {
        return argument;
    }

    internal static unsafe StdObjectPe* PassThroughPeArg(StdObjectPe* argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAgy** PassThroughAgySlot(StdObjectAgy** value)
    {
        return value;
    }

    internal static unsafe StdObjectAgy** PassThroughAgyArg(StdObjectAgy** argument)
    {
        return argument;
    }

    internal static unsafe TransformLambdaAfs* PassThroughAfsValue(TransformLambdaAfs* value)
    {
        return value;
    }

    /// <summary>
    /// Returns the bool produced by InvokeAfsLambda for this transform, with nothing added.
    /// </summary>
    internal static unsafe bool CheckTransformOverlap(TransformLambdaAfs* lambda, Vive.Transform* transform)
    {
        return InvokeAfsLambda(lambda, transform);
    }

    internal static unsafe TransformLambdaAfs* PassThroughAfsArg(TransformLambdaAfs* argument)
    {
        return argument;
    }

    internal static unsafe VectorLambdaAfp* PassThroughAfpValue(VectorLambdaAfp* value)
    {
        return value;
    }

    /// <summary>
    /// Dereferences index and factor and passes their values on, while the vector stays a pointer.
    /// Both index and factor must therefore be valid pointers. The four ApplyVector3dTo* members
    /// share this shape and differ only in which Invoke*Lambda they call.
    /// </summary>
    internal static unsafe void ApplyVector3dToAfp(VectorLambdaAfp* lambda, int* index, TransformMath.SSE.Vector3d* vector, double* factor)
    {
        InvokeAfpLambda(lambda, *index, vector, *factor);
    }

    internal static unsafe VectorLambdaAfp* PassThroughAfpArg(VectorLambdaAfp* argument)
    {
        return argument;
    }

    internal static unsafe VectorLambdaAfo* PassThroughAfoValue(VectorLambdaAfo* value)
    {
        return value;
    }

    /// <summary>
    /// Same forwarding into InvokeAfoLambda.
    /// </summary>
    internal static unsafe void ApplyVector3dToAfo(VectorLambdaAfo* lambda, int* index, TransformMath.SSE.Vector3d* vector, double* factor)
    {
        InvokeAfoLambda(lambda, *index, vector, *factor);
    }

    internal static unsafe VectorLambdaAfo* PassThroughAfoArg(VectorLambdaAfo* argument)
    {
        return argument;
    }

    internal static unsafe VectorLambdaAfn* PassThroughAfnValue(VectorLambdaAfn* value)
    {
        return value;
    }

    /// <summary>
    /// Same forwarding into InvokeAfnLambda.
    /// </summary>
    internal static unsafe void ApplyVector3dToAfn(VectorLambdaAfn* lambda, int* index, TransformMath.SSE.Vector3d* vector, double* factor)
    {
        InvokeAfnLambda(lambda, *index, vector, *factor);
    }

    internal static unsafe VectorLambdaAfn* PassThroughAfnArg(VectorLambdaAfn* argument)
    {
        return argument;
    }

    internal static unsafe VectorLambdaAfm* PassThroughAfmValue(VectorLambdaAfm* value)
    {
        return value;
    }

    /// <summary>
    /// Same forwarding into InvokeAfmLambda.
    /// </summary>
    internal static unsafe void ApplyVector3dToAfm(VectorLambdaAfm* lambda, int* index, TransformMath.SSE.Vector3d* vector, double* factor)
    {
        InvokeAfmLambda(lambda, *index, vector, *factor);
    }

    internal static unsafe VectorLambdaAfm* PassThroughAfmArg(VectorLambdaAfm* argument)
    {
        return argument;
    }

    /// <summary>
    /// void** exchange on a cursor slot; returns the cursor the slot held before.
    /// </summary>
    internal static unsafe NativeCursorHandle* ExchangeAgtSlot(NativeCursorHandle** slot, void** newValue)
    {
        NativeCursorHandle* oldValue = *slot;
        *slot = (NativeCursorHandle*)*newValue;
        return oldValue;
    }

    internal static unsafe StdObjectAgk* PassThroughAgkValue(StdObjectAgk* argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAgl* PassThroughAglValue(StdObjectAgl* argument)
    {
        return argument;
    }

    internal static unsafe StdObjectXz* PassThroughXzValue(StdObjectXz* argument)
    {
        return argument;
    }

    internal static unsafe Vive.ITransformController** PassThroughTransformControllerSlot(Vive.ITransformController** argument)
    {
        return argument;
    }

    internal static unsafe NativeMapHandle** PassThroughAgwSlot(NativeMapHandle** argument)
    {
        return argument;
    }

    internal static unsafe NativeStringHandle** PassThroughAgqSlot(NativeStringHandle** argument)
    {
        return argument;
    }

    internal static unsafe NativeCursorHandle** PassThroughAgtValueSlot(NativeCursorHandle** value)
    {
        return value;
    }

    internal static unsafe Opaque16BlockAO* PassThroughAfrArg(Opaque16BlockAO* argument)
    {
        return argument;
    }

    internal static unsafe Vive.IMenuTool** PassThroughMenuToolValueSlot(Vive.IMenuTool** value)
    {
        return value;
    }

    internal static unsafe Opaque24BlockD* PassThroughPzValue(Opaque24BlockD* value)
    {
        return value;
    }

    internal static unsafe TransformLambdaAfs* PassThroughAfsAltArg(TransformLambdaAfs* argument)
    {
        return argument;
    }

    internal static unsafe VectorLambdaAfp* PassThroughAfpAltArg(VectorLambdaAfp* argument)
    {
        return argument;
    }

    internal static unsafe VectorLambdaAfo* PassThroughAfoAltArg(VectorLambdaAfo* argument)
    {
        return argument;
    }

    internal static unsafe VectorLambdaAfn* PassThroughAfnAltArg(VectorLambdaAfn* argument)
    {
        return argument;
    }

    internal static unsafe VectorLambdaAfm* PassThroughAfmAltArg(VectorLambdaAfm* argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAgv** PassThroughAgvAltSlot(StdObjectAgv** argument)
    {
        return argument;
    }

    internal static unsafe StdObjectAgy** PassThroughAgyAltSlot(StdObjectAgy** argument)
    {
        return argument;
    }

    /// <summary>
    /// void** form of ExchangeAgq; the cast is not checked.
    /// </summary>
    internal static unsafe NativeStringHandle* ExchangeAgqSlot(NativeStringHandle** slot, void** newValue)
    {
        NativeStringHandle* oldValue = *slot;
        *slot = (NativeStringHandle*)*newValue;
        return oldValue;
    }

    /// <summary>
    /// void** form of ExchangeAgw; the replaced map pointer is returned.
    /// </summary>
    internal static unsafe NativeMapHandle* ExchangeAgwSlot(NativeMapHandle** slot, void** newValue)
    {
        NativeMapHandle* oldValue = *slot;
        *slot = (NativeMapHandle*)*newValue;
        return oldValue;
    }

    internal static unsafe NativeBufferHandle* PassThroughAflValue(NativeBufferHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Returns InvokeAflLambda's result for handle without change.
    /// </summary>
    internal static unsafe bool CheckAflReady(NativeBufferHandle* handle)
    {
        return InvokeAflLambda(handle);
    }

    internal static unsafe NativeBufferHandle* PassThroughAflAltArg(NativeBufferHandle* argument)
    {
        return argument;
    }

    /// <summary>
    /// Returns value unchanged, like every other pass-through here.
    /// </summary>
    internal static unsafe NativeObjectHandle* PassThroughAfkValue(NativeObjectHandle* value)
    {
        return value;
    }
}
