// Stand-in for the C++ standard library of the native half: the shapes of its std:: containers, strings,
// iterators, allocators and tags, opaque but for the strings, and the library functions the files call.
using System;
using System.Runtime.InteropServices;
using System.Threading;
using NativeStandardTypes;

namespace NativeStandardTypes
{
   internal struct _Container_base0 { }
   internal struct _Iterator_base0 { }
   internal struct _One_then_variadic_args_t { }
   internal struct _Ref_count_base { }
   internal struct _Zero_then_variadic_args_t { }
   internal struct als { }
   internal struct alu { }
   internal struct amp { }
   internal struct anq { }
   internal struct aoc { }
   internal struct aod { }
   internal struct aoh { }
   internal struct aoj { }
   internal struct aol { }
   internal struct aon { }
   internal struct aor { }
   internal struct aot { }
   internal struct aov { }
   internal struct apc { }
   internal struct apd { }
   internal struct apf { }
   internal struct apg { }
   internal struct aph { }
   internal struct api { }
   internal struct apk { }
   internal struct apm { }
   internal struct apo { }
   internal struct apq { }
   internal struct apr { }
   internal struct aps { }
   internal struct apu { }
   internal struct apw { }
   internal struct apx { }
   internal struct apy { }
   internal struct apz { }
   internal struct aqa { }
   internal struct aqb { }
   internal struct aqp { }
   internal struct aqq { }
   internal struct aqr { }
   internal struct aqs { }
   internal struct aqy { }
   internal struct aqz { }
   internal struct ara { }
   internal struct arb { }
   internal struct ard { }
   internal struct are { }
   internal struct arh { }
   internal struct arj { }
   internal struct arl { }
   internal struct arm { }
   internal struct aro { }
   internal struct arp { }
   internal struct arq { }
   internal struct ars { }
   internal struct arw { }
   internal struct arx { }
   internal struct ary { }
   internal struct arz { }
   internal struct asa { }
   internal struct asb { }
   internal struct asc { }
   internal struct asd { }
   internal struct ase { }
   internal struct asf { }
   internal struct asg { }
   internal struct ash { }
   internal struct asi { }
   internal struct asj { }
   internal struct asm { }
   internal struct asn { }
   internal struct aso { }
   internal struct asp { }
   internal struct asq { }
   internal struct asr { }
   internal struct ass { }
   internal struct asu { }
   internal struct asv { }
   internal struct asw { }
   internal struct asx { }
   internal struct asz { }
   internal struct ata { }
   internal struct atb { }
   internal struct atc { }
   internal struct atd { }
   internal struct ate { }
   internal struct atomic_flag { }
   internal struct atw { }
   internal struct atx { }
   internal struct atz { }
   internal struct aua { }
   internal struct aub { }
   internal struct auc { }
   internal struct aup { }
   internal struct auv { }
   internal struct auw { }
   internal struct aux { }
   internal struct auy { }
   internal struct ava { }
   internal struct avd { }
   internal struct avf { }
   internal struct avg { }
   internal struct avi { }
   internal struct avj { }
   internal struct avk { }
   internal struct avl { }
   internal struct avm { }
   internal struct avn { }
   internal struct avo { }
   internal struct avs { }
   internal struct avu { }
   internal struct avv { }
   internal struct avz { }
   internal struct awa { }
   internal struct awe { }
   internal struct awh { }
   internal struct awj { }
   internal struct awk { }
   internal struct awl { }
   internal struct awm { }
   internal struct awn { }
   internal struct awo { }
   internal struct awp { }
   internal struct axh { }
   internal struct axo { }
   internal struct axp { }
   internal struct axt { }
   internal struct axv { }
   internal struct axy { }
   internal struct aye { }
   internal struct ayg { }
   internal struct ayj { }
   internal struct ayl { }
   internal struct ayx { }
   internal struct ayz { }
   internal struct azs { }
   internal struct azt { }
   internal struct azv { }
   internal struct bab { }
   internal struct bad { }
   internal struct bae { }
   namespace chrono
   {
      internal struct ChronoDz { }
   }
   internal struct dg { }
   internal struct di { }
   internal struct dm { }
   internal struct dq { }
   internal struct dr { }
   internal struct eb { }
   internal struct ed { }
   internal struct el { }
   internal struct ex { }
   internal struct ez { }
   internal struct fp { }
   internal struct fq { }
   internal struct fr { }
   internal struct fs { }
   internal struct ft { }
   internal struct fw { }
   internal struct fx { }
   internal struct ga { }
   internal struct gr { }
   internal struct gy { }
   internal struct hc { }
   internal struct hd { }
   internal struct hf { }
   internal struct hg { }
   internal struct hm { }
   internal struct ho { }
   internal struct ht { }
   internal struct hu { }
   internal struct hw { }
   internal struct ib { }
   internal struct ih { }
   internal struct in_place_t { }
   internal struct ios_base { }
   internal struct jn { }
   internal struct kb { }
   internal struct kc { }
   internal struct kg { }
   internal struct kh { }
   internal struct ki { }
   internal struct kj { }
   internal struct km { }
   internal struct ko { }
   internal struct kp { }
   internal struct kq { }
   internal struct kr { }
   internal struct kt { }
   internal struct ku { }
   internal struct kx { }
   internal struct ky { }
   internal struct kz { }
   internal struct la { }
   internal struct lb { }
   internal struct ListDataHandle { }
   internal struct lj { }
   internal struct ll { }
   internal struct lm { }
   internal struct lu { }
   internal struct lx { }
   internal struct lz { }
   internal struct mb { }
   internal struct md { }
   /// <summary>
   /// The library's memory_order has six values, from relaxed to seq_cst. This stub defines only
   /// acquire, with the library's value 2.
   /// </summary>
   internal enum memory_order { memory_order_acquire = 2 }
   internal struct mi { }
   internal struct mm { }
   internal struct NativeArgumentPack { }
   internal struct NativeBlock01Size24 { }
   internal struct NativeBlock02Size16 { }
   internal struct NativeBlock03Size16 { }
   internal struct NativeBlock04Size32 { }
   internal struct NativeBlock05Size32 { }
   internal struct NativeBlock06Size24 { }
   internal struct NativeBlock07Size24 { }
   internal struct NativeBlock08Size16 { }
   internal struct NativeBlock09Size24 { }
   internal struct NativeBlock100Size8 { }
   internal struct NativeBlock10Size16 { }
   internal struct NativeBlock110Size32 { }
   internal struct NativeBlock111Size24 { }
   internal struct NativeBlock112Size16 { }
   internal struct NativeBlock113Size24 { }
   internal struct NativeBlock114Size16 { }
   internal struct NativeBlock115Size16 { }
   internal struct NativeBlock116Size32 { }
   internal struct NativeBlock117Size32 { }
   internal struct NativeBlock119Size8 { }
   internal struct NativeBlock11Size32 { }
   internal struct NativeBlock21Size32 { }
   internal struct NativeBlock25Size16 { }
   internal struct NativeBlock45Size32 { }
   internal struct NativeBlock46Size8 { }
   internal struct NativeBlock47Size8 { }
   internal struct NativeBlock50Size8 { }
   internal struct NativeBlock51Size8 { }
   internal struct NativeBlock53Size8 { }
   internal struct NativeBlock56Size8 { }
   internal struct NativeBlock62Size8 { }
   internal struct NativeBlock63Size8 { }
   internal struct NativeBlock64Size8 { }
   internal struct NativeBlock67Size8 { }
   internal struct NativeBlock72Size8 { }
   internal struct NativeBlock73Size8 { }
   internal struct NativeBlock74Size8 { }
   internal struct NativeBlock75Size8 { }
   internal struct NativeBlock76Size8 { }
   internal struct NativeBlock83Size8 { }
   internal struct NativeBlock84Size8 { }
   internal struct NativeBlock89Size8 { }
   internal struct NativeBlock97Size8 { }
   internal struct NativeBlock98Size8 { }
   internal struct NativeBufferHandle { }
   internal struct NativeCursorHandle { }
   internal struct NativeFunctionHandle { }
   internal struct NativeMapHandle { }
   internal struct NativeObjectAfx { }
   internal struct NativeObjectAfy { }
   internal struct NativeObjectAga { }
   internal struct NativeObjectAgd { }
   internal struct NativeObjectAge { }
   internal struct NativeObjectAgg { }
   internal struct NativeObjectBq { }
   internal struct NativeObjectBt { }
   internal struct NativeObjectBz { }
   internal struct NativeObjectHandle { }
   internal struct NativePointBuffer { }
   internal struct NativeRangeHandle { }
   internal struct NativeStringHandle { }
   internal struct NativeTreeHandle { }
   internal struct NativeValueHandle { }
   internal struct NativeVectorHandle { }
   internal struct nh { }
   internal struct nw { }
   internal struct oi { }
   internal struct ok { }
   internal struct ol { }
   internal struct om { }
   internal struct Opaque16BlockA { }
   internal struct Opaque16BlockAB { }
   internal struct Opaque16BlockAH { }
   internal struct Opaque16BlockAI { }
   internal struct Opaque16BlockAO { }
   internal struct Opaque16BlockAP { }
   internal struct Opaque16BlockAQ { }
   internal struct Opaque16BlockAS { }
   internal struct Opaque16BlockC { }
   internal struct Opaque16BlockD { }
   internal struct Opaque16BlockG { }
   internal struct Opaque16BlockH { }
   internal struct Opaque16BlockL { }
   internal struct Opaque16BlockO { }
   internal struct Opaque16BlockU { }
   internal struct Opaque16BlockV { }
   internal struct Opaque16BlockX { }
   internal struct Opaque20BlockC { }
   internal struct Opaque20BlockD { }
   internal struct Opaque24BlockB { }
   internal struct Opaque24BlockD { }
   internal struct Opaque24BlockE { }
   internal struct Opaque24BlockF { }
   internal struct Opaque24BlockG { }
   internal struct Opaque24BlockH { }
   internal struct Opaque24BlockI { }
   internal struct Opaque24BlockJ { }
   internal struct Opaque24BlockK { }
   internal struct Opaque32BlockB { }
   internal struct Opaque32BlockC { }
   internal struct Opaque40BlockB { }
   internal struct Opaque40BlockD { }
   internal struct Opaque64BlockA { }
   internal struct Opaque64BlockB { }
   internal struct Opaque64BlockD { }
   internal struct Opaque64BlockE { }
   internal struct Opaque64BlockF { }
   internal struct Opaque64BlockG { }
   internal struct Opaque64BlockH { }
   internal struct Opaque64BlockI { }
   internal struct Opaque64BlockJ { }
   internal struct Opaque64BlockK { }
   internal struct Opaque64BlockL { }
   internal struct Opaque64BlockM { }
   internal struct Opaque64BlockN { }
   internal struct Opaque8BlockF { }
   internal struct oq { }
   internal struct ot { }
   internal struct oy { }
   internal struct pc { }
   internal struct pe { }
   internal struct piecewise_construct_t { }
   internal struct pk { }
   internal struct pl { }
   internal struct pm { }
   internal struct po { }
   internal struct pp { }
   internal struct pq { }
   internal struct qi { }
   internal struct ra { }
   internal struct rf { }
   internal struct rg { }
   internal struct rh { }
   internal struct ri { }
   internal struct rj { }
   internal struct rk { }
   internal struct rl { }
   internal struct rm { }
   internal struct rn { }
   internal struct rs { }
   internal struct rt { }
   internal struct rw { }
   internal struct rx { }
   internal struct StdIteratorAbv { }
   internal struct StdIteratorAdw { }
   internal struct StdIteratorAep { }
   internal struct StdIteratorAeq { }
   internal struct StdIteratorAer { }
   internal struct StdIteratorBaseAej { }
   internal struct StdIteratorBaseAek { }
   internal struct StdIteratorBaseAel { }
   internal struct StdListAda { }
   internal struct StdListAdc { }
   internal struct StdListAdg { }
   internal struct StdListIteratorAdt { }
   internal struct StdListIteratorAdv { }
   internal struct StdListNodeAcz { }
   internal struct StdListNodeAdf { }
   /// <summary>
   /// MSVC's std::string on x64 is 32 bytes: a 16-byte buffer that holds short text inline, a size
   /// and a capacity. This one holds only a pointer and a size, so every non-empty string sits in
   /// AllocHGlobal memory and there is no capacity.
   /// </summary>
   internal unsafe struct StdNarrowString { internal sbyte* data; internal ulong size; }
   internal struct StdNodeAdb { }
   internal struct StdObjectAbe { }
   internal struct StdObjectAbi { }
   internal struct StdObjectAbj { }
   internal struct StdObjectAbu { }
   internal struct StdObjectAbz { }
   internal struct StdObjectAcc { }
   internal struct StdObjectAcd { }
   internal struct StdObjectAcg { }
   internal struct StdObjectAch { }
   internal struct StdObjectAcj { }
   internal struct StdObjectAcm { }
   internal struct StdObjectAco { }
   internal struct StdObjectAcq { }
   internal struct StdObjectAct { }
   internal struct StdObjectAcv { }
   internal struct StdObjectAcy { }
   internal struct StdObjectAds { }
   internal struct StdObjectAdu { }
   internal struct StdObjectAee { }
   internal struct StdObjectAfq { }
   internal struct StdObjectAfz { }
   internal struct StdObjectAgb { }
   internal struct StdObjectAgc { }
   internal struct StdObjectAgf { }
   internal struct StdObjectAgk { }
   internal struct StdObjectAgl { }
   internal struct StdObjectAgv { }
   internal struct StdObjectAgy { }
   internal struct StdObjectAgz { }
   internal struct StdObjectAhb { }
   internal struct StdObjectB { }
   internal struct StdObjectJo { }
   internal struct StdObjectNw { }
   internal struct StdObjectPe { }
   internal struct StdObjectXz { }
   internal struct StdPointerAar { }
   internal struct StdPointerAat { }
   internal struct StdPointerAau { }
   internal struct StdPointerAav { }
   internal struct StdPointerHr { }
   internal struct StdSharedPtrAes { }
   internal struct StdSharedPtrBaseAet { }
   /// <summary>
   /// As with StdNarrowString, this holds only a pointer and a size. MSVC's std::wstring keeps up
   /// to 7 characters inline and stores a capacity.
   /// </summary>
   internal unsafe struct StdWideString { internal char* data; internal ulong size; }
   internal struct xc { }
   internal struct xd { }
   internal struct xt { }
   internal struct xu { }
   internal struct xv { }
   internal struct xw { }
   internal struct xx { }
   internal struct xz { }
   internal struct ya { }
   internal struct yi { }
   internal struct yj { }
   internal struct zh { }
   internal struct zi { }
   internal struct zj { }
   internal struct zk { }
   internal struct zm { }
   internal struct zn { }
   internal struct zt { }
   internal struct zu { }
}

