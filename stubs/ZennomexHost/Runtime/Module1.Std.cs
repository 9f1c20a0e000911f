// Stands in for the host's native C++ standard-library and C++/CLI code that Module1 calls: string,
// vector, tree and variant members, std::function storage, gcroot handles, and the constructors,
// assignments and destructors of the native blocks built on them. Layouts follow the host's
// library: a string is 32 bytes (inline buffer or heap pointer, size at 16, capacity at 24), a
// vector is three words (first, last, end of storage), a tree keeps its head node in word 0 with
// nodes holding left, parent and right links, colour and nil flags, and the value from byte 32.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
    // ---- strings -----------------------------------------------------------------------------

    private static unsafe void* StringData(void* s, int charSize)
    {
        ulong capacity = *(ulong*)((byte*)s + 24);
        return capacity >= (ulong)(16 / charSize) ? *(void**)s : s;
    }

    private static unsafe void StringInit(void* s, int charSize)
    {
        NativeMemory.Clear(s, 32u);
        *(ulong*)((byte*)s + 24) = (ulong)(16 / charSize - 1);
    }

    private static unsafe void StringFree(void* s, int charSize)
    {
        ulong capacity = *(ulong*)((byte*)s + 24);
        if (capacity >= (ulong)(16 / charSize))
        {
            delete(*(void**)s, (capacity + 1) * (ulong)charSize);
        }
        StringInit(s, charSize);
    }

    private static unsafe void StringAssign(void* target, void* source, int charSize)
    {
        // std::basic_string assignment keeps the target's buffer when it is big enough and rounds
        // a new heap capacity up, but this stub always frees the target first and, once the size
        // reaches the inline limit, allocates exactly size + 1 characters, so the stored capacity
        // then equals the size.
        if (target == source)
        {
            return;
        }
        ulong size = *(ulong*)((byte*)source + 16);
        byte* from = (byte*)StringData(source, charSize);
        byte[] copy = new Span<byte>(from, (int)(size * (ulong)charSize)).ToArray();
        StringFree(target, charSize);
        byte* to = (byte*)target;
        if (size >= (ulong)(16 / charSize))
        {
            to = (byte*)NativeMemory.AllocZeroed((nuint)((size + 1) * (ulong)charSize));
            *(void**)target = to;
            *(ulong*)((byte*)target + 24) = size;
        }
        copy.CopyTo(new Span<byte>(to, copy.Length));
        new Span<byte>(to + copy.Length, charSize).Clear();
        *(ulong*)((byte*)target + 16) = size;
    }

    private static unsafe void StringMove(void* target, void* source, int charSize)
    {
        if (target == source)
        {
            return;
        }
        StringFree(target, charSize);
        Buffer.MemoryCopy(source, target, 32, 32);
        StringInit(source, charSize);
    }

    internal static unsafe sbyte* afto(NativeLayout.bin* self) => (sbyte*)StringData(self, 1);

    internal static unsafe char* adfh(NativeLayout.NativeStringBuffer* self) => (char*)StringData(self, 2);

    internal static unsafe void basr(NativeLayout.NativeValue* target, NativeLayout.NativeValue* source) => StringAssign(target, source, 1);

    internal static unsafe NativeLayout.zr* baov(NativeLayout.zr* self, NativeLayout.zr* source)
    {
        StringAssign(self, source, 2);
        return self;
    }

    internal static unsafe NativeLayout.zr* adbt(NativeLayout.zr* self)
    {
        StringInit(self, 2);
        return self;
    }

    internal static unsafe NativeLayout.zr* adbt(NativeLayout.zr* self, NativeLayout.zr* source)
    {
        StringMove(self, source, 2);
        return self;
    }

    internal static unsafe NativeLayout.zr* adcf(NativeLayout.zr* self, NativeLayout.zr* source)
    {
        StringInit(self, 2);
        StringAssign(self, source, 2);
        return self;
    }

    // ---- vectors -----------------------------------------------------------------------------

    private static unsafe void VectorFree(void* v)
    {
        // std::vector's destructor destroys each element before it releases the storage, but this
        // frees the storage only and runs nothing for the elements; SharedPtrVectorFree releases
        // shared-pointer elements before calling it.
        byte** words = (byte**)v;
        if (words[0] != null)
        {
            delete(words[0], (ulong)(words[2] - words[0]));
        }
        words[0] = null;
        words[1] = null;
        words[2] = null;
    }

    private static unsafe void VectorAssign(void* target, void* source)
    {
        if (target == source)
        {
            return;
        }
        // std::vector copy assignment copy-constructs each element and reuses the target's storage
        // when it is large enough, but this always frees the target, copies raw bytes and
        // allocates exactly the source's size, so capacity equals size, and an empty source leaves
        // all three words null.
        byte** from = (byte**)source;
        long size = from[1] - from[0];
        VectorFree(target);
        if (size > 0)
        {
            byte* buffer = (byte*)adej((ulong)size);
            Buffer.MemoryCopy(from[0], buffer, size, size);
            byte** to = (byte**)target;
            to[0] = buffer;
            to[1] = buffer + size;
            to[2] = buffer + size;
        }
    }

    private static unsafe void VectorMove(void* target, void* source)
    {
        if (target == source)
        {
            return;
        }
        VectorFree(target);
        Buffer.MemoryCopy(source, target, 24, 24);
        NativeMemory.Clear(source, 24u);
    }

    private static unsafe void VectorReserve(void* v, ulong bytes)
    {
        byte** words = (byte**)v;
        long size = words[1] - words[0];
        if ((ulong)(words[2] - words[0]) >= bytes)
        {
            return;
        }
        byte* buffer = (byte*)adej(bytes);
        if (words[0] != null)
        {
            Buffer.MemoryCopy(words[0], buffer, size, size);
            delete(words[0], (ulong)(words[2] - words[0]));
        }
        words[0] = buffer;
        words[1] = buffer + size;
        words[2] = buffer + bytes;
    }

    private static unsafe void VectorPushBack(void* v, void* value, int elementSize)
    {
        byte** words = (byte**)v;
        // MSVC's std::vector grows by half its capacity when full and copy-constructs the new
        // element, but this stub doubles the capacity, starting from one element, and copies the
        // element as raw bytes.
        if (words[1] == words[2])
        {
            ulong capacity = (ulong)(words[2] - words[0]);
            VectorReserve(v, capacity == 0 ? (ulong)elementSize : capacity * 2);
        }
        Buffer.MemoryCopy(value, words[1], elementSize, elementSize);
        words[1] += elementSize;
    }

    private static unsafe void SharedPtrRange(void* first, void* last)
    {
        for (byte* element = (byte*)first; element < (byte*)last; element += 16)
        {
            SharedPtrRelease(element);
        }
    }

    private static unsafe void SharedPtrVectorFree(void* v)
    {
        SharedPtrRange(((void**)v)[0], ((void**)v)[1]);
        VectorFree(v);
    }

    internal static unsafe void aihy(NativeLayout.NativeBlock24_32* self) => VectorFree(self);

    internal static unsafe void aihz(NativeLayout.NativeBlock24_50* self) => VectorFree(self);

    internal static unsafe void aiqk(NativeLayout.NativeBlock24_36* self) => VectorFree(self);

    internal static unsafe void aiql(NativeLayout.NativeBlock24_64* self) => VectorFree(self);

    internal static unsafe void aguv(NativeLayout.NativeBlock24_02* self) => VectorFree(self);

    internal static unsafe void adow(NativeLayout.NativeBlock24_19* self) => VectorFree(self);

    internal static unsafe void aqay(NativeLayout.NativeBlock24_55* self) => VectorFree(self);

    internal static unsafe void adme(NativeLayout.NativeBlock24_19* self, NativeLayout.NativeBlock24_19* source) => VectorAssign(self, source);

    internal static unsafe void aijh(NativeLayout.NativeBlock24_50* self, NativeLayout.NativeBlock24_50* source) => VectorAssign(self, source);

    internal static unsafe void bavj(NativeLayout.NativeBlock24_32* self, NativeLayout.NativeBlock24_32* source) => VectorAssign(self, source);

    internal static unsafe void aihl(NativeLayout.NativeBlock24_32* self, NativeLayout.NativeBlock24_32* source) => VectorAssign(self, source);

    internal static unsafe void airy(NativeLayout.NativeBlock24_36* self, NativeLayout.NativeBlock24_36* source) => VectorAssign(self, source);

    internal static unsafe void aisc(NativeLayout.NativeBlock24_64* self, NativeLayout.NativeBlock24_64* source) => VectorAssign(self, source);

    internal static unsafe void aike(NativeLayout.NativeBlock24_50* self, NativeLayout.cnx* value) => VectorPushBack(self, value, 16);

    internal static unsafe void aitd(NativeLayout.NativeBlock24_36* self, NativeLayout.NativeBlock114* value) => VectorPushBack(self, value, 16);

    internal static unsafe void aitl(NativeLayout.NativeBlock24_64* self, NativeLayout.cmh* value) => VectorPushBack(self, value, 16);

    internal static unsafe void andw(NativeLayout.NativeBlock24_32* self, NativeLayout.NativeBlock0782* value)
    {
        byte** words = (byte**)self;
        if (words[1] == words[2])
        {
            ulong capacity = (ulong)(words[2] - words[0]);
            VectorReserve(self, capacity == 0 ? 16uL : capacity * 2);
        }
        NativeMemory.Clear(words[1], 16u);
        SharedPtrAssign(words[1], value);
        words[1] += 16;
    }

    internal static void aikv() => throw new OutOfMemoryException();

    internal static unsafe void aikw(NativeLayout.NativeBlock24_32* self, ulong newCapacity) => VectorReserve(self, newCapacity * 16uL);

    internal static unsafe void aoja(NativeLayout.NativeBlock24_39* self) => SharedPtrVectorFree(self);

    internal static unsafe void aojb(NativeLayout.NativeBlock24_38* self) => SharedPtrVectorFree(self);

    internal static unsafe void aokx(NativeLayout.NativeBlock24_40* self) => SharedPtrVectorFree(self);

    internal static unsafe void aocu(NativeLayout.vl* first, NativeLayout.vl* last) => SharedPtrRange(first, last);

    internal static unsafe void aneq(NativeLayout.azp* first, NativeLayout.azp* last) => SharedPtrRange(first, last);

    internal static unsafe void anfb(NativeLayout.azp* first, NativeLayout.azp* last) => SharedPtrRange(first, last);

    internal static unsafe void anfc(NativeLayout.NativeBlock0782* first, NativeLayout.NativeBlock0782* last) => SharedPtrRange(first, last);

    internal static unsafe void ankk(NativeLayout.NativeBlock079* first, NativeLayout.NativeBlock079* last) => SharedPtrRange(first, last);

    internal static unsafe void ankl(NativeLayout.NativeBlock079* first, NativeLayout.NativeBlock079* last) => SharedPtrRange(first, last);

    internal static unsafe void aniv(NativeLayout.NativeBlock24_33* self, NativeLayout.NativeBlock079* value) => *(NativeLayout.NativeBlock079**)self = value;

    internal static unsafe void anxo(NativeLayout.NativeBlock24_51* self, NativeLayout.vl* value) => *(NativeLayout.vl**)self = value;

    internal static unsafe void anmb(NativeLayout.NativeBlock24_41* self) => SharedPtrVectorFree(self);

    internal static unsafe void anmc(NativeLayout.NativeBlock24_59* self) => SharedPtrVectorFree(self);

    internal static unsafe void anmd(NativeLayout.NativeBlock24_48* self) => SharedPtrVectorFree(self);

    internal static unsafe void anme(NativeLayout.NativeBlock24_66* self) => SharedPtrVectorFree(self);

    internal static unsafe void anmf(NativeLayout.NativeBlock24_60* self) => SharedPtrVectorFree(self);

    internal static unsafe void anmg(NativeLayout.NativeBlock24_49* self) => SharedPtrVectorFree(self);

    internal static unsafe void anmh(NativeLayout.NativeBlock24_53* self) => SharedPtrVectorFree(self);

    internal static unsafe void anmi(NativeLayout.NativeBlock24_52* self) => SharedPtrVectorFree(self);

    internal static unsafe void anmj(NativeLayout.NativeBlock24_35* self) => SharedPtrVectorFree(self);

    internal static unsafe void anmk(NativeLayout.NativeBlock24_67* self) => SharedPtrVectorFree(self);

    internal static unsafe void anml(NativeLayout.NativeBlock24_45* self) => SharedPtrVectorFree(self);

    internal static unsafe void anmm(NativeLayout.NativeBlock24_47* self) => SharedPtrVectorFree(self);

    internal static unsafe void anmn(NativeLayout.NativeBlock24_43* self) => SharedPtrVectorFree(self);

    internal static unsafe void anmo(NativeLayout.NativeBlock24_62* self) => SharedPtrVectorFree(self);

    internal static unsafe void anmp(NativeLayout.NativeBlock24_65* self) => SharedPtrVectorFree(self);

    internal static unsafe void anmq(NativeLayout.NativeBlock24_57* self) => SharedPtrVectorFree(self);

    internal static unsafe void anmr(NativeLayout.NativeBlock24_44* self) => SharedPtrVectorFree(self);

    internal static unsafe void anms(NativeLayout.NativeBlock24_37* self) => SharedPtrVectorFree(self);

    internal static unsafe void anmt(NativeLayout.NativeBlock24_51* self) => SharedPtrVectorFree(self);

    internal static unsafe void angg(NativeLayout.@byte* first, NativeLayout.@byte* last, NativeLayout.@byte* dest)
    {
        long count = (byte*)last - (byte*)first;
        Buffer.MemoryCopy(first, dest, count, count);
    }

    // ---- smart-pointer elements and holders ------------------------------------------------------

    internal static unsafe void ahwd(NativeLayout.NativeBlock125* self, NativeLayout.NativeBlock125* other) => SharedPtrAssign(self, other);

    internal static unsafe void ainm(NativeLayout.cnx* self, NativeLayout.cnx* source) => SharedPtrAssign(self, source);

    internal static unsafe void aino(NativeLayout.NativeBlock0782* self, NativeLayout.NativeBlock0782* source) => SharedPtrAssign(self, source);

    internal static unsafe void anah(NativeLayout.NativeBlock020* self, NativeLayout.NativeBlock020* other) => SharedPtrAssign(self, other);

    internal static unsafe void afgm(NativeLayout.NativeBlock111* self, NativeLayout.NativeBlock111* source) => SharedPtrAssign(self, source);

    internal static unsafe void afgq(NativeLayout.agg* self, NativeLayout.agg* source) => SharedPtrAssign(self, source);

    internal static unsafe void afgb(NativeLayout.NativeBlock111* self) => SharedPtrRelease(self);

    internal static unsafe void afgc(NativeLayout.agg* self) => SharedPtrRelease(self);

    internal static unsafe void afxy(NativeLayout.byu* self, NativeLayout.byu* other) => SharedPtrAssign(self, other);

    internal static unsafe void afxz(NativeLayout.byv* self, NativeLayout.byv* other) => SharedPtrAssign(self, other);

    internal static unsafe void afya(NativeLayout.byw* self, NativeLayout.byw* other) => SharedPtrAssign(self, other);

    internal static unsafe void afyb(NativeLayout.byx* self, NativeLayout.byx* other) => SharedPtrAssign(self, other);

    internal static unsafe void afyc(NativeLayout.byy* self, NativeLayout.byy* other) => SharedPtrAssign(self, other);

    internal static unsafe void afyd(NativeLayout.byz* self, NativeLayout.byz* other) => SharedPtrAssign(self, other);

    internal static unsafe void afye(NativeLayout.bza* self, NativeLayout.bza* other) => SharedPtrAssign(self, other);

    internal static unsafe void agdq(NativeLayout.cax* self, NativeLayout.cax* other) => SharedPtrAssign(self, other);

    internal static unsafe void agdr(NativeLayout.cbc* self, NativeLayout.cbc* other) => SharedPtrAssign(self, other);

    private static unsafe void MovePointerPair(void* self, void* other)
    {
        if (self == other)
        {
            return;
        }
        SharedPtrRelease(self);
        ((void**)self)[0] = ((void**)other)[0];
        ((void**)self)[1] = ((void**)other)[1];
        ((void**)other)[0] = null;
        ((void**)other)[1] = null;
    }

    internal static unsafe void anaj(NativeLayout.NativeBlock105* self, NativeLayout.NativeBlock105* other) => MovePointerPair(self, other);

    internal static unsafe void anak(NativeLayout.NativeBlock1192* self, NativeLayout.NativeBlock1192* other) => MovePointerPair(self, other);

    internal static unsafe void anct(NativeLayout.NativeBlock021* self, NativeLayout.NativeBlock021* other) => MovePointerPair(self, other);

    internal static unsafe void anpe(NativeLayout.NativeBlock1332* self, NativeLayout.NativeBlock1332* other) => MovePointerPair(self, other);

    internal static unsafe void aila(NativeLayout.NativeBlock0042* self, NativeLayout.NativeBlock0042* other) => MovePointerPair(self, other);

    internal static unsafe void affx(NativeLayout.aut* self, NativeLayout.aut* source) => *(void**)self = *(void**)source;

    internal static unsafe Zennomex.Tool.TlToolAssemblyComponentView* arij(Zennomex.Tool.TlToolAssemblyComponentView* location, Zennomex.Tool.TlToolAssemblyComponentView* source)
    {
        *location = *source;
        return location;
    }

    internal static unsafe ATL.agt* arjy(ATL.agt* self, ATL.agt* source)
    {
        *(void**)self = *(void**)source;
        return self;
    }

    // ---- variants ------------------------------------------------------------------------------
    // A variant keeps its alternative at offset 0 and the alternative's index after the largest
    // alternative; the vector variants (cpu, csq) hold one of two vectors and the index at 24.

    private static unsafe void VectorVariantAssign(void* self, void* other)
    {
        VectorAssign(self, other);
        *(int*)((byte*)self + 24) = *(int*)((byte*)other + 24);
    }

    private static unsafe void VectorVariantInit(void* self, void* source, int index)
    {
        NativeMemory.Clear(self, 28u);
        if (source != null)
        {
            VectorAssign(self, source);
        }
        *(int*)((byte*)self + 24) = index;
    }

    internal static unsafe void ains(NativeLayout.cpo* self, NativeLayout.CreateTag tag) => VectorVariantInit(self, null, 0);

    internal static unsafe void aixn(NativeLayout.cso* self, NativeLayout.CreateTag tag) => VectorVariantInit(self, null, 0);

    internal static unsafe void aioj(NativeLayout.cpf* self, NativeLayout.CreateTag tag, NativeLayout.NativeBlock24_50* source) => VectorVariantInit(self, source, 0);

    internal static unsafe void aioq(NativeLayout.cpo* self, NativeLayout.EditTag tag, NativeLayout.NativeBlock24_32* source) => VectorVariantInit(self, source, 1);

    internal static unsafe void aiha(NativeLayout.cpe* self, NativeLayout.cpe* other) => VectorVariantAssign(self, other);

    internal static unsafe void aiph(NativeLayout.csf* self, NativeLayout.csf* other) => VectorVariantAssign(self, other);

    private static unsafe void ParamsVariantInit<TValue, TOther>(void* self, TValue* value, int index)
        where TValue : unmanaged where TOther : unmanaged
    {
        int storage = (Math.Max(sizeof(TValue), sizeof(TOther)) + 7) & ~7;
        Buffer.MemoryCopy(value, self, sizeof(TValue), sizeof(TValue));
        *(int*)((byte*)self + storage) = index;
    }

    internal static unsafe void ahta(ckl* self, yy tag, Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet.CreateParams* parameters)
        => ParamsVariantInit<Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet.CreateParams, Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet.EditParams>(self, parameters, 0);

    internal static unsafe void ahsb(ckg* self, cgb tag, Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet.EditParams* parameters)
        => ParamsVariantInit<Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet.EditParams, Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet.CreateParams>(self, parameters, 1);

    internal static unsafe void aico(cmv* self, NativeLayout.CreateTag tag, Zennomex.Tool.Applets.MillToolDesigner.IApplet.CreateParams* parameters)
        => ParamsVariantInit<Zennomex.Tool.Applets.MillToolDesigner.IApplet.CreateParams, Zennomex.Tool.Applets.MillToolDesigner.IApplet.EditParams>(self, parameters, 0);

    internal static unsafe void aibp(cmq* self, NativeLayout.EditTag tag, Zennomex.Tool.Applets.MillToolDesigner.IApplet.EditParams* parameters)
        => ParamsVariantInit<Zennomex.Tool.Applets.MillToolDesigner.IApplet.EditParams, Zennomex.Tool.Applets.MillToolDesigner.IApplet.CreateParams>(self, parameters, 1);

    // The lathe-center designer's create and edit parameters are 120-byte objects (Module1.ConnectionInfoAndApplets.cs
    // deletes them with that size); the variant over them keeps its index at 120.
    internal static unsafe void agza(Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xy* self, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xy* source) => Buffer.MemoryCopy(source, self, 120, 120);

    internal static unsafe void agzc(Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx* self, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx* source) => Buffer.MemoryCopy(source, self, 120, 120);

    internal static unsafe void agyy(Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xy* self) => NativeMemory.Clear(self, 120u);

    internal static unsafe void agzb(Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx* self) => NativeMemory.Clear(self, 120u);

    internal static unsafe void ahcc(NativeLayout.cgm* self, NativeLayout.CreateTag tag, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xy* value)
    {
        Buffer.MemoryCopy(value, self, 120, 120);
        *(int*)((byte*)self + 120) = 0;
    }

    internal static unsafe void ahdh(NativeLayout.cgr* self, NativeLayout.EditTag tag, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx* value)
    {
        Buffer.MemoryCopy(value, self, 120, 120);
        *(int*)((byte*)self + 120) = 1;
    }

    // The result variants hold their value at offset 0, so each get returns the variant's address.
    internal static unsafe NativeLayout.can* agbm(NativeLayout.cag* variant) => (NativeLayout.can*)variant;

    internal static unsafe NativeLayout.can* agea(NativeLayout.cag* variant) => (NativeLayout.can*)variant;

    internal static unsafe Cnc.NoReturnValuePlaceholder* aged(NativeLayout.cag* variant) => (Cnc.NoReturnValuePlaceholder*)variant;

    internal static unsafe Zennomex.Tool.Engines.CuttingDataImporter.IEngine.ApplyAssemblyErrorCode* agcs(NativeLayout.caz* variant)
        => (Zennomex.Tool.Engines.CuttingDataImporter.IEngine.ApplyAssemblyErrorCode*)variant;

    internal static unsafe void agew(NativeLayout.cai* self, NativeLayout.cai* source) => Buffer.MemoryCopy(source, self, 16, 16);

    // The visitors these dispatch to do nothing for either alternative.
    internal static unsafe void ahxm(ulong index, std.kv.__l3.cna* func, cmy* variant)
    {
        if (index != 0uL)
        {
            NoOpCna(func, default);
        }
    }

    internal static unsafe void aijs(ulong index, NativeLayout.cqr* func, NativeLayout.cpu* variant)
    {
    }

    internal static unsafe void aisw(ulong index, NativeLayout.ctd* func, NativeLayout.csq* variant)
    {
    }

    // ---- errors --------------------------------------------------------------------------------

    internal static unsafe void agcn(Cnc.ErrorBase* error) => NativeMemory.Clear(error, 96u);

    // ---- trees ---------------------------------------------------------------------------------

    private static unsafe byte* TreeFind(void* tree, void* key, int keySize)
    {
        // std::map::find descends by the map's ordering in logarithmic steps, but this visits
        // every node and matches the raw key bytes; a miss returns the head node, which plays the
        // part of end().
        byte* head = *(byte**)tree;
        var pending = new Stack<IntPtr>();
        pending.Push((IntPtr)(*(byte**)(head + 8)));
        while (pending.Count > 0)
        {
            byte* node = (byte*)pending.Pop();
            if (node == null || node[25] != 0)
            {
                continue;
            }
            if (new Span<byte>(node + 32, keySize).SequenceEqual(new Span<byte>(key, keySize)))
            {
                return node;
            }
            pending.Push((IntPtr)(*(byte**)node));
            pending.Push((IntPtr)(*(byte**)(node + 16)));
        }
        return head;
    }

    internal static unsafe void* anbx(NativeLayout.cpq* map, Zennomex.Tool.TlID* key) => TreeFind(map, key, sizeof(Zennomex.Tool.TlID));

    internal static unsafe NativeLayout.ejy* apvq(NativeLayout.ejv* map, NativeLayout.NativeValue* key)
    {
        byte* head = *(byte**)map;
        var pending = new Stack<IntPtr>();
        pending.Push((IntPtr)(*(byte**)(head + 8)));
        // Keys are compared as text up to their first zero byte, whereas std::string equality
        // compares all size characters, so two keys that differ only after an embedded zero match
        // here; the walk also visits every node instead of following the map's order.
        string wanted = new string((sbyte*)StringData(key, 1));
        while (pending.Count > 0)
        {
            byte* node = (byte*)pending.Pop();
            if (node == null || node[25] != 0)
            {
                continue;
            }
            if (new string((sbyte*)StringData(node + 32, 1)) == wanted)
            {
                return (NativeLayout.ejy*)node;
            }
            pending.Push((IntPtr)(*(byte**)node));
            pending.Push((IntPtr)(*(byte**)(node + 16)));
        }
        return (NativeLayout.ejy*)head;
    }

    internal static unsafe NativeLayout.ejy* apvw(NativeLayout.ekc* allocator)
    {
        byte* head = (byte*)adej(72uL);
        *(byte**)head = head;
        *(byte**)(head + 8) = head;
        *(byte**)(head + 16) = head;
        head[24] = 1;
        head[25] = 1;
        return (NativeLayout.ejy*)head;
    }

    // The ejy nodes are 72 bytes: the links, then a 32-byte string key and an 8-byte value.
    internal static unsafe void apvr(NativeLayout.ejz* list, NativeLayout.ekc* allocator)
    {
        byte* head = *(byte**)list;
        var pending = new Stack<IntPtr>();
        pending.Push((IntPtr)(*(byte**)(head + 8)));
        while (pending.Count > 0)
        {
            byte* node = (byte*)pending.Pop();
            if (node == null || node[25] != 0)
            {
                continue;
            }
            pending.Push((IntPtr)(*(byte**)node));
            pending.Push((IntPtr)(*(byte**)(node + 16)));
            StringFree(node + 32, 1);
            delete(node, 72uL);
        }
        *(byte**)head = head;
        *(byte**)(head + 8) = head;
        *(byte**)(head + 16) = head;
        *(ulong*)((byte*)list + 8) = 0uL;
    }

    // IData's tree nodes are 96-byte objects kept in a vector.
    internal static unsafe void* agai(Zennomex.Tool.Engines.Data.ToolAssembly.IData.TreeNode* node, uint flags)
    {
        // The flags follow MSVC's deleting-destructor convention, where bit 0 also frees the
        // object, but a destructor destroys the object's members, and here the 96 bytes are only
        // zeroed.
        NativeMemory.Clear(node, 96u);
        if ((flags & 1u) != 0u)
        {
            delete(node, 96uL);
        }
        return node;
    }

    internal static unsafe void agal(NativeLayout.NativeBlock24_01* nodes)
    {
        byte** words = (byte**)nodes;
        for (byte* node = words[0]; node < words[1]; node += 96)
        {
            agai((Zennomex.Tool.Engines.Data.ToolAssembly.IData.TreeNode*)node, 0u);
        }
        VectorFree(nodes);
    }

    // ---- lists ---------------------------------------------------------------------------------

    internal static unsafe NativeLayout.EntryArray* adap(NativeLayout.PointerAllocator* allocator, long head, NCI_GCODE* value)
    {
        byte* node = (byte*)adej((ulong)(16 + sizeof(NCI_GCODE)));
        *(long*)node = head;
        *(long*)(node + 8) = head == 0L ? 0L : *(long*)(head + 8);
        Buffer.MemoryCopy(value, node + 16, sizeof(NCI_GCODE), sizeof(NCI_GCODE));
        return (NativeLayout.EntryArray*)node;
    }

    // ---- gcroot handles ------------------------------------------------------------------------
    // A gcroot is one word holding a GCHandle to the managed target; copies get their own handle.

    private static unsafe void HandleAssign(void* self, void* other)
    {
        long source = *(long*)other;
        object target = source == 0L ? null : GCHandle.FromIntPtr((IntPtr)source).Target;
        long current = *(long*)self;
        if (current != 0L)
        {
            GCHandle handle = GCHandle.FromIntPtr((IntPtr)current);
            handle.Target = target;
        }
        else
        {
            *(long*)self = (long)GCHandle.ToIntPtr(GCHandle.Alloc(target));
        }
    }

    private static unsafe void HandleFree(void* self)
    {
        long current = *(long*)self;
        if (current != 0L)
        {
            GCHandle.FromIntPtr((IntPtr)current).Free();
        }
        *(long*)self = 0L;
    }

    private static unsafe object HandleTarget(void* self) => GCHandle.FromIntPtr((IntPtr)(*(long*)self)).Target;

    internal static unsafe Func<int, int> aazf(abf* self) => (Func<int, int>)HandleTarget(self);

    internal static unsafe Func<int> aazi(abd* self) => (Func<int>)HandleTarget(self);

    internal static unsafe Func<Zennomex.Tool.Interop.TlAssembly, bool> ahkh(cjy* self) => (Func<Zennomex.Tool.Interop.TlAssembly, bool>)HandleTarget(self);

    internal static unsafe void aazh(abf* self, abf* other) => HandleAssign(self, other);

    internal static unsafe void aazk(abd* self, abd* other) => HandleAssign(self, other);

    internal static unsafe void ahkj(cjy* self, cjy* other) => HandleAssign(self, other);

    internal static unsafe cog* CopyCogHandle(cog* self, cog* other)
    {
        *(long*)self = 0L;
        HandleAssign(self, other);
        return self;
    }

    internal static unsafe void aazg(abf* self) => HandleFree(self);

    internal static unsafe void aazj(abd* self) => HandleFree(self);

    // ---- std::function storage ---------------------------------------------------------------------
    // Word 0 points at the 16-byte callable node; the node's second word is the closure's gcroot.

    private static unsafe void FunctionRelease(void* self)
    {
        byte* node = *(byte**)self;
        if (node != null)
        {
            HandleFree(node + 8);
            delete(node, 16uL);
        }
        *(void**)self = null;
    }

    private static unsafe void FunctionMove(void* self, void* other)
    {
        if (self == other)
        {
            return;
        }
        FunctionRelease(self);
        *(void**)self = *(void**)other;
        *(void**)other = null;
    }

    private static unsafe void FunctionAssign(void* self, void* other)
    {
        if (self == other)
        {
            return;
        }
        FunctionRelease(self);
        byte* source = *(byte**)other;
        if (source != null)
        {
            byte* node = (byte*)adej(16uL);
            *(long*)node = *(long*)source;
            HandleAssign(node + 8, source + 8);
            *(byte**)self = node;
        }
    }

    internal static unsafe void agwy(NativeLayout.cfn* self) => FunctionRelease(self);

    internal static unsafe void agzz(NativeLayout.cgs* self) => FunctionRelease(self);

    internal static unsafe void ahvo(cmw* self) => FunctionRelease(self);

    internal static unsafe void aipw(NativeLayout.csm* self) => FunctionRelease(self);

    internal static unsafe void agxj(NativeLayout.cfn* self, NativeLayout.cfn* other) => FunctionMove(self, other);

    internal static unsafe void ahbb(NativeLayout.cgs* self, NativeLayout.cgs* other) => FunctionMove(self, other);

    internal static unsafe void ahwt(cmw* self, cmw* other) => FunctionAssign(self, other);

    internal static unsafe void aisd(NativeLayout.csm* self, NativeLayout.csm* other) => FunctionAssign(self, other);

    internal static unsafe void agtn(NativeLayout.cee* self, NativeLayout.cee* other) => FunctionAssign(self, other);
}
