/*
 * Small pointer helpers for the menu-page code, in four groups. Identity functions return their
 * pointer argument unchanged. Exchange functions put a new pointer into a slot and return the old
 * one. Release and destroy wrappers forward a block to a cleanup routine and, for destroy,
 * optionally free it. Fixed-value callbacks answer material and private mesh queries with
 * constants, and a final group forwards MenuPage operations using the 64-bit value stored at the
 * start of the page.
 */
using System.Runtime.InteropServices;
using Std = NativeStandardTypes;

internal partial class Module1
{
   /// <summary>
   /// Returns its argument unchanged. The pointer is never dereferenced, so a null input comes back
   /// as null and the pointee is neither read nor copied.
   /// </summary>
   internal static unsafe Std.api* IdentityApi(Std.api* value)
   {
      return value;
   }

   /// <summary>
   /// Pass-through for apg pointers. The caller gets back the same address, not a copy of the
   /// structure behind it.
   /// </summary>
   internal static unsafe Std.apg* IdentityApg(Std.apg* value)
   {
      return value;
   }

   /// <summary>
   /// Has the same body as IdentityApg, so both return the identical address and their results
   /// compare equal for the same input.
   /// </summary>
   internal static unsafe Std.apg* IdentityApgCopy(Std.apg* value)
   {
      return value;
   }

   /// <summary>
   /// Moves a new bitmap pointer into the slot at target and returns the one that was there. The
   /// replacement arrives as void** and is reinterpreted as Gdiplus.Bitmap*, so nothing here checks
   /// its real type. Example: if *target holds A and *replacement holds B, then afterwards *target
   /// holds B, *replacement still holds B, and A is returned for the caller to deal with.
   /// </summary>
   internal static unsafe Gdiplus.Bitmap* ExchangeBitmap(Gdiplus.Bitmap** target, void** replacement)
   {
      // The old pointer is read before the slot is overwritten; reversing the two steps would lose
      // it.
      Gdiplus.Bitmap* previous = *target;
      *target = (Gdiplus.Bitmap*)*replacement;
      return previous;
   }

   /// <summary>
   /// Pass-through for aqs pointers; null passes through untouched.
   /// </summary>
   internal static unsafe Std.aqs* IdentityAqs(Std.aqs* value)
   {
      return value;
   }

   internal static unsafe Std.aqs* IdentityAqsCopy(Std.aqs* value)
   {
      return value;
   }

   /// <summary>
   /// Pass-through for apx pointers, with the same null behaviour as the other identity helpers.
   /// </summary>
   internal static unsafe Std.apx* IdentityApx(Std.apx* value)
   {
      return value;
   }

   internal static unsafe Std.apx* IdentityApxCopy(Std.apx* value)
   {
      return value;
   }

   internal static unsafe Std.apz* IdentityApz(Std.apz* value)
   {
      return value;
   }

   internal static unsafe Std.apz* IdentityApzCopy(Std.apz* value)
   {
      return value;
   }

   internal static unsafe Std.aqb* IdentityAqb(Std.aqb* value)
   {
      return value;
   }

   internal static unsafe Std.aqb* IdentityAqbCopy(Std.aqb* value)
   {
      return value;
   }

   internal static unsafe Std.apd* IdentityApd(Std.apd* value)
   {
      return value;
   }

   internal static unsafe Std.apd* IdentityApdCopy(Std.apd* value)
   {
      return value;
   }

   internal static unsafe Std.aqy* IdentityAqy(Std.aqy* value)
   {
      return value;
   }

   internal static unsafe Std.aqy* IdentityAqyCopy(Std.aqy* value)
   {
      return value;
   }

   /// <summary>
   /// Pass-through for aov pointers.
   /// </summary>
   internal static unsafe Std.aov* IdentityAov(Std.aov* value)
   {
      return value;
   }

   internal static unsafe Std.ara* IdentityAra(Std.ara* value)
   {
      return value;
   }

   /// <summary>
   /// Reinterprets the asm block as an asj block and hands it to ppy. The cast changes only the
   /// pointer's static type, not its address, so ppy receives exactly the memory the caller passed.
   /// </summary>
   internal static unsafe void ReleaseAsm(Std.asm* block)
   {
      ppy((Std.asj*)block);
   }

   /// <summary>
   /// Forwards the asn block to ppx as an asi block, keeping the same address.
   /// </summary>
   internal static unsafe void ReleaseAsn(Std.asn* block)
   {
      ppx((Std.asi*)block);
   }

   /// <summary>
   /// Forwards the aso block to ppw as an ash block.
   /// </summary>
   internal static unsafe void ReleaseAso(Std.aso* block)
   {
      ppw((Std.ash*)block);
   }

   /// <summary>
   /// Forwards the asp block to ppv as an asg block.
   /// </summary>
   internal static unsafe void ReleaseAsp(Std.asp* block)
   {
      ppv((Std.asg*)block);
   }