// The library functions the managed half calls, under the names the files give them. Destructors and
// resets of a type that holds nothing here do nothing; a unique_ptr's deleter and an allocator are empty
// and live at the holder's own address; strings keep their characters in memory from AllocHGlobal.
internal static unsafe partial class Module1
{
   // operator new with a value, and operator delete.
   internal static T* NativeNew<T>(T value) where T : unmanaged
   {
      T* pointer = (T*)Marshal.AllocHGlobal(sizeof(T));
      *pointer = value;
      return pointer;
   }

   internal static void delete(void* pointer, ulong size) { Marshal.FreeHGlobal((IntPtr)pointer); }
   internal static void npe(axp* deleter, long pointer) { Marshal.FreeHGlobal((IntPtr)pointer); }
   internal static void npr(ayg* deleter, long pointer) { Marshal.FreeHGlobal((IntPtr)pointer); }

   // _Iterator_base0: without iterator debugging an iterator keeps no container.
   internal static void AdoptContainer(_Iterator_base0* iterator, void* container) { }
   internal static _Container_base0* GetIteratorContainer(_Iterator_base0* iterator) { return null; }
   internal static Constraint3D** UnfancyConstraintPointer(Constraint3D** pointer) { return pointer; }
   internal static Constraint3D** UnfancyConstraintSlot(Constraint3D** pointer) { return pointer; }
   internal static StdObjectAcj* ToStdAcj(long pointer) { return (StdObjectAcj*)pointer; }

