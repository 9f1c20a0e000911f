// Stands in for the host's native smart-pointer code that Module1 calls: the reset/release of each
// shared-pointer block the handles hold, and the copy of one block into another. A block holds
// the object pointer in word 0 and its reference count's address in word 1; a block without a
// count only borrows its object.
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe void SharedPtrRelease(void* block)
    {
        // std::shared_ptr changes its use count atomically, destroys through the control block's
        // deleter and keeps that block while weak references remain, but this stub decrements a
        // plain long without interlocking and, at zero, calls NativeModule.DestroyApplet and frees
        // both the object and the count straight to NativeMemory.
        void** words = (void**)block;
        long* count = (long*)words[1];
        if (count != null && --*count == 0L)
        {
            NativeModule.DestroyApplet(words[0]);
            NativeMemory.Free(words[0]);
            NativeMemory.Free(count);
        }
        words[0] = null;
        words[1] = null;
    }

    private static unsafe void SharedPtrAssign(void* target, void* source)
    {
        if (target == source)
        {
            return;
        }
        void** from = (void**)source;
        if (from[1] != null)
        {
            ++*(long*)from[1];
        }
        SharedPtrRelease(target);
        ((void**)target)[0] = from[0];
        ((void**)target)[1] = from[1];
    }

    internal static unsafe void ICatalogDataManagerPtr_release(NativeLayout.NativeBlock0662* p) => SharedPtrRelease(p);

    internal static unsafe void IMappedToolDataTranslatorPtr_release(NativeLayout.NativeBlock1092* p) => SharedPtrRelease(p);

    internal static unsafe void IStandardPlaneCalculatorPtr_release(NativeLayout.NativeBlock1102* p) => SharedPtrRelease(p);

    internal static unsafe void ITlAssemblyFactoryPtr_release(NativeLayout.NativeBlock0882* p) => SharedPtrRelease(p);

    internal static unsafe void ITlAssemblyItemFactoryPtr_release(NativeLayout.NativeBlock0892* p) => SharedPtrRelease(p);

    internal static unsafe void ITlToolAssemblyFactoryPtr_release(NativeLayout.NativeBlock0932* p) => SharedPtrRelease(p);

    internal static unsafe void IToolDataValidatorPtr_release(NativeLayout.NativeBlock0992* p) => SharedPtrRelease(p);

    internal static unsafe void IToolLibraryLoaderPtr_release(NativeLayout.NativeBlock1072* p) => SharedPtrRelease(p);

    internal static unsafe void abof(NativeLayout.NativeBlock0592* p) => SharedPtrRelease(p);

    internal static unsafe void aboh(NativeLayout.NativeBlock0382* p) => SharedPtrRelease(p);

    internal static unsafe void aboj(NativeLayout.NativeBlock0552* p) => SharedPtrRelease(p);

    internal static unsafe void abol(NativeLayout.NativeBlock0632* p) => SharedPtrRelease(p);

    internal static unsafe void abon(NativeLayout.NativeBlock0622* p) => SharedPtrRelease(p);

    internal static unsafe void abop(NativeLayout.NativeBlock0672* p) => SharedPtrRelease(p);

    internal static unsafe void abor(NativeLayout.NativeBlock0682* p) => SharedPtrRelease(p);

    internal static unsafe void abot(NativeLayout.NativeBlock0742* p) => SharedPtrRelease(p);

    internal static unsafe void abov(NativeLayout.NativeBlock0692* p) => SharedPtrRelease(p);

    internal static unsafe void abox(NativeLayout.NativeBlock1012* p) => SharedPtrRelease(p);

    internal static unsafe void aboz(NativeLayout.NativeBlock1002* p) => SharedPtrRelease(p);

    internal static unsafe void abpb(NativeLayout.NativeBlock1022* p) => SharedPtrRelease(p);

    internal static unsafe void abpd(NativeLayout.NativeBlock1032* p) => SharedPtrRelease(p);

    internal static unsafe void abpf(NativeLayout.NativeBlock1042* p) => SharedPtrRelease(p);

    internal static unsafe void abre(NativeLayout.NativeBlock0402* p) => SharedPtrRelease(p);

    internal static unsafe void abrf(NativeLayout.NativeBlock0642* p) => SharedPtrRelease(p);

    internal static unsafe void abrg(NativeLayout.NativeBlock0612* p) => SharedPtrRelease(p);

    internal static unsafe void abrh(NativeLayout.NativeBlock0572* p) => SharedPtrRelease(p);

    internal static unsafe void abri(NativeLayout.NativeBlock0562* p) => SharedPtrRelease(p);

    internal static unsafe void abrj(NativeLayout.NativeBlock0492* p) => SharedPtrRelease(p);

    internal static unsafe void abrk(NativeLayout.NativeBlock0482* p) => SharedPtrRelease(p);

    internal static unsafe void abrm(NativeLayout.NativeBlock0582* p) => SharedPtrRelease(p);

    internal static unsafe void abrr(NativeLayout.NativeBlock0902* p) => SharedPtrRelease(p);

    internal static unsafe void abrs(NativeLayout.NativeBlock1062* p) => SharedPtrRelease(p);

    internal static unsafe void abrt(NativeLayout.NativeBlock0502* p) => SharedPtrRelease(p);

    internal static unsafe void afww(NativeLayout.NativeBlock042* p) => SharedPtrRelease(p);

    internal static unsafe void afwz(NativeLayout.NativeBlock0432* p) => SharedPtrRelease(p);

    internal static unsafe void afxc(NativeLayout.NativeBlock0412* p) => SharedPtrRelease(p);

    internal static unsafe void afxf(NativeLayout.NativeBlock0442* p) => SharedPtrRelease(p);

    internal static unsafe void agcu(NativeLayout.NativeBlock008* p) => SharedPtrRelease(p);

    internal static unsafe void agdc(NativeLayout.NativeBlock002* p) => SharedPtrRelease(p);

    internal static unsafe void agmt(NativeLayout.NativeBlock0532* p) => SharedPtrRelease(p);

    internal static unsafe void agmv(NativeLayout.NativeBlock051* p) => SharedPtrRelease(p);

    internal static unsafe void agmx(NativeLayout.NativeBlock0522* p) => SharedPtrRelease(p);

    internal static unsafe void agmz(NativeLayout.NativeBlock0542* p) => SharedPtrRelease(p);

    internal static unsafe void agot(NativeLayout.ToolManagerPtr* p) => SharedPtrRelease(p);

    // NativeSmartPointer is one word wide: it holds its object without a count.
    internal static unsafe void agbh(NativeLayout.NativeSmartPointer* p) => *(void**)p = null;

    internal static unsafe void agdt(NativeLayout.NativeSmartPointer* target, NativeLayout.NativeSmartPointer* source) => *(void**)target = *(void**)source;
}