   /// <summary>
   /// Forwards the asq block to ppu as an asf block.
   /// </summary>
   internal static unsafe void ReleaseAsq(Std.asq* block)
   {
      ppu((Std.asf*)block);
   }

   /// <summary>
   /// Forwards the asr block to ppt as an ase block.
   /// </summary>
   internal static unsafe void ReleaseAsr(Std.asr* block)
   {
      ppt((Std.ase*)block);
   }

   /// <summary>
   /// Pass-through for NativeBlock119Size8 pointers.
   /// </summary>
   internal static unsafe Std.NativeBlock119Size8* IdentityArk(Std.NativeBlock119Size8* value)
   {
      return value;
   }

   /// <summary>
   /// Forwards the ass block to pps as an asd block. Like the other release wrappers, it returns
   /// nothing and adds no null check of its own.
   /// </summary>
   internal static unsafe void ReleaseAss(Std.ass* block)
   {
      pps((Std.asd*)block);
   }

   internal static unsafe void ReleaseAsu(Std.asu* block)
   {
      ppr((Std.asc*)block);
   }

   internal static unsafe void ReleaseAsv(Std.asv* block)
   {
      ppq((Std.asb*)block);
   }

   internal static unsafe void ReleaseAsw(Std.asw* block)
   {
      ppp((Std.asa*)block);
   }

   internal static unsafe void ReleaseAsx(Std.asx* block)
   {
      ppo((Std.arz*)block);
   }

   internal static unsafe Std.aot* IdentityAot(Std.aot* value)
   {
      return value;
   }

   /// <summary>
   /// Returns the pointer-to-pointer unchanged. It does not read the inner apc pointer, so either
   /// level may be null without anything happening here.
   /// </summary>
   internal static unsafe Std.apc** IdentityApcRef(Std.apc** value)
   {
      return value;
   }

   internal static unsafe Std.aoh* IdentityAoh(Std.aoh* value)
   {
      return value;
   }

   internal static unsafe Std.apf** IdentityApfRef(Std.apf** value)
   {
      return value;
   }

   internal static unsafe Std.aph** IdentityAphRef(Std.aph** value)
   {
      return value;
   }

   internal static unsafe Std.aoc* IdentityAoc(Std.aoc* value)
   {
      return value;
   }

   internal static unsafe Std.apk** IdentityApkRef(Std.apk** value)
   {
      return value;
   }

   internal static unsafe Std.apm** IdentityApmRef(Std.apm** value)
   {
      return value;
   }

   internal static unsafe Std.apo** IdentityApoRef(Std.apo** value)
   {
      return value;
   }

   internal static unsafe Std.Opaque16BlockAP* IdentityAmf(Std.Opaque16BlockAP* value)
   {
      return value;
   }

   /// <summary>
   /// Pass-through for a pointer to a VRDocumentImageData pointer; the inner pointer is not read.
   /// </summary>
   internal static unsafe Vive.VRDocumentImageData** IdentityVrDocumentImageRef(Vive.VRDocumentImageData** value)
   {
      return value;
   }

   internal static unsafe Vive.VRCommandImageData** IdentityVrCommandImageRef(Vive.VRCommandImageData** value)
   {
      return value;
   }

   internal static unsafe Vive.VRSymbolsImageData** IdentityVrSymbolsImageRef(Vive.VRSymbolsImageData** value)
   {
      return value;
   }

   internal static unsafe Vive.VRMenuImageData** IdentityVrMenuImageRef(Vive.VRMenuImageData** value)
   {
      return value;
   }

   /// <summary>
   /// Typed exchange for apq slots. Both arguments already have the same type, so no cast is
   /// needed. If target and replacement are the same address, the slot keeps its value and that
   /// value is also returned.
   /// </summary>
   internal static unsafe Std.apq* ExchangeApq(Std.apq** target, Std.apq** replacement)
   {
      Std.apq* previous = *target;
      *target = *replacement;
      return previous;
   }

   internal static unsafe Std.anq* IdentityAnq(Std.anq* value)
   {
      return value;
   }

   internal static unsafe Std.arw* IdentityArw(Std.arw* value)
   {
      return value;
   }

   internal static unsafe Std.apq** IdentityApqRef(Std.apq** value)
   {
      return value;
   }

   internal static unsafe Std.Opaque16BlockAI* IdentityAml(Std.Opaque16BlockAI* value)
   {
      return value;
   }

   /// <summary>
   /// Typed exchange for apo slots. The old pointer is returned and the replacement slot is left
   /// holding the same pointer as target.
   /// </summary>
   internal static unsafe Std.apo* ExchangeApo(Std.apo** target, Std.apo** replacement)
   {
      Std.apo* previous = *target;
      *target = *replacement;
      return previous;
   }

   internal static unsafe Std.ars* ExchangeArs(Std.ars** target, Std.ars** replacement)
   {
      Std.ars* previous = *target;
      *target = *replacement;
      return previous;
   }