   // atomic_flag::test_and_set and this_thread::yield.
   internal static bool TestAndSetFlag(atomic_flag* flag, memory_order order) { return Interlocked.Exchange(ref *(int*)flag, 1) != 0; }
   internal static void _Thrd_yield() { Thread.Yield(); }

   // unique_ptr and compressed pairs.
   internal static ok* ohl(NativeBlock100Size8* pair) { return (ok*)pair; }
   internal static ol* ohm(NativeBlock98Size8* pair) { return (ol*)pair; }
   internal static om* ohn(NativeBlock51Size8* pair) { return (om*)pair; }
   internal static dm* oho(NativeBlock76Size8* pair) { return (dm*)pair; }
   internal static oy* ohr(NativeBlock84Size8* pair) { return (oy*)pair; }
   internal static mm* ohs(NativeBlock83Size8* pair) { return (mm*)pair; }
   internal static pc* oht(NativeBlock56Size8* pair) { return (pc*)pair; }
   internal static NativeBlock53Size8* ohv(NativeBlock53Size8* pair) { return pair; }
   internal static NativeBlock47Size8* oqu(NativeBlock47Size8* pair) { return pair; }
   internal static NativeBlock46Size8* oqv(NativeBlock46Size8* pair) { return pair; }
   internal static NativeBlock67Size8* ors(NativeBlock67Size8* pair) { return pair; }
   internal static NativeBlock73Size8* ptu(NativeBlock73Size8* pair) { return pair; }
   internal static axp* ptv(NativeBlock74Size8* pair) { return (axp*)pair; }
   internal static NativeBlock89Size8* ptx(NativeBlock89Size8* pair) { return pair; }
   internal static NativeBlock64Size8* ptz(NativeBlock64Size8* pair) { return pair; }
   internal static ayg* puj(NativeBlock63Size8* pair) { return (ayg*)pair; }
   internal static NativeBlock62Size8* puk(NativeBlock62Size8* pair) { return pair; }
   internal static NativeBlock72Size8* qab(NativeBlock72Size8* pair) { return pair; }
   internal static NativeBlock97Size8* GetStdAdyFromBlock(NativeBlock97Size8* pair) { return pair; }
   internal static hc* sgu(NativeBlock45Size32* pair) { return (hc*)pair; }
   internal static axh* pvv(NativeBlock25Size16* pair) { return (axh*)pair; }
   internal static void ofp(NativeBlock100Size8* pair, _Zero_then_variadic_args_t tag) { *(void**)pair = null; }
   internal static void ooa(NativeBlock50Size8* pair, _Zero_then_variadic_args_t tag) { *(void**)pair = null; }
   internal static void ptb(NativeBlock75Size8* pair, _Zero_then_variadic_args_t tag) { *(void**)pair = null; }
   internal static void qae(NativeBlock63Size8* pair, _Zero_then_variadic_args_t tag) { *(void**)pair = null; }
   /// <summary>
   /// In the library, a _Compressed_pair built with _One_then_variadic_args_t constructs its first
   /// member from value and value-initializes the second. This stub writes nothing, so the pair's
   /// bytes stay as they were.
   /// </summary>
   internal static void pzy(NativeBlock25Size16* pair, _One_then_variadic_args_t tag, axh* value) { }
   internal static void npo(ListDataHandle* holder, Vive.ListData* data) { *(Vive.ListData**)holder = data; }
   internal static void jex(eb* holder, Vive.Block* block) { *(Vive.Block**)holder = block; }
   internal static void qbu(bae* target, in_place_t tag, IVRRender.Eye* eye) { }
   internal static float* FloatAt(lu* array, ulong index) { return (float*)array + index; }

