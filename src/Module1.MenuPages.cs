internal unsafe partial class Module1
{
    /// <summary>
    /// These are the Windows DllMain reason codes for process detach (0) and process attach (1).
    /// __scrt_is_safe_for_managed_code compares them against __scrt_native_dllmain_reason.
    /// </summary>
    private const uint DLL_PROCESS_DETACH = 0u;
    private const uint DLL_PROCESS_ATTACH = 1u;

    /// <summary>
    /// Reads the first 8 bytes of the MenuPage as a 64-bit value and passes that value, not the
    /// MenuPage address, to nhv together with idToolBox. The result is returned unchanged, so any
    /// meaning it has comes from nhv.
    /// </summary>
    internal unsafe static uint QueryMenuPageValue(global::Vive.MenuPage* menuPage, uint idToolBox)
    {
        return nhv(*(long*)menuPage, idToolBox);
    }
    /// <summary>
    /// Tests and clears one byte: it reads the flag, writes zero and reports whether the flag had
    /// been set. If the byte holds 5, the call returns true and leaves 0, and a second call
    /// straight after returns false. The read and the write are two plain memory operations with no
    /// locking between them.
    /// </summary>
    internal unsafe static bool TakeMenuPageFlag(global::Vive.MenuPage* menuPage)
    {
        // The flag sits 120 bytes past the address stored in the MenuPage's first 8 bytes, not 120
        // bytes past menuPage itself. That stored address must be valid before this runs.
        byte* flag = (byte*)(*(long*)menuPage + 120L);
        bool previous = *flag != 0;
        *flag = 0;
        return previous;
    }
    /// <summary>
    /// Moves the ListData pointer held by _Right into target and returns target, so the call can be
    /// chained.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.ListDataHandle* MoveAssignListData(global::NativeStandardTypes.ListDataHandle* target, global::NativeStandardTypes.ListDataHandle* _Right)
    {
        // The pointer is read and _Right's slot is set to null before npo runs. From this point
        // _Right no longer carries the ListData pointer, whatever npo does with it.
        global::Vive.ListData* data = *(global::Vive.ListData**)_Right;
        *(global::Vive.ListData**)_Right = null;
        npo(target, data);
        // After the transfer, ptz is applied to _Right first and then to target, with both holders
        // viewed as NativeBlock64Size8.
        ptz((global::NativeStandardTypes.NativeBlock64Size8*)_Right);
        ptz((global::NativeStandardTypes.NativeBlock64Size8*)target);
        return target;
    }
    /// <summary>
    /// Identity function: returns _Arg without reading it, so a null argument comes back as null.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.auw* ReturnAuwPointer(global::NativeStandardTypes.auw* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Releases the block whose address is stored in the first 8 bytes of holder. A zero slot means
    /// nothing is owned, and the call does nothing. Otherwise ptu runs on the holder before the
    /// block is freed.
    /// </summary>
    internal unsafe static void ReleaseListScrollElement(global::NativeStandardTypes.auv* holder)
    {
        if (*(long*)holder != 0L)
        {
            ptu((global::NativeStandardTypes.NativeBlock73Size8*)holder);
            // The 48 is the byte size given to the sized delete, so it has to match the size the
            // block was allocated with.
            delete(*(void**)holder, 48ul);
        }
    }
    /// <summary>
    /// Passes the avm object as is to npb, with no null check here. ReleaseAvjObject and
    /// ReleaseAvlObject below have the same one-call shape, using npc and npd.
    /// </summary>
    internal unsafe static void ReleaseAvmObject(global::NativeStandardTypes.avm* instance)
    {
        npb(instance);
    }
    internal unsafe static void ReleaseAvjObject(global::NativeStandardTypes.avj* instance)
    {
        npc(instance);
    }
    internal unsafe static void ReleaseAvlObject(global::NativeStandardTypes.avl* instance)
    {
        npd(instance);
    }
    /// <summary>
    /// Has the same zero guard as ReleaseListScrollElement but hands off the freeing: ptv derives a
    /// deleter from the holder, and npe receives that deleter plus the stored value. When the slot
    /// is zero, neither call happens.
    /// </summary>
    internal unsafe static void ReleaseAuwPageNode(global::NativeStandardTypes.auw* holder)
    {
        if (*(long*)holder != 0L)
        {
            global::NativeStandardTypes.axp* deleter = ptv((global::NativeStandardTypes.NativeBlock74Size8*)holder);
            // The stored value is read again here rather than saved before ptv, so npe gets
            // whatever the slot holds after ptv returns.
            npe(deleter, *(long*)holder);
        }
    }
    /// <summary>
    /// Replaces the StringListID pointer in holder with _Ptr and then releases the old one. The new
    /// pointer is written before ptx and delete run, so the holder already refers to _Ptr during
    /// the release. When the previous slot was null, only the store happens.
    /// </summary>
    internal unsafe static void AssignStringListIdPointer(global::NativeStandardTypes.avi* holder, global::Vive.StringListID* _Ptr)
    {
        global::Vive.StringListID* previous = *(global::Vive.StringListID**)holder;
        *(global::Vive.StringListID**)holder = _Ptr;
        if (previous != null)
        {
            ptx((global::NativeStandardTypes.NativeBlock89Size8*)holder);
            // Frees the old 8-byte StringListID block; _Ptr is not touched.
            delete((void*)previous, 8ul);
        }
    }
    /// <summary>
    /// Release-only counterpart of AssignStringListIdPointer: the same ptx call and 8-byte delete,
    /// guarded by a zero test on the slot.
    /// </summary>
    internal unsafe static void ReleaseStringListIdPointer(global::NativeStandardTypes.avi* holder)
    {
        if (*(long*)holder != 0L)
        {
            ptx((global::NativeStandardTypes.NativeBlock89Size8*)holder);
            delete(*(void**)holder, 8ul);
        }
    }
    /// <summary>
    /// Takes an Opaque16BlockD and forwards it unchanged to npk, with no null check.
    /// </summary>
    internal unsafe static void ReleaseAvpObject(global::NativeStandardTypes.Opaque16BlockD* instance)
    {
        npk(instance);
    }
    /// <summary>
    /// Forwards the aup object unchanged to npl.
    /// </summary>
    internal unsafe static void ReleaseAupObject(global::NativeStandardTypes.aup* instance)
    {
        npl(instance);
    }
    /// <summary>
    /// Forwards to npn; ConcatenateAvq works on the same Opaque16BlockC type.
    /// </summary>
    internal unsafe static void ReleaseAvqObject(global::NativeStandardTypes.Opaque16BlockC* instance)
    {
        npn(instance);
    }
    /// <summary>
    /// Forwards the atx object unchanged to npq.
    /// </summary>
    internal unsafe static void ReleaseAtxObject(global::NativeStandardTypes.atx* instance)
    {
        npq(instance);
    }
    /// <summary>
    /// Releases the aux holder's object when the slot is non-zero: puj yields an ayg deleter from
    /// the holder, and npr gets it together with the stored value. DeleteAuxObject repeats these
    /// steps and can also free the holder.
    /// </summary>
    internal unsafe static void ReleaseAuxObject(global::NativeStandardTypes.aux* holder)
    {
        if (*(long*)holder != 0L)
        {
            global::NativeStandardTypes.ayg* deleter = puj((global::NativeStandardTypes.NativeBlock63Size8*)holder);
            npr(deleter, *(long*)holder);
        }
    }
    /// <summary>
    /// The body is empty: instance is neither read nor written, so any pointer, including null, is
    /// accepted.
    /// </summary>
    internal unsafe static void ReleaseAvsObject(global::NativeStandardTypes.avs* instance)
    {
    }
    /// <summary>
    /// Forwards the kx object to npu without a null check.
    /// </summary>
    internal unsafe static void ReleaseKxObject(global::NativeStandardTypes.kx* instance)
    {
        npu(instance);
    }
    /// <summary>
    /// Swaps in a new GraphicData pointer, then releases the old one, in the same order as
    /// AssignStringListIdPointer. _Ptr is stored first; the previous pointer, if non-null, then
    /// goes through puk and a 128-byte delete.
    /// </summary>
    internal unsafe static void AssignGraphicDataPointer(global::NativeStandardTypes.avg* holder, global::Vive.InteractiveMenu.GraphicData* _Ptr)
    {
        global::Vive.InteractiveMenu.GraphicData* previous = *(global::Vive.InteractiveMenu.GraphicData**)holder;
        *(global::Vive.InteractiveMenu.GraphicData**)holder = _Ptr;
        if (previous != null)
        {
            puk((global::NativeStandardTypes.NativeBlock62Size8*)holder);
            delete((void*)previous, 128ul);
        }
    }
    /// <summary>
    /// Release-only form of AssignGraphicDataPointer. Both free the same GraphicData block, so the
    /// 128 here and there must stay equal.
    /// </summary>
    internal unsafe static void ReleaseGraphicDataPointer(global::NativeStandardTypes.avg* holder)
    {
        if (*(long*)holder != 0L)
        {
            puk((global::NativeStandardTypes.NativeBlock62Size8*)holder);
            delete(*(void**)holder, 128ul);
        }
    }
    /// <summary>
    /// Forwards the Opaque16BlockH unchanged to npx.
    /// </summary>
    internal unsafe static void ReleaseAuzObject(global::NativeStandardTypes.Opaque16BlockH* instance)
    {
        npx(instance);
    }
    /// <summary>
    /// The Opaque16BlockO is reinterpreted as axt before npg, so npg sees the same address under
    /// the axt type.
    /// </summary>
    internal unsafe static void ReleaseAwcObject(global::NativeStandardTypes.Opaque16BlockO* instance)
    {
        npg((global::NativeStandardTypes.axt*)instance);
    }
    /// <summary>
    /// Reinterprets the atz storage as aub and lets nta initialize it from tag and text. It returns
    /// instance so the call can be used inside an expression.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.atz* InitializeAtzFromParams(global::NativeStandardTypes.atz* instance, global::NativeStandardTypes.di tag, global::NativeStandardTypes.StdNarrowString* text)
    {
        nta((global::NativeStandardTypes.aub*)instance, tag, text);
        return instance;
    }
    /// <summary>
    /// Many methods from here on are identity functions of this form. Each returns its argument
    /// without dereferencing it, so null passes through and no ownership changes. Several pairs
    /// have identical bodies, such as this one and PassThroughAuxAlt.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.aux* PassThroughAux(global::NativeStandardTypes.aux* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.auy* PassThroughAuy(global::NativeStandardTypes.auy* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Returns the texUVBox pointer as given; PassThroughTexUvBoxValue further down does the same.
    /// </summary>
    internal unsafe static global::Vive.texUVBox* PassThroughTexUvBox(global::Vive.texUVBox* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.awh* PassThroughAwh(global::NativeStandardTypes.awh* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.awj* PassThroughAwj(global::NativeStandardTypes.awj* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.awk* PassThroughAwk(global::NativeStandardTypes.awk* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.awl* PassThroughAwl(global::NativeStandardTypes.awl* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.awm* PassThroughAwm(global::NativeStandardTypes.awm* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.awn* PassThroughAwn(global::NativeStandardTypes.awn* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.avd* PassThroughAvd(global::NativeStandardTypes.avd* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.awo* PassThroughAwo(global::NativeStandardTypes.awo* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.awp* PassThroughAwp(global::NativeStandardTypes.awp* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.avf* PassThroughAvf(global::NativeStandardTypes.avf* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.auv* PassThroughAuv(global::NativeStandardTypes.auv* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.auw* PassThroughAuw(global::NativeStandardTypes.auw* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Returns the DynamicToolBoxData pointer unchanged; the Alt and Value variants below behave
    /// the same way.
    /// </summary>
    internal unsafe static global::Vive.DynamicToolBoxData* PassThroughDynamicToolBoxData(global::Vive.DynamicToolBoxData* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.aux* PassThroughAuxAlt(global::NativeStandardTypes.aux* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Sets up an avo iterator. The node pointer goes into the iterator's first 8 bytes, then
    /// AdoptContainer links the iterator, viewed as _Iterator_base0, to the list _Plist. It returns
    /// the same iterator pointer.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.avo* InitializeAvoIterator(global::NativeStandardTypes.avo* iterator, global::NativeStandardTypes.avz* _Pnode, global::NativeStandardTypes.awa* _Plist)
    {
        *(global::NativeStandardTypes.avz**)iterator = _Pnode;
        // The node is written before AdoptContainer runs. AdoptContainer receives only the
        // iterator and the container and never sees _Pnode.
        AdoptContainer((global::NativeStandardTypes._Iterator_base0*)iterator, (void*)_Plist);
        return iterator;
    }
    /// <summary>
    /// Empty like ReleaseAvsObject: instance is ignored, and null is accepted.
    /// </summary>
    internal unsafe static void ReleaseAtwObject(global::NativeStandardTypes.atw* instance)
    {
    }
    /// <summary>
    /// Same two steps as InitializeAvoIterator, here for avu nodes in an avv list and an ayj
    /// iterator.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.ayj* InitializeAyjIterator(global::NativeStandardTypes.ayj* iterator, global::NativeStandardTypes.avu* _Pnode, global::NativeStandardTypes.avv* _Plist)
    {
        *(global::NativeStandardTypes.avu**)iterator = _Pnode;
        AdoptContainer((global::NativeStandardTypes._Iterator_base0*)iterator, (void*)_Plist);
        return iterator;
    }
    /// <summary>
    /// Returns instance and ignores other entirely. ChainAyeAwj through ChainAyeAwp, and
    /// ChainAyeAxy and ChainAyeAxv further down, do the same for their own argument types. None of
    /// them read or copy anything from other.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.aye* ChainAyeAwh(global::NativeStandardTypes.aye* instance, global::NativeStandardTypes.awh* other)
    {
        return instance;
    }
    internal unsafe static global::NativeStandardTypes.aye* ChainAyeAwj(global::NativeStandardTypes.aye* instance, global::NativeStandardTypes.awj* other)
    {
        return instance;
    }
    internal unsafe static global::NativeStandardTypes.aye* ChainAyeAwk(global::NativeStandardTypes.aye* instance, global::NativeStandardTypes.awk* other)
    {
        return instance;
    }
    internal unsafe static global::NativeStandardTypes.aye* ChainAyeAwl(global::NativeStandardTypes.aye* instance, global::NativeStandardTypes.awl* other)
    {
        return instance;
    }
    internal unsafe static global::NativeStandardTypes.aye* ChainAyeAwm(global::NativeStandardTypes.aye* instance, global::NativeStandardTypes.awm* other)
    {
        return instance;
    }
    internal unsafe static global::NativeStandardTypes.aye* ChainAyeAwn(global::NativeStandardTypes.aye* instance, global::NativeStandardTypes.awn* other)
    {
        return instance;
    }
    internal unsafe static global::NativeStandardTypes.aye* ChainAyeAwo(global::NativeStandardTypes.aye* instance, global::NativeStandardTypes.awo* other)
    {
        return instance;
    }
    internal unsafe static global::NativeStandardTypes.aye* ChainAyeAwp(global::NativeStandardTypes.aye* instance, global::NativeStandardTypes.awp* other)
    {
        return instance;
    }
    /// <summary>
    /// Shares nta with InitializeAtzFromParams. Both cast their target to aub, so aua and atz go
    /// through one initializer.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.aua* InitializeAuaFromParams(global::NativeStandardTypes.aua* instance, global::NativeStandardTypes.di tag, global::NativeStandardTypes.StdNarrowString* text)
    {
        nta((global::NativeStandardTypes.aub*)instance, tag, text);
        return instance;
    }
    /// <summary>
    /// String-list variant: the aua is viewed as auc, and nvk builds it from the dg tag and the
    /// StringListID pointer. instance is returned for chaining.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.aua* InitializeAuaFromStringList(global::NativeStandardTypes.aua* instance, global::NativeStandardTypes.dg tag, global::Vive.StringListID* stringListId)
    {
        nvk((global::NativeStandardTypes.auc*)instance, tag, stringListId);
        return instance;
    }
    /// <summary>
    /// Identity on a pointer-to-pointer: the ListDataElement* slot address comes back as given, and
    /// neither level is dereferenced. The methods after it, up to PassThroughInnerPageDataPointer,
    /// repeat this for the other menu data types.
    /// </summary>
    internal unsafe static global::Vive.ListData.ListDataElement** PassThroughListDataElementPointer(global::Vive.ListData.ListDataElement** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.SeparatorData** PassThroughSeparatorDataPointer(global::Vive.SeparatorData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.BackTextureData** PassThroughBackTextureDataPointer(global::Vive.BackTextureData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.BorderData** PassThroughBorderDataPointer(global::Vive.BorderData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.TitleData** PassThroughTitleDataPointer(global::Vive.TitleData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.MenuToolControl** PassThroughMenuToolControlPointer(global::Vive.MenuToolControl** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.SelfTextureToolData** PassThroughSelfTextureToolDataPointer(global::Vive.SelfTextureToolData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.DynamicToolBoxDefData** PassThroughDynamicToolBoxDefDataPointer(global::Vive.DynamicToolBoxDefData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.ListData** PassThroughListDataPointer(global::Vive.ListData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.Opaque40BlockD* PassThroughAvy(global::NativeStandardTypes.Opaque40BlockD* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.MenuPage.PrivateData.ListScrollActiveElement** PassThroughListScrollElementPointer(global::Vive.MenuPage.PrivateData.ListScrollActiveElement** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.MenuPage.PrivateData.StringListData** PassThroughStringListDataPointer(global::Vive.MenuPage.PrivateData.StringListData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.MenuPageData.Control** PassThroughControlPointer(global::Vive.MenuPageData.Control** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.ToolData* PassThroughToolData(global::Vive.ToolData* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.fq* PassThroughFq(global::NativeStandardTypes.fq* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.ava* PassThroughAva(global::NativeStandardTypes.ava* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Same body as PassThroughListDataPointer; the Alt methods that follow duplicate their earlier
    /// counterparts in the same way.
    /// </summary>
    internal unsafe static global::Vive.ListData** PassThroughListDataPointerAlt(global::Vive.ListData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.SeparatorData** PassThroughSeparatorDataPointerAlt(global::Vive.SeparatorData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.BackTextureData** PassThroughBackTextureDataPointerAlt(global::Vive.BackTextureData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.BorderData** PassThroughBorderDataPointerAlt(global::Vive.BorderData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.TitleData** PassThroughTitleDataPointerAlt(global::Vive.TitleData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.MenuToolControl** PassThroughMenuToolControlPointerAlt(global::Vive.MenuToolControl** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.SelfTextureToolData** PassThroughSelfTextureToolDataPointerAlt(global::Vive.SelfTextureToolData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.StringListIDData** PassThroughStringListIdDataPointer(global::Vive.StringListIDData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.DynamicToolBoxDefData** PassThroughDynamicToolBoxDefDataPointerAlt(global::Vive.DynamicToolBoxDefData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.InnerPageData** PassThroughInnerPageDataPointer(global::Vive.InnerPageData** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// These identity functions cover avz**, awe** and avu** slots. The variants differ only in the
    /// _Val or _Arg parameter name.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.avz** PassThroughAvzPointer(global::NativeStandardTypes.avz** _Val)
    {
        return _Val;
    }
    internal unsafe static global::NativeStandardTypes.avz** PassThroughAvzPointerAlt(global::NativeStandardTypes.avz** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.avz** PassThroughAvzPointerSecond(global::NativeStandardTypes.avz** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.awe** PassThroughAwePointer(global::NativeStandardTypes.awe** _Val)
    {
        return _Val;
    }
    internal unsafe static global::NativeStandardTypes.awe** PassThroughAwePointerAlt(global::NativeStandardTypes.awe** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.avu** PassThroughAvuPointer(global::NativeStandardTypes.avu** _Val)
    {
        return _Val;
    }
    internal unsafe static global::NativeStandardTypes.avu** PassThroughAvuPointerAlt(global::NativeStandardTypes.avu** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Returns the Opaque40BlockB pointer as given; DeleteAxeObject works on the same type.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.Opaque40BlockB* PassThroughAxe(global::NativeStandardTypes.Opaque40BlockB* _Val)
    {
        return _Val;
    }
    internal unsafe static global::NativeStandardTypes.ayz* PassThroughAyz(global::NativeStandardTypes.ayz* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.aux* PassThroughAuxValue(global::NativeStandardTypes.aux* _Val)
    {
        return _Val;
    }
    internal unsafe static global::Vive.texUVBox* PassThroughTexUvBoxValue(global::Vive.texUVBox* _Val)
    {
        return _Val;
    }
    internal unsafe static global::NativeStandardTypes.avk* PassThroughAvkValue(global::NativeStandardTypes.avk* _Val)
    {
        return _Val;
    }
    internal unsafe static global::NativeStandardTypes.avk* PassThroughAvk(global::NativeStandardTypes.avk* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.auw* PassThroughAuwValue(global::NativeStandardTypes.auw* _Val)
    {
        return _Val;
    }
    internal unsafe static global::Vive.DynamicToolBoxData** PassThroughDynamicToolBoxDataPointer(global::Vive.DynamicToolBoxData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.DynamicToolBoxData* PassThroughDynamicToolBoxDataValue(global::Vive.DynamicToolBoxData* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.avz** PassThroughAvzPointerThird(global::NativeStandardTypes.avz** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.ToolData* PassThroughToolDataValue(global::Vive.ToolData* _Val)
    {
        return _Val;
    }
    internal unsafe static global::Vive.ToolData* PassThroughToolDataAlt(global::Vive.ToolData* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.fq* PassThroughFqValue(global::NativeStandardTypes.fq* _Val)
    {
        return _Val;
    }
    internal unsafe static global::NativeStandardTypes.awe** PassThroughAwePointerThird(global::NativeStandardTypes.awe** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.avu** PassThroughAvuPointerThird(global::NativeStandardTypes.avu** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Reinterprets azt as azs and hands it to pzp unchanged.
    /// </summary>
    internal unsafe static void ReleaseAztObject(global::NativeStandardTypes.azt* instance)
    {
        pzp((global::NativeStandardTypes.azs*)instance);
    }
    /// <summary>
    /// Destroys the owned object and optionally frees the holder. The owned object is released as
    /// in ReleaseAuxObject, then bit 0 of flags decides whether the 8-byte holder itself is
    /// deleted: flags 1 or 3 free it, while 0 or 2 leave it, since only bit 0 is tested. The holder
    /// address is returned either way, so when bit 0 was set it points at freed memory and must not
    /// be dereferenced.
    /// </summary>
    internal unsafe static void* DeleteAuxObject(global::NativeStandardTypes.aux* holder, uint flags)
    {
        if (*(long*)holder != 0L)
        {
            global::NativeStandardTypes.ayg* deleter = puj((global::NativeStandardTypes.NativeBlock63Size8*)holder);
            npr(deleter, *(long*)holder);
        }
        if ((flags & 1u) != 0u)
        {
            delete((void*)holder, 8ul);
        }
        return (void*)holder;
    }
    /// <summary>
    /// Uses the same flag rule as DeleteAuxObject, with ReleaseAvkObject doing the release. The
    /// holder is freed with size 8, while the block it owns is freed with size 40.
    /// </summary>
    internal unsafe static void* DeleteAvkObject(global::NativeStandardTypes.avk* holder, uint flags)
    {
        global::Module1.ReleaseAvkObject(holder);
        if ((flags & 1u) != 0u)
        {
            delete((void*)holder, 8ul);
        }
        return (void*)holder;
    }
    /// <summary>
    /// Releases the owned object exactly as ReleaseAuwPageNode does, then applies the bit-0 rule to
    /// free the 8-byte holder.
    /// </summary>
    internal unsafe static void* DeleteAuwObject(global::NativeStandardTypes.auw* holder, uint flags)
    {
        if (*(long*)holder != 0L)
        {
            global::NativeStandardTypes.axp* deleter = ptv((global::NativeStandardTypes.NativeBlock74Size8*)holder);
            npe(deleter, *(long*)holder);
        }
        if ((flags & 1u) != 0u)
        {
            delete((void*)holder, 8ul);
        }
        return (void*)holder;
    }
    /// <summary>
    /// Unlike the other Delete methods, the release step here is a single nml call with no zero
    /// test in front of it.
    /// </summary>
    internal unsafe static void* DeleteAvaObject(global::NativeStandardTypes.ava* holder, uint flags)
    {
        nml(holder);
        if ((flags & 1u) != 0u)
        {
            delete((void*)holder, 8ul);
        }
        return (void*)holder;
    }
    /// <summary>
    /// Identity functions for ayg and axp, the deleter types that puj and ptv return, and for axo.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.ayg* PassThroughAyg(global::NativeStandardTypes.ayg* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.axo* PassThroughAxo(global::NativeStandardTypes.axo* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.axp* PassThroughAxp(global::NativeStandardTypes.axp* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Returns the Material** slot address unchanged, without reading through it.
    /// </summary>
    internal unsafe static global::Vive.MenuPage.Material** PassThroughMaterialPointer(global::Vive.MenuPage.Material** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.ayl** PassThroughAylPointer(global::NativeStandardTypes.ayl** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.avk* PassThroughAvkAlt(global::NativeStandardTypes.avk* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.DynamicToolBoxData* PassThroughDynamicToolBoxDataAlt(global::Vive.DynamicToolBoxData* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.ToolData** PassThroughToolDataPointer(global::Vive.ToolData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.ToolData* PassThroughToolDataThird(global::Vive.ToolData* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.fq* PassThroughFqAlt(global::NativeStandardTypes.fq* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Stores a new ayl pointer in *_Val and returns the old one. _New_val is typed void** and read
    /// as ayl**; it is only read, so after the call both slots hold the new pointer. Example: *_Val
    /// = A and *_New_val = B give *_Val = B, and the call returns A.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.ayl* ExchangeAylPointer(global::NativeStandardTypes.ayl** _Val, void** _New_val)
    {
        global::NativeStandardTypes.ayl* previous = *_Val;
        *_Val = *(global::NativeStandardTypes.ayl**)_New_val;
        return previous;
    }
    /// <summary>
    /// When the slot is non-zero, qab runs on the holder, then the 40-byte block it points to is
    /// deleted. The holder's own 8 bytes stay allocated; DeleteAvkObject is the variant that can
    /// free them too.
    /// </summary>
    internal unsafe static void ReleaseAvkObject(global::NativeStandardTypes.avk* holder)
    {
        if (*(long*)holder != 0L)
        {
            qab((global::NativeStandardTypes.NativeBlock72Size8*)holder);
            delete(*(void**)holder, 40ul);
        }
    }
    /// <summary>
    /// Makes four calls in a fixed order. pvv reads an axh pair out of _Right, pzy initializes
    /// target from that pair with a default _One_then_variadic_args_t tag, npm runs on target, and
    /// nxt then receives target and _Right together. target is returned.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.Opaque16BlockC* ConcatenateAvq(global::NativeStandardTypes.Opaque16BlockC* target, global::NativeStandardTypes.Opaque16BlockC* _Right)
    {
        global::NativeStandardTypes.axh* pair = pvv((global::NativeStandardTypes.NativeBlock25Size16*)_Right);
        pzy((global::NativeStandardTypes.NativeBlock25Size16*)target, default(global::NativeStandardTypes._One_then_variadic_args_t), pair);
        npm(target);
        nxt(target, _Right);
        return target;
    }
    /// <summary>
    /// Returns instance and ignores other, like the ChainAye methods.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.azv* ChainAzvAxo(global::NativeStandardTypes.azv* instance, global::NativeStandardTypes.axo* other)
    {
        return instance;
    }
    /// <summary>
    /// qae gets only a default _Zero_then_variadic_args_t tag and no further arguments, so the aux
    /// holder is set up from that tag alone. The same pointer is returned.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.aux* ResetAuxObject(global::NativeStandardTypes.aux* instance)
    {
        qae((global::NativeStandardTypes.NativeBlock63Size8*)instance, default(global::NativeStandardTypes._Zero_then_variadic_args_t));
        return instance;
    }
    /// <summary>
    /// Identity functions over aye, axy and axv, the types used by the Chain methods.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.aye* PassThroughAye(global::NativeStandardTypes.aye* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.axy* PassThroughAxy(global::NativeStandardTypes.axy* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.axv* PassThroughAxv(global::NativeStandardTypes.axv* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Duplicate of PassThroughListDataElementPointer; the next ones likewise repeat earlier slot
    /// pass-throughs.
    /// </summary>
    internal unsafe static global::Vive.ListData.ListDataElement** PassThroughListDataElementPointerAlt(global::Vive.ListData.ListDataElement** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.MenuPage.PrivateData.ListScrollActiveElement** PassThroughListScrollElementPointerAlt(global::Vive.MenuPage.PrivateData.ListScrollActiveElement** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.MenuPage.PrivateData.StringListData** PassThroughStringListDataPointerAlt(global::Vive.MenuPage.PrivateData.StringListData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.ayl** PassThroughAylPointerAlt(global::NativeStandardTypes.ayl** _Val)
    {
        return _Val;
    }
    internal unsafe static global::NativeStandardTypes.ayl** PassThroughAylPointerSecond(global::NativeStandardTypes.ayl** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// pzv runs on the object, then bit 0 of flags decides whether the object's own storage is
    /// deleted with size 40. The pointer is returned either way.
    /// </summary>
    internal unsafe static void* DeleteAxeObject(global::NativeStandardTypes.Opaque40BlockB* instance, uint flags)
    {
        pzv(instance);
        if ((flags & 1u) != 0u)
        {
            delete((void*)instance, 40ul);
        }
        return (void*)instance;
    }
    internal unsafe static global::NativeStandardTypes.aye* ChainAyeAxy(global::NativeStandardTypes.aye* instance, global::NativeStandardTypes.axy* other)
    {
        return instance;
    }
    internal unsafe static global::NativeStandardTypes.aye* ChainAyeAxv(global::NativeStandardTypes.aye* instance, global::NativeStandardTypes.axv* other)
    {
        return instance;
    }
    /// <summary>
    /// The atw is treated directly as a StdNarrowString, and CopyNarrowString fills it from source.
    /// The dr tag is not used.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.atw* InitializeAtwFromParams(global::NativeStandardTypes.atw* instance, global::NativeStandardTypes.dr tag, global::NativeStandardTypes.StdNarrowString* source)
    {
        CopyNarrowString((global::NativeStandardTypes.StdNarrowString*)instance, source);
        return instance;
    }
    internal unsafe static global::Vive.MenuPageData.Control** PassThroughControlPointerAlt(global::Vive.MenuPageData.Control** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.atw* PassThroughAtw(global::NativeStandardTypes.atw* _Val)
    {
        return _Val;
    }
    internal unsafe static global::Vive.StringListIDData** PassThroughStringListIdDataPointerAlt(global::Vive.StringListIDData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.InnerPageData** PassThroughInnerPageDataPointerAlt(global::Vive.InnerPageData** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Returns the StringListID pointer as given, without dereferencing it.
    /// </summary>
    internal unsafe static global::Vive.StringListID* PassThroughStringListId2(global::Vive.StringListID* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.ayx* PassThroughAyx(global::NativeStandardTypes.ayx* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.ToolData** PassThroughToolDataPointerAlt(global::Vive.ToolData** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.axh* PassThroughAxh(global::NativeStandardTypes.axh* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.azv* PassThroughAzv(global::NativeStandardTypes.azv* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.MenuPage.PrivateData.IMenuActiveElement** PassThroughMenuActiveElementPointer(global::Vive.MenuPage.PrivateData.IMenuActiveElement** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::Vive.ToolData* PassThroughToolDataFourth(global::Vive.ToolData* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.awe** PassThroughAwePointerFourth(global::NativeStandardTypes.awe** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// The same exchange as ExchangeAylPointer, for awe pointers. The old value is returned, and
    /// the new value is read through the void** without clearing it.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.awe* ExchangeAwePointer(global::NativeStandardTypes.awe** _Val, void** _New_val)
    {
        global::NativeStandardTypes.awe* previous = *_Val;
        *_Val = *(global::NativeStandardTypes.awe**)_New_val;
        return previous;
    }
    /// <summary>
    /// NoOpYv through NoOpYz take no arguments and have empty bodies, so calling them has no
    /// effect.
    /// </summary>
    internal static void NoOpYv()
    {
    }
    internal static void NoOpYw()
    {
    }
    internal static void NoOpYx()
    {
    }
    internal static void NoOpYy()
    {
    }
    internal static void NoOpYz()
    {
    }
    /// <summary>
    /// Copies the static sourceValue into the static ibc with a plain assignment and no locking.
    /// </summary>
    internal unsafe static void AssignIbcFromSourceValue()
    {
        global::Module1.ibc = global::Module1.sourceValue;
    }
    /// <summary>
    /// Forwards all six arguments unchanged to NewVRRender and casts its result to IVRRender*. No
    /// check on the result is made here.
    /// </summary>
    internal unsafe static IVRRender* CreateVRRender(int width, int height, CTFBaseView* view, global::TFlex.Scene.IScene* vrScene, bool cameraLighting, int bgColor)
    {
        return (IVRRender*)NewVRRender(width, height, view, vrScene, cameraLighting, bgColor);
    }
    /// <summary>
    /// Returns the Eye pointer unchanged.
    /// </summary>
    internal unsafe static IVRRender.Eye* PassThroughVREye(IVRRender.Eye* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// The bab storage is viewed as bae, and qbu receives it with the in_place_t tag and the eye
    /// pointer. The same bab pointer is returned.
    /// </summary>
    internal unsafe static global::NativeStandardTypes.bab* InitializeBabFromEye(global::NativeStandardTypes.bab* instance, global::NativeStandardTypes.in_place_t tag, IVRRender.Eye* eye)
    {
        qbu((global::NativeStandardTypes.bae*)instance, tag, eye);
        return instance;
    }
    /// <summary>
    /// Stores *_New_val into *_Val and returns the previous SnapData pointer. _New_val is typed
    /// here, unlike in the void** exchanges, but it is still only read, so both slots end up
    /// holding the same pointer.
    /// </summary>
    internal unsafe static VRRender.SnapData* ExchangeSnapDataPointer(VRRender.SnapData** _Val, VRRender.SnapData** _New_val)
    {
        VRRender.SnapData* previous = *_Val;
        *_Val = *_New_val;
        return previous;
    }
    /// <summary>
    /// FrameRect version of the same exchange: the old value is returned, and *_New_val is left as
    /// it was.
    /// </summary>
    internal unsafe static VRRender.FrameRect* ExchangeFrameRectPointer(VRRender.FrameRect** _Val, VRRender.FrameRect** _New_val)
    {
        VRRender.FrameRect* previous = *_Val;
        *_Val = *_New_val;
        return previous;
    }
    /// <summary>
    /// Identity functions over Light pointers, bad** slots and lj follow; none of them dereference
    /// the argument.
    /// </summary>
    internal unsafe static global::TFlex.Scene.Light* PassThroughLight(global::TFlex.Scene.Light* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::TFlex.Scene.Light* PassThroughLightValue(global::TFlex.Scene.Light* _Val)
    {
        return _Val;
    }
    internal unsafe static global::NativeStandardTypes.bad** PassThroughBadPointer(global::NativeStandardTypes.bad** _Val)
    {
        return _Val;
    }
    internal unsafe static global::NativeStandardTypes.bad** PassThroughBadPointerAlt(global::NativeStandardTypes.bad** _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.lj* PassThroughLj(global::NativeStandardTypes.lj* _Arg)
    {
        return _Arg;
    }
    internal unsafe static global::NativeStandardTypes.bad** PassThroughBadPointerSecond(global::NativeStandardTypes.bad** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Writes the default-appdomain failure text into languageSupport through WriteHandleString,
    /// then calls obb. The text is set before obb runs.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal unsafe static void ReportDefaultAppDomainLoadFailure(global::g.LanguageSupport* languageSupport)
    {
        WriteHandleString((NativeHandleRef*)languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        obb();
    }
    /// <summary>
    /// Writes the message for this step into languageSupport before the handler is registered. It
    /// then adds OnModuleUnload through RegisterModuleUnloadHandler.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal unsafe static void RegisterUnloadEventsOrFail(global::g.LanguageSupport* languageSupport)
    {
        WriteHandleString((NativeHandleRef*)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
        global::Module1.RegisterModuleUnloadHandler(new global::System.EventHandler(global::Module1.OnModuleUnload));
    }
    /// <summary>
    /// Unload handler that runs the shared exit steps at most once until its gate is re-armed. It
    /// decrements the unload counter ics, runs the app exit callback, and calls obt only when the
    /// counter reaches zero.
    /// </summary>
    [global::System.Security.SecurityCritical]
    [global::System.Runtime.ConstrainedExecution.ReliabilityContract(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Runtime.ConstrainedExecution.PrePrepareMethod]
    internal static void OnModuleUnload(object sender, global::System.EventArgs e)
    {
        // Acts only when ict is not NotInitialized and this call is the one that changes ick from
        // 0 to 1. Interlocked.Exchange returns the old value, so a later or concurrent call sees 1
        // and skips the body until ResetStartupCounterK sets ick back to 0.
        if (global::Module1.ict != global::g.CppInitializationState.NotInitialized && global::System.Threading.Interlocked.Exchange(ref global::Module1.ick, 1) == 0)
        {
            // The decrement happens before the exit callback, so the last-unload decision is fixed
            // first. With ics at 2 it becomes 1 and obt is skipped; with ics at 1 it becomes 0,
            // and obt runs after the callback.
            var isLastUnload = global::System.Threading.Interlocked.Decrement(ref global::Module1.ics) == 0;
            global::Module1.RunAppExitCallback();
            if (isLastUnload)
            {
                global::Module1.obt();
            }
        }
    }
    /// <summary>
    /// Ignores cookie, boxes int.MaxValue, passes that box to GC.KeepAlive and always returns 0.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal unsafe static int KeepIntMaxAlive(void* cookie)
    {
        global::System.GC.KeepAlive((object)int.MaxValue);
        return 0;
    }
    /// <summary>
    /// Returns true when oax() holds and icr is false, or when oay() holds, icx is false and native
    /// startup is still uninitialized. &amp;&amp; binds tighter than ||, and oay() is not called
    /// when the first clause is already true.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static bool ShouldRunStartupCleanup()
    {
        return global::Module1.oax() && !global::Module1.icr || global::Module1.oay() && !global::Module1.icx && global::Module1.__scrt_current_native_startup_state == global::__scrt_native_startup_state.uninitialized;
    }
    /// <summary>
    /// Reports the icp flag as it stands.
    /// </summary>
    internal static bool IsStartupComplete()
    {
        return global::Module1.icp;
    }
    /// <summary>
    /// ResetStartupCounterT, ResetStartupCounterK, ClearStartupFlagV and the ResetProgress methods
    /// each put one static back to its starting value with a plain store. Resetting ict to
    /// NotInitialized makes OnModuleUnload skip its body until ict changes again.
    /// </summary>
    internal static void ResetStartupCounterT()
    {
        global::Module1.ict = global::g.CppInitializationState.NotInitialized;
    }
    /// <summary>
    /// Setting ick back to 0 re-arms the one-time gate in OnModuleUnload.
    /// </summary>
    internal static void ResetStartupCounterK()
    {
        global::Module1.ick = 0;
    }
    internal static void ClearStartupFlagV()
    {
        global::Module1.icv = false;
    }
    internal static void ResetProgressW()
    {
        global::Module1.icw = global::g.Progress.NotStarted;
    }
    internal static void ResetProgressM()
    {
        global::Module1.icm = global::g.Progress.NotStarted;
    }
    internal static void ResetProgressY()
    {
        global::Module1.icy = global::g.Progress.NotStarted;
    }
    internal static void ResetProgressO()
    {
        global::Module1.ico = global::g.Progress.NotStarted;
    }
    /// <summary>
    /// Runs the same decrement, exit callback and last-unload obt as OnModuleUnload, but without
    /// the ict and ick gate. innerException is used only if that cleanup throws; when the cleanup
    /// succeeds, the method returns normally and throws nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Runtime.ConstrainedExecution.ReliabilityContract(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Security.SecurityCritical]
    internal unsafe static void HandleUnloadFailure(global::g.LanguageSupport* languageSupport, global::System.Exception innerException)
    {
        try
        {
            var isLastUnload = global::System.Threading.Interlocked.Decrement(ref global::Module1.ics) == 0;
            global::Module1.RunAppExitCallback();
            if (isLastUnload)
            {
                global::Module1.obt();
            }
        }
        catch (global::System.Exception nestedException)
        {
            // A managed exception from the cleanup is wrapped together with innerException in a
            // ModuleLoadExceptionHandlerException.
            global::Module1.ThrowNestedModuleLoadException(innerException, nestedException);
        }
        catch
        {
            // The bare catch also catches thrown objects that are not System.Exception, where
            // there is no exception object to pass on, so null is used.
            global::Module1.ThrowNestedModuleLoadException(innerException, null);
        }
    }
    /// <summary>
    /// Allocates a GC handle in the languageSupport storage, viewed as GcRootManagedProcess, and
    /// returns the same pointer. ReleaseBagState passes the same storage to FreeGcHandle.
    /// </summary>
    [global::System.Security.SecurityCritical]
    internal unsafe static global::g.LanguageSupport* InitializeBagState(global::g.LanguageSupport* languageSupport)
    {
        AllocGcHandle((GcRootManagedProcess*)languageSupport);
        return languageSupport;
    }
    [global::System.Security.SecurityCritical]
    internal unsafe static void ReleaseBagState(global::g.LanguageSupport* languageSupport)
    {
        FreeGcHandle((GcRootManagedProcess*)languageSupport);
    }
    /// <summary>
    /// Always throws, with a fixed message and both exceptions attached, so code after a call to it
    /// never runs.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(global::System.Exception innerException, global::System.Exception nestedException)
    {
        throw new global::g.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }
    /// <summary>
    /// Throws ModuleLoadException with the given message; ThrowModuleLoadExceptionWithInner below
    /// also attaches an inner exception.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new global::g.ModuleLoadException(errorMessage);
    }
    internal static void ThrowModuleLoadExceptionWithInner(string errorMessage, global::System.Exception innerException)
    {
        throw new global::g.ModuleLoadException(errorMessage, innerException);
    }
    /// <summary>
    /// Adds the handler to the shared ModuleUninitializer instance; RegisterUnloadEventsOrFail uses
    /// it for OnModuleUnload.
    /// </summary>
    internal static void RegisterModuleUnloadHandler(global::System.EventHandler handler)
    {
        global::g.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }
    /// <summary>
    /// Returns false while the recorded DllMain reason is process attach or process detach, and
    /// true for any other value. Example: reason 1 hits the attach case and gives false, while
    /// reason 2 falls to default and gives true.
    /// </summary>
    internal static bool __scrt_is_safe_for_managed_code()
    {
        switch (global::Module1.__scrt_native_dllmain_reason)
        {
            case DLL_PROCESS_ATTACH:
            case DLL_PROCESS_DETACH:
                break;
            default:
                return true;
        }
        return false;
    }
    /// <summary>
    /// Calls the native _app_exit_callback. OnModuleUnload and HandleUnloadFailure call it on every
    /// pass, whether or not that pass is the last unload.
    /// </summary>
    [global::System.Security.SecurityCritical]
    internal unsafe static void RunAppExitCallback()
    {
        _app_exit_callback();
    }
    /// <summary>
    /// Runs _exit_callback and clears icr. If icu is set, it also runs _cexit, marks native startup
    /// as uninitialized and clears icu. icx is cleared last, and 0 is returned; cookie is unused.
    /// </summary>
    [global::System.Security.SecurityCritical]
    internal unsafe static int RunExitCallbackAndCleanup(void* cookie)
    {
        _exit_callback();
        global::Module1.icr = false;
        if (global::Module1.icu)
        {
            // _cexit performs the C runtime's exit cleanup without ending the process; the startup
            // state is reset only after it returns.
            _cexit();
            global::Module1.__scrt_current_native_startup_state = global::__scrt_native_startup_state.uninitialized;
            global::Module1.icu = false;
        }
        // With icr and icx both false afterwards, ShouldRunStartupCleanup reduces to oax() or
        // (oay() and uninitialized startup). If icu was set, the state is uninitialized as well,
        // so that second clause reduces to oay().
        global::Module1.icx = false;
        return 0;
    }
}