   internal static unsafe Std.apk* ExchangeApk(Std.apk** target, Std.apk** replacement)
   {
      Std.apk* previous = *target;
      *target = *replacement;
      return previous;
   }

   internal static unsafe Std.apm* ExchangeApm(Std.apm** target, Std.apm** replacement)
   {
      Std.apm* previous = *target;
      *target = *replacement;
      return previous;
   }

   internal static unsafe Std.apm** IdentityApmRefCopy(Std.apm** value)
   {
      return value;
   }

   internal static unsafe Std.arx* IdentityArx(Std.arx* value)
   {
      return value;
   }

   internal static unsafe Std.apk** IdentityApkRefCopy(Std.apk** value)
   {
      return value;
   }

   internal static unsafe Std.aph* ExchangeAph(Std.aph** target, Std.aph** replacement)
   {
      Std.aph* previous = *target;
      *target = *replacement;
      return previous;
   }

   internal static unsafe Std.apf* ExchangeApf(Std.apf** target, Std.apf** replacement)
   {
      Std.apf* previous = *target;
      *target = *replacement;
      return previous;
   }

   internal static unsafe Std.amp* IdentityAmp(Std.amp* value)
   {
      return value;
   }

   internal static unsafe Std.arl* ExchangeArl(Std.arl** target, Std.arl** replacement)
   {
      Std.arl* previous = *target;
      *target = *replacement;
      return previous;
   }

   internal static unsafe Std.apw* ExchangeApw(Std.apw** target, Std.apw** replacement)
   {
      Std.apw* previous = *target;
      *target = *replacement;
      return previous;
   }

   internal static unsafe Std.aor* IdentityAor(Std.aor* value)
   {
      return value;
   }

   internal static unsafe Std.aqa** IdentityAqaRef(Std.aqa** value)
   {
      return value;
   }

   internal static unsafe Std.aol* IdentityAol(Std.aol* value)
   {
      return value;
   }

   internal static unsafe Std.ary* IdentityAry(Std.ary* value)
   {
      return value;
   }

   internal static unsafe Std.arl** IdentityArlRef(Std.arl** value)
   {
      return value;
   }

   internal static unsafe Std.apw** IdentityApwRef(Std.apw** value)
   {
      return value;
   }

   internal static unsafe Std.apy** IdentityApyRef(Std.apy** value)
   {
      return value;
   }

   internal static unsafe Std.apc** IdentityApcRefCopy(Std.apc** value)
   {
      return value;
   }

   internal static unsafe Std.arp* ExchangeArp(Std.arp** target, Std.arp** replacement)
   {
      Std.arp* previous = *target;
      *target = *replacement;
      return previous;
   }

   internal static unsafe Std.arq* ExchangeArq(Std.arq** target, Std.arq** replacement)
   {
      Std.arq* previous = *target;
      *target = *replacement;
      return previous;
   }

   internal static unsafe Std.arb* IdentityArb(Std.arb* value)
   {
      return value;
   }

   internal static unsafe Std.aps** IdentityApsRef(Std.aps** value)
   {
      return value;
   }

   internal static unsafe Std.aps** IdentityApsRefCopy(Std.aps** value)
   {
      return value;
   }

   internal static unsafe Std.apu** IdentityApuRef(Std.apu** value)
   {
      return value;
   }

   internal static unsafe Std.apu** IdentityApuRefCopy(Std.apu** value)
   {
      return value;
   }

   internal static unsafe Std.ard* IdentityArd(Std.ard* value)
   {
      return value;
   }

   internal static unsafe Std.are* IdentityAre(Std.are* value)
   {
      return value;
   }

   internal static unsafe Std.arh* IdentityArh(Std.arh* value)
   {
      return value;
   }

   internal static unsafe Std.aqr** IdentityAqrRef(Std.aqr** value)
   {
      return value;
   }

   internal static unsafe Std.aqr** IdentityAqrRefCopy(Std.aqr** value)
   {
      return value;
   }

   internal static unsafe Std.arm* IdentityArm(Std.arm* value)
   {
      return value;
   }

   internal static unsafe Std.aqz* IdentityAqz(Std.aqz* value)
   {
      return value;
   }

   /// <summary>
   /// Untyped-source exchange: the new value is read from a void* slot and cast to apy*. Any
   /// pointer stored there is accepted as it is.
   /// </summary>
   internal static unsafe Std.apy* ExchangeApyRaw(Std.apy** target, void** replacement)
   {
      Std.apy* previous = *target;
      *target = (Std.apy*)*replacement;
      return previous;
   }

   internal static unsafe Std.apw* ExchangeApwRaw(Std.apw** target, void** replacement)
   {
      Std.apw* previous = *target;
      *target = (Std.apw*)*replacement;
      return previous;
   }

   internal static unsafe Std.arl* ExchangeArlRaw(Std.arl** target, void** replacement)
   {
      Std.arl* previous = *target;
      *target = (Std.arl*)*replacement;
      return previous;
   }