   // std::function targets built from lambdas that capture what the native half keeps.
   internal static void ojb(NativeBlock114Size16* target, _One_then_variadic_args_t tag, f.jl* func, Vive.NavigationControllerProcessor** owner) { }
   /// <summary>
   /// In the library, a _Compressed_pair built with _One_then_variadic_args_t constructs its first
   /// member from func and its second from the remaining arguments. These stubs write nothing into
   /// target and drop owner and the other arguments.
   /// </summary>
   internal static void ojc(NativeBlock115Size16* target, _One_then_variadic_args_t tag, f.jk* func, Vive.NavigationControllerProcessor** owner) { }
   internal static void ojd(NativeBlock10Size16* target, _One_then_variadic_args_t tag, f.ji* func, Vive.NavigationControllerProcessor** owner) { }
   internal static void oje(NativeBlock113Size24* target, _One_then_variadic_args_t tag, f.iv* func, Vive.BaseActivationControllerProcessor** owner, ht* a, hu* b) { }
   internal static void ojg(NativeBlock116Size32* target, _One_then_variadic_args_t tag, f.im* func, Vive.TransformationCommandProcessor** owner, ht* a, hu* b) { }
   internal static void ojh(NativeBlock11Size32* target, _One_then_variadic_args_t tag, f.il* func, Vive.TransformationCommandProcessor** owner, ht* a, hu* b) { }
   internal static void oji(NativeBlock117Size32* target, _One_then_variadic_args_t tag, f.ii* func, Vive.TransformationCommandProcessor** owner, ht* a, hu* b) { }
   internal static void ojj(NativeBlock110Size32* target, _One_then_variadic_args_t tag, f.ic* func, Vive.AnnotationCommandProcessor** owner, ht* a) { }
   internal static void ojk(NativeBlock111Size24* target, _One_then_variadic_args_t tag, f.hv* func, Vive.AnnotationIconContainer** owner, ht* a, hu* b, hw* c) { }
   internal static void ojl(NativeBlock09Size24* target, _One_then_variadic_args_t tag, f.hs* func, Vive.AnnotationIconContainer** owner, ht* a, hu* b) { }
   internal static void ojm(NativeBlock112Size16* target, _One_then_variadic_args_t tag, f.hp* func, Vive.AnnotationIconContainer** owner) { }