   internal static unsafe Std.aqa* ExchangeAqaRaw(Std.aqa** target, void** replacement)
   {
      Std.aqa* previous = *target;
      *target = (Std.aqa*)*replacement;
      return previous;
   }

   internal static unsafe Std.apq* ExchangeApqRaw(Std.apq** target, void** replacement)
   {
      Std.apq* previous = *target;
      *target = (Std.apq*)*replacement;
      return previous;
   }

   internal static unsafe Vive.ae.__l2.amj* IdentityAmj(Vive.ae.__l2.amj* value)
   {
      return value;
   }

   /// <summary>
   /// Returns whatever mjv reports for effect and handle. The U1 attribute marshals the bool as a
   /// single byte for native callers: 1 for true, 0 for false.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool TestAmjHandle(Vive.ae.__l2.amj* effect, ATL.NativeBlock* handle)
   {
      return mjv(effect, handle);
   }

   internal static unsafe Vive.ae.__l2.amj* IdentityAmjCopy(Vive.ae.__l2.amj* value)
   {
      return value;
   }

   internal static unsafe Std.apo* ExchangeApoRaw(Std.apo** target, void** replacement)
   {
      Std.apo* previous = *target;
      *target = (Std.apo*)*replacement;
      return previous;
   }

   internal static unsafe Std.apm* ExchangeApmRaw(Std.apm** target, void** replacement)
   {
      Std.apm* previous = *target;
      *target = (Std.apm*)*replacement;
      return previous;
   }

   internal static unsafe Std.apk* ExchangeApkRaw(Std.apk** target, void** replacement)
   {
      Std.apk* previous = *target;
      *target = (Std.apk*)*replacement;
      return previous;
   }

   internal static unsafe Std.aph* ExchangeAphRaw(Std.aph** target, void** replacement)
   {
      Std.aph* previous = *target;
      *target = (Std.aph*)*replacement;
      return previous;
   }

   internal static unsafe Std.apf* ExchangeApfRaw(Std.apf** target, void** replacement)
   {
      Std.apf* previous = *target;
      *target = (Std.apf*)*replacement;
      return previous;
   }

   internal static unsafe Std.apc* ExchangeApcRaw(Std.apc** target, void** replacement)
   {
      Std.apc* previous = *target;
      *target = (Std.apc*)*replacement;
      return previous;
   }

   internal static unsafe Std.Opaque16BlockU* IdentityAlk(Std.Opaque16BlockU* value)
   {
      return value;
   }

   internal static unsafe Std.aoj* IdentityAoj(Std.aoj* value)
   {
      return value;
   }

   /// <summary>
   /// Exchange for Opaque24BlockK slots with an untyped source, following the same read-old,
   /// write-new, return-old order.
   /// </summary>
   internal static unsafe Std.Opaque24BlockK* ExchangeAlbRaw(Std.Opaque24BlockK** target, void** replacement)
   {
      Std.Opaque24BlockK* previous = *target;
      *target = (Std.Opaque24BlockK*)*replacement;
      return previous;
   }

   /// <summary>
   /// The result depends only on left and right, which are compared by StringListIDEquals; the
   /// comparer pointer is passed through the signature but does not affect the answer.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsSameStringList(Std.ard* comparer, Vive.StringListID* left, Vive.StringListID* right)
   {
      return StringListIDEquals(left, right);
   }

   /// <summary>
   /// Compares the two UTF-16 code units numerically, not by culture. Example: left 'B' (66) and
   /// right 'a' (97) give true. Equal characters give false, so the comparison is strict, as an
   /// ordering predicate needs.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsCharLess(Std.arh* comparer, char* left, char* right)
   {
      return *left < *right;
   }

   /// <summary>
   /// Forwards the atc block to pqj as an atb block.
   /// </summary>
   internal static unsafe void ReleaseAtc(Std.atc* block)
   {
      pqj((Std.atb*)block);
   }

   internal static unsafe void ReleaseAtd(Std.atd* block)
   {
      pqi((Std.ata*)block);
   }

   internal static unsafe void ReleaseAte(Std.ate* block)
   {
      pqh((Std.asz*)block);
   }

   internal static unsafe Std.arq** IdentityArqRefCopy(Std.arq** value)
   {
      return value;
   }

   internal static unsafe Std.alu* IdentityAlu(Std.alu* value)
   {
      return value;
   }

   internal static unsafe Std.arp** IdentityArpRef(Std.arp** value)
   {
      return value;
   }

   internal static unsafe Std.apc** IdentityApcRefAlt(Std.apc** value)
   {
      return value;
   }

   internal static unsafe Std.apf** IdentityApfRefAlt(Std.apf** value)
   {
      return value;
   }

   internal static unsafe Std.aph** IdentityAphRefAlt(Std.aph** value)
   {
      return value;
   }

   internal static unsafe Std.apk** IdentityApkRefAlt(Std.apk** value)
   {
      return value;
   }

   internal static unsafe Std.ars** IdentityArsRef(Std.ars** value)
   {
      return value;
   }

   internal static unsafe Std.apm** IdentityApmRefAlt(Std.apm** value)
   {
      return value;
   }

   internal static unsafe Std.apo** IdentityApoRefAlt(Std.apo** value)
   {
      return value;
   }

   internal static unsafe Std.Opaque24BlockK** IdentityAlbRef(Std.Opaque24BlockK** value)
   {
      return value;
   }

   internal static unsafe Std.Opaque24BlockK* IdentityAlb(Std.Opaque24BlockK* value)
   {
      return value;
   }

   internal static unsafe Std.apq** IdentityApqRefAlt(Std.apq** value)
   {
      return value;
   }

   internal static unsafe Std.apq** IdentityApqRefAlt2(Std.apq** value)
   {
      return value;
   }

   internal static unsafe Std.aqa** IdentityAqaRefAlt(Std.aqa** value)
   {
      return value;
   }

   internal static unsafe Std.aqa** IdentityAqaRefAlt2(Std.aqa** value)
   {
      return value;
   }

   internal static unsafe Std.arl** IdentityArlRefAlt(Std.arl** value)
   {
      return value;
   }

   internal static unsafe Std.arl** IdentityArlRefAlt2(Std.arl** value)
   {
      return value;
   }

   internal static unsafe Std.apw** IdentityApwRefAlt(Std.apw** value)
   {
      return value;
   }

   internal static unsafe Std.apw** IdentityApwRefAlt2(Std.apw** value)
   {
      return value;
   }

   internal static unsafe Std.apy** IdentityApyRefAlt(Std.apy** value)
   {
      return value;
   }

   internal static unsafe Std.apy** IdentityApyRefAlt2(Std.apy** value)
   {
      return value;
   }

   /// <summary>
   /// Pass-through for GradientBlock pointers inside GlobalSettingsMap.
   /// </summary>
   internal static unsafe Vive.GlobalSettingsMap.GradientBlock* IdentityGradientBlock(Vive.GlobalSettingsMap.GradientBlock* value)
   {
      return value;
   }

   /// <summary>
   /// Pass-through for raw byte pointers. No length travels with the pointer, so the caller must
   /// track the buffer size separately.
   /// </summary>
   internal static unsafe byte* IdentityBytePtr(byte* value)
   {
      return value;
   }

   internal static unsafe Std.aqr** IdentityAqrRefAlt(Std.aqr** value)
   {
      return value;
   }

   internal static unsafe Std.aps** IdentityApsRefAlt(Std.aps** value)
   {
      return value;
   }

   internal static unsafe Vive.ae.__l2.amj* IdentityAmjAlt(Vive.ae.__l2.amj* value)
   {
      return value;
   }

   internal static unsafe Std.apu** IdentityApuRefAlt(Std.apu** value)
   {
      return value;
   }

   internal static unsafe Std.aoj* IdentityAojAlt(Std.aoj* value)
   {
      return value;
   }

   internal static unsafe Std.Opaque24BlockK** IdentityAlbRefAlt(Std.Opaque24BlockK** value)
   {
      return value;
   }

   internal static unsafe Std.ars* ExchangeArsRaw(Std.ars** target, void** replacement)
   {
      Std.ars* previous = *target;
      *target = (Std.ars*)*replacement;
      return previous;
   }

   internal static unsafe Std.arp* ExchangeArpRaw(Std.arp** target, void** replacement)
   {
      Std.arp* previous = *target;
      *target = (Std.arp*)*replacement;
      return previous;
   }

   internal static unsafe Std.arq* ExchangeArqRaw(Std.arq** target, void** replacement)
   {
      Std.arq* previous = *target;
      *target = (Std.arq*)*replacement;
      return previous;
   }

   internal static unsafe Std.apr* IdentityApr(Std.apr* value)
   {
      return value;
   }

   internal static unsafe Std.aqq* IdentityAqq(Std.aqq* value)
   {
      return value;
   }

   /// <summary>
   /// Runs mjc on the block and then, if bit 0 of flags is set, hands the block and its size of 88
   /// bytes to delete. Example: flags 1 or 3 clean and free the block; flags 0 or 2 clean only and
   /// leave the memory to the caller.
   /// </summary>
   internal static unsafe void* DestroyAls(Std.als* block, uint flags)
   {
      mjc(block);
      // Only bit 0 is tested, so any other bits in flags have no effect here.
      if ((flags & 1u) != 0u)
      {
         delete(block, 88ul);
      }
      // The address is returned in both cases. When bit 0 was set, the caller may use it as a
      // value but must not read through it.
      return block;
   }

   /// <summary>
   /// Same destroy pattern with ppz as the cleanup step and a 40-byte size given to delete.
   /// </summary>
   internal static unsafe void* DestroyAor(Std.aor* block, uint flags)
   {
      ppz(block);
      if ((flags & 1u) != 0u)
      {
         delete(block, 40ul);
      }
      return block;
   }