   // Destructors, clears and resets of containers that hold nothing here.
   internal static void DestroyAcsBlock(Opaque24BlockE* block) { }
   internal static void DestroyAejBase(StdIteratorBaseAej* iterator) { }
   internal static void DestroyAekBase(StdIteratorBaseAek* iterator) { }
   internal static void DestroyAelBase(StdIteratorBaseAel* iterator) { }
   internal static void DestroyStdAbe(StdObjectAbe* value) { }
   internal static void DestroyStdAcm(StdObjectAcm* value) { }
   internal static void DestroyStdAco(StdObjectAco* value) { }
   internal static void DestroyStdAct(StdObjectAct* value) { }
   internal static void DestroyStdObjectB(StdObjectB* value) { }
   internal static void DestroyPointBuffer(NativePointBuffer* buffer) { }
   internal static void jdb(km* value) { }
   internal static void jjm(kb* value) { }
   internal static void jjn(kc* value) { }
   internal static void jjq(kg* value) { }
   internal static void jjr(ki* value) { }
   internal static void jju(ko* value) { }
   internal static void jjw(kp* value) { }
   internal static void jjy(kq* value) { }
   internal static void jkb(kr* value) { }
   internal static void jkd(kt* value) { }
   internal static void jke(ku* value) { }
   internal static void jkf(ky* value) { }
   internal static void jkg(kz* value) { }
   internal static void jkh(la* value) { }
   internal static void jki(lb* value) { }
   internal static void jkl(ex* value) { }
   internal static void jko(Opaque16BlockA* value) { }
   internal static void jkq(lj* value) { }
   internal static void jkr(ll* value) { }
   internal static void jxh(kh* value) { }
   internal static void kfn(xw* value) { }
   internal static void kfr(xv* value) { }
   internal static void kgh(xx* value) { }
   internal static void kgk(Opaque16BlockG* value) { }
   internal static void kgl(xz* value) { }
   internal static void kku(zi* value) { }
   internal static void mjc(als* value) { }
   internal static void nml(ava* value) { }
   internal static void nmq(avn* value) { }
   internal static void npb(avm* value) { }
   internal static void npc(avj* value) { }
   internal static void npd(avl* value) { }
   internal static void npg(axt* value) { }
   internal static void npk(Opaque16BlockD* value) { }
   internal static void npl(aup* value) { }
   internal static void npm(Opaque16BlockC* value) { }
   internal static void npn(Opaque16BlockC* value) { }
   internal static void npq(atx* value) { }
   internal static void npu(kx* value) { }
   internal static void npx(Opaque16BlockH* value) { }
   internal static void nxt(Opaque16BlockC* target, Opaque16BlockC* source) { }
   internal static void ocu(ed* value) { }
   internal static void omo(qi* value) { }
   internal static void one(Opaque24BlockD* value) { }
   internal static void oni(rs* value) { }
   internal static void onj(rt* value) { }
   internal static void otg(zt* value) { }
   internal static void otj(zh* value) { }
   internal static void pak(NativeBlock08Size16* queue) { }
   internal static void pkd(amp* value) { }
   internal static void ppo(arz* value) { }
   internal static void ppp(asa* value) { }
   internal static void ppq(asb* value) { }
   internal static void ppr(asc* value) { }
   internal static void pps(asd* value) { }
   internal static void ppt(ase* value) { }
   internal static void ppu(asf* value) { }
   internal static void ppv(asg* value) { }
   internal static void ppw(ash* value) { }
   internal static void ppx(asi* value) { }
   internal static void ppy(asj* value) { }
   internal static void ppz(aor* value) { }
   internal static void pqa(aot* value) { }
   internal static void pqb(aon* value) { }
   internal static void pqc(aol* value) { }
   internal static void pqd(Opaque32BlockC* value) { }
   internal static void pqe(aod* value) { }
   internal static void pqf(aoc* value) { }
   internal static void pqg(aoh* value) { }
   internal static void pqh(asz* value) { }
   internal static void pqi(ata* value) { }
   internal static void pqj(atb* value) { }
   internal static void pqk(Opaque24BlockB* value) { }
   internal static void pql(Opaque16BlockAH* value) { }
   internal static void pzp(azs* value) { }
   internal static void pzv(Opaque40BlockB* value) { }
   internal static void nvk(auc* target, dg tag, Vive.StringListID* id) { }
   internal static void oct(ios_base* stream, int flags, int mask) { }
   internal static void ogo(hc* left, hc* right) { }