   /// <summary>
   /// Cleans with pqa and frees 64 bytes when bit 0 of flags is set.
   /// </summary>
   internal static unsafe void* DestroyAot(Std.aot* block, uint flags)
   {
      pqa(block);
      if ((flags & 1u) != 0u)
      {
         delete(block, 64ul);
      }
      return block;
   }

   /// <summary>
   /// Cleans with pqb and frees 64 bytes when bit 0 of flags is set.
   /// </summary>
   internal static unsafe void* DestroyAon(Std.aon* block, uint flags)
   {
      pqb(block);
      if ((flags & 1u) != 0u)
      {
         delete(block, 64ul);
      }
      return block;
   }

   /// <summary>
   /// Cleans with pqc and frees 80 bytes when bit 0 of flags is set.
   /// </summary>
   internal static unsafe void* DestroyAol(Std.aol* block, uint flags)
   {
      pqc(block);
      if ((flags & 1u) != 0u)
      {
         delete(block, 80ul);
      }
      return block;
   }

   /// <summary>
   /// Cleans with pkd and frees 8 bytes when bit 0 of flags is set. The cleanup always runs before
   /// the optional delete, so pkd sees intact memory.
   /// </summary>
   internal static unsafe void* DestroyAmp(Std.amp* block, uint flags)
   {
      pkd(block);
      if ((flags & 1u) != 0u)
      {
         delete(block, 8ul);
      }
      return block;
   }

   /// <summary>
   /// The block is reinterpreted as ATL.NativeBlock* for oql, then freed as 16 bytes when bit 0 is
   /// set.
   /// </summary>
   internal static unsafe void* DestroyAml(Std.Opaque16BlockAI* block, uint flags)
   {
      oql((ATL.NativeBlock*)block);
      if ((flags & 1u) != 0u)
      {
         delete(block, 16ul);
      }
      return block;
   }

   /// <summary>
   /// Cleans with pqd and frees 32 bytes when bit 0 of flags is set.
   /// </summary>
   internal static unsafe void* DestroyAny(Std.Opaque32BlockC* block, uint flags)
   {
      pqd(block);
      if ((flags & 1u) != 0u)
      {
         delete(block, 32ul);
      }
      return block;
   }

   /// <summary>
   /// Cleans with pqe and frees 48 bytes when bit 0 of flags is set.
   /// </summary>
   internal static unsafe void* DestroyAod(Std.aod* block, uint flags)
   {
      pqe(block);
      if ((flags & 1u) != 0u)
      {
         delete(block, 48ul);
      }
      return block;
   }

   /// <summary>
   /// Cleans with pqf and frees 48 bytes when bit 0 of flags is set.
   /// </summary>
   internal static unsafe void* DestroyAoc(Std.aoc* block, uint flags)
   {
      pqf(block);
      if ((flags & 1u) != 0u)
      {
         delete(block, 48ul);
      }
      return block;
   }

   /// <summary>
   /// Cleans with pqg and frees 40 bytes when bit 0 of flags is set.
   /// </summary>
   internal static unsafe void* DestroyAoh(Std.aoh* block, uint flags)
   {
      pqg(block);
      if ((flags & 1u) != 0u)
      {
         delete(block, 40ul);
      }
      return block;
   }

   internal static unsafe Std.aro* IdentityAro(Std.aro* value)
   {
      return value;
   }

   internal static unsafe Std.arq** IdentityArqRefAlt2(Std.arq** value)
   {
      return value;
   }

   internal static unsafe Std.arp** IdentityArpRefAlt(Std.arp** value)
   {
      return value;
   }

   internal static unsafe Std.ars** IdentityArsRefAlt(Std.ars** value)
   {
      return value;
   }

   internal static unsafe Std.Opaque24BlockK* IdentityAlbAlt(Std.Opaque24BlockK* value)
   {
      return value;
   }

   internal static unsafe byte* IdentityBytePtrAlt(byte* value)
   {
      return value;
   }

   internal static unsafe Std.apo** IdentityApoRefAlt2(Std.apo** value)
   {
      return value;
   }

   internal static unsafe Std.ars** IdentityArsRefAlt2(Std.ars** value)
   {
      return value;
   }

   internal static unsafe Std.aph** IdentityAphRefAlt2(Std.aph** value)
   {
      return value;
   }

   internal static unsafe Std.apf** IdentityApfRefAlt2(Std.apf** value)
   {
      return value;
   }

   internal static unsafe Std.arp** IdentityArpRefAlt2(Std.arp** value)
   {
      return value;
   }

   internal static unsafe Std.arq** IdentityArqRefAlt3(Std.arq** value)
   {
      return value;
   }

   internal static unsafe Std.zn* IdentityZn(Std.zn* value)
   {
      return value;
   }

   internal static unsafe Std.aqq* IdentityAqqAlt(Std.aqq* value)
   {
      return value;
   }

   internal static unsafe Std.aqz* IdentityAqzAlt(Std.aqz* value)
   {
      return value;
   }

   internal static unsafe Std.aqp* IdentityAqp(Std.aqp* value)
   {
      return value;
   }

   internal static unsafe Std.ara* IdentityAraAlt(Std.ara* value)
   {
      return value;
   }

   /// <summary>
   /// Cleans with pqk and frees 24 bytes when bit 0 of flags is set.
   /// </summary>
   internal static unsafe void* DestroyAoa(Std.Opaque24BlockB* block, uint flags)
   {
      pqk(block);
      if ((flags & 1u) != 0u)
      {
         delete(block, 24ul);
      }
      return block;
   }

   /// <summary>
   /// Cleans with pql and frees 16 bytes when bit 0 of flags is set.
   /// </summary>
   internal static unsafe void* DestroyAox(Std.Opaque16BlockAH* block, uint flags)
   {
      pql(block);
      if ((flags & 1u) != 0u)
      {
         delete(block, 16ul);
      }
      return block;
   }

   internal static unsafe Std.arj* IdentityArj(Std.arj* value)
   {
      return value;
   }

   internal static unsafe Vive.GlobalSettingsMap.TextData** IdentityTextDataRef(Vive.GlobalSettingsMap.TextData** value)
   {
      return value;
   }

   /// <summary>
   /// Moves a new TextData pointer from an untyped slot into target and returns the one it
   /// replaces. As with the other exchanges, the source slot is not cleared.
   /// </summary>
   internal static unsafe Vive.GlobalSettingsMap.TextData* ExchangeTextData(Vive.GlobalSettingsMap.TextData** target, void** replacement)
   {
      Vive.GlobalSettingsMap.TextData* previous = *target;
      *target = (Vive.GlobalSettingsMap.TextData*)*replacement;
      return previous;
   }

   internal static unsafe Vive.VRGeneralImageData** IdentityVrGeneralImageRef(Vive.VRGeneralImageData** value)
   {
      return value;
   }

   /// <summary>
   /// Empty body, so calling it has no effect in any state.
   /// </summary>
   internal static void NoOpA2()
   {
   }

   internal static void NoOpB2()
   {
   }

   internal static void NoOpC2()
   {
   }

   internal static void NoOpD2()
   {
   }

   internal static void NoOpE2()
   {
   }

   /// <summary>
   /// Overwrites the static field hnu with whatever sourceValue holds at the moment of the call.
   /// Later assignments to sourceValue reach hnu only when this runs again.
   /// </summary>
   internal static unsafe void CopySourceValueToHnu()
   {
      hnu = sourceValue;
   }

   /// <summary>
   /// The material query callbacks ignore the material pointer and return fixed defaults, so the
   /// pointer may be null. This one reports zero spacing.
   /// </summary>
   internal static unsafe float GetMaterialSpacingZero(Vive.MenuPage.Material* material)
   {
      return 0f;
   }

   /// <summary>
   /// Reports zero offset for any material.
   /// </summary>
   internal static unsafe float GetMaterialOffsetZero(Vive.MenuPage.Material* material)
   {
      return 0f;
   }

   /// <summary>
   /// Reports a scale of 1, which leaves sizes unchanged when multiplied in.
   /// </summary>
   internal static unsafe float GetMaterialScaleOne(Vive.MenuPage.Material* material)
   {
      return 1f;
   }

   /// <summary>
   /// Reports no image, so callers must handle a null IImageData pointer.
   /// </summary>
   internal static unsafe TFlex.Scene.IImageData* GetMaterialNullImage(Vive.MenuPage.Material* material)
   {
      return null;
   }

   /// <summary>
   /// Returns the zero value of BumpType, whatever member that corresponds to.
   /// </summary>
   internal static unsafe TFlex.Scene.IMaterial.BumpType GetMaterialBumpNone(Vive.MenuPage.Material* material)
   {
      return default(TFlex.Scene.IMaterial.BumpType);
   }

   /// <summary>
   /// Reports UV texture mapping for every material.
   /// </summary>
   internal static unsafe TFlex.Scene.TextureMappingType GetMaterialUvMapping(Vive.MenuPage.Material* material)
   {
      return TFlex.Scene.TextureMappingType.UV;
   }

   /// <summary>
   /// Returns true for every material, marshalled as a single byte.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool GetMaterialTrue(Vive.MenuPage.Material* material)
   {
      return true;
   }

   /// <summary>
   /// The private-data callbacks also ignore their argument. This one reports 0 as a 64-bit value.
   /// </summary>
   internal static unsafe ulong GetPrivateZero(Vive.MenuPage.PrivateData* data)
   {
      return 0ul;
   }

   /// <summary>
   /// Returns TypeBody.Solid for any data.
   /// </summary>
   internal static unsafe TFlex.Scene.TypeBody GetTypeBodyOne(Vive.MenuPage.PrivateData* data)
   {
      return TFlex.Scene.TypeBody.Solid;
   }