   // Sets, lists and queues of the menu that hold nothing here.
   internal static bool par(NativeObjectHandle* set, Vive.IVisualElement** element) { return false; }
   internal static bool paq(NativeValueHandle* set) { return false; }
   internal static bool pap(NativeSceneHandle* set) { return false; }
   internal static void pam(NativeBlock07Size24* list, sbyte** strings, Vive.StringListID* ids, int* count) { *count = 0; }
   internal static void pal(NativeBlock06Size24* set, Vive.StringListID* ids, int* count) { *count = 0; }

   // std::string and std::wstring.
   // A string's characters, resized to size and terminated; new characters are fill.
   private static T* ResizeCharacters<T>(T* data, ulong oldSize, ulong size, T fill) where T : unmanaged
   {
      IntPtr bytes = (IntPtr)(long)((size + 1) * (ulong)sizeof(T));
      // Reallocates on every call, shrinking included. MSVC's resize reallocates only when growing
      // past the capacity and otherwise just moves the terminator. A pointer taken from
      // NarrowStringAt or WideStringAt can therefore move after any resize here.
      data = (T*)(data == null ? Marshal.AllocHGlobal(bytes) : Marshal.ReAllocHGlobal((IntPtr)data, bytes));
      for (ulong i = oldSize; i < size; i++)
         data[i] = fill;
      data[size] = default(T);
      return data;
   }

   internal static void ResizeNarrowString(StdNarrowString* text, ulong size, sbyte fill)
   {
      text->data = ResizeCharacters(text->data, text->size, size, fill);
      text->size = size;
   }

   internal static sbyte* NarrowStringAt(StdNarrowString* text, ulong index) { return text->data + index; }

   internal static void ResizeWideString(StdWideString* text, ulong size, char fill)
   {
      text->data = ResizeCharacters(text->data, text->size, size, fill);
      text->size = size;
   }

   internal static char* WideStringAt(StdWideString* text, ulong index) { return text->data + index; }
   internal static ulong WideStringLength(char* text) { ulong length = 0; while (text[length] != '\0') length++; return length; }
   internal static ulong ofe(ulong size) { return size; }

   internal static StdWideString* AssignWideString(StdWideString* text, char* source, ulong length)
   {
      ResizeWideString(text, length, '\0');
      for (ulong i = 0; i < length; i++)
         text->data[i] = source[i];
      return text;
   }

   internal static void CopyWideString(StdWideString* text, StdWideString* source) { AssignWideString(text, source->data, source->size); }
   internal static void DestroyWideString(StdWideString* text) { Marshal.FreeHGlobal((IntPtr)text->data); text->data = null; text->size = 0; }

   internal static void CopyNarrowString(StdNarrowString* text, StdNarrowString* source)
   {
      ResizeNarrowString(text, source->size, 0);
      for (ulong i = 0; i < source->size; i++)
         text->data[i] = source->data[i];
   }

   internal static void nta(aub* target, di tag, StdNarrowString* source) { CopyNarrowString((StdNarrowString*)target, source); }

   internal static bool NarrowStringEquals(StdNarrowString* text, sbyte* other)
   {
      ulong i = 0;
      for (; i < text->size; i++)
         if (text->data[i] != other[i])
            return false;
      return other[i] == 0;
   }
}