   /// <summary>
   /// Reports no material, so callers must accept a null IMaterial pointer.
   /// </summary>
   internal static unsafe TFlex.Scene.IMaterial* GetPrivateNull(Vive.MenuPage.PrivateData* data)
   {
      return null;
   }

   /// <summary>
   /// Returns StyleType.Shaded for any data.
   /// </summary>
   internal static unsafe TFlex.Scene.StyleType GetStyleTypeFour(Vive.MenuPage.PrivateData* data)
   {
      return TFlex.Scene.StyleType.Shaded;
   }

   /// <summary>
   /// Reports true for any data; GetPrivateTrueAlt gives the same answer.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool GetPrivateTrue(Vive.MenuPage.PrivateData* data)
   {
      return true;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool GetPrivateTrueAlt(Vive.MenuPage.PrivateData* data)
   {
      return true;
   }

   /// <summary>
   /// Reports false for any data; GetPrivateFalseAlt gives the same answer.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool GetPrivateFalse(Vive.MenuPage.PrivateData* data)
   {
      return false;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool GetPrivateFalseAlt(Vive.MenuPage.PrivateData* data)
   {
      return false;
   }

   internal static unsafe void NoOpF(Vive.MenuPage.PrivateData* data)
   {
   }

   internal static unsafe void NoOpG(Vive.MenuPage.PrivateData* data)
   {
   }

   /// <summary>
   /// Reports a null untyped pointer.
   /// </summary>
   internal static unsafe void* GetPrivateNullPtr(Vive.MenuPage.PrivateData* data)
   {
      return null;
   }

   /// <summary>
   /// Reports 0 as a 32-bit count.
   /// </summary>
   internal static unsafe uint GetPrivateZeroUint(Vive.MenuPage.PrivateData* data)
   {
      return 0u;
   }

   /// <summary>
   /// Accepts a mesh attribute array and discards it. Values and count are not read, so a null
   /// array with any count is accepted.
   /// </summary>
   internal static unsafe void SetMeshAttribute(Vive.MenuPage.PrivateData* data, TFlex.Scene.IVisualMesh.AttributeType type, void* values, uint count)
   {
   }

   /// <summary>
   /// Discards the index array; nothing is stored for later queries.
   /// </summary>
   internal static unsafe void SetMeshIndices(Vive.MenuPage.PrivateData* data, uint* indices, uint count)
   {
   }

   internal static unsafe void SetMeshIndicesAlt(Vive.MenuPage.PrivateData* data, uint* indices, uint count)
   {
   }

   /// <summary>
   /// Reports a hit for every point, so any hit test on such an element succeeds whatever the
   /// coordinates.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool HitTestPoint(Vive.MenuPage.PrivateData.IMenuActiveElement* element, TransformMath.MathDx* point)
   {
      return true;
   }

   /// <summary>
   /// Discards the requested state string; the element is not changed.
   /// </summary>
   internal static unsafe void SetElementState(Vive.MenuPage.PrivateData.IMenuActiveElement* element, Std.StdNarrowString* state)
   {
   }

   /// <summary>
   /// Passes the page, reinterpreted as an avn block, to nmq at the same address.
   /// </summary>
   internal static unsafe void ReleaseMenuPage(Vive.MenuPage* page)
   {
      nmq((Std.avn*)page);
   }

   /// <summary>
   /// Runs ptb on the page memory with a default _Zero_then_variadic_args_t value. It then returns
   /// the same pointer, so the call can be used directly where the constructed page is expected.
   /// </summary>
   internal static unsafe Vive.MenuPage* ConstructMenuPage(Vive.MenuPage* page)
   {
      ptb((Std.NativeBlock75Size8*)page, new Std._Zero_then_variadic_args_t());
      return page;
   }

   /// <summary>
   /// Reads the page's first eight bytes as a 64-bit value and passes that value, not the page
   /// address, to nhs together with the tool and toolbox id. The page must point at readable memory
   /// of at least eight bytes.
   /// </summary>
   internal static unsafe void AddMenuTool(Vive.MenuPage* page, Vive.IMenuTool* tool, uint idToolBox)
   {
      nhs(*(long*)page, tool, idToolBox);
   }

   /// <summary>
   /// Forwards the same leading 64-bit value and the toolbox id to nht. The rest of the page is not
   /// consulted here.
   /// </summary>
   internal static unsafe void RemoveMenuTool(Vive.MenuPage* page, uint idToolBox)
   {
      nht(*(long*)page, idToolBox);
   }

   /// <summary>
   /// Forwards the leading 64-bit value, the narrow-character title pointer, the state id and the
   /// toolbox id to nhu unchanged. The title is neither copied nor checked for null.
   /// </summary>
   internal static unsafe void SetMenuTitle(Vive.MenuPage* page, sbyte* title, uint stateID, uint idToolBox)
   {
      nhu(*(long*)page, title, stateID, idToolBox);
   }
}
