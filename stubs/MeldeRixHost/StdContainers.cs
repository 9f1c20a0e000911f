// Stands in for the C++ standard library's container internals that 002's Module1 calls. Layouts,
// as the calling code reads them: a vector is three words (first, last, end of storage); a list and
// a tree keep their head node in word 0 and their size in word 1; a tree node is left, parent, right,
// then a colour byte and an is-nil byte; an iterator's word 0 is the element it points at.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	private static unsafe void VectorTidy(void* vector)
	{
		void** words = (void**)vector;
		NativeMemory.Free(words[0]);
		words[0] = words[1] = words[2] = null;
	}

	/// <summary> Moves the elements into storage for the given number of elements of the given size. </summary>
	private static unsafe void VectorReallocate(void* vector, ulong capacity, ulong size)
	{
		byte** words = (byte**)vector;
		ulong used = (ulong)(words[1] - words[0]);
		byte* storage = (byte*)NativeMemory.Alloc((nuint)(capacity * size));
		Buffer.MemoryCopy(words[0], storage, capacity * size, Math.Min(used, capacity * size));
		NativeMemory.Free(words[0]);
		words[0] = storage;
		words[1] = storage + Math.Min(used, capacity * size);
		words[2] = storage + capacity * size;
	}

	private static unsafe void VectorPushBack(void* vector, void* value, ulong size)
	{
		byte** words = (byte**)vector;
		if (words[1] == words[2])
		{
			ulong capacity = (ulong)(words[2] - words[0]) / size;
			VectorReallocate(vector, Math.Max(1ul, capacity * 2), size);
		}
		Buffer.MemoryCopy(value, words[1], size, size);
		words[1] += size;
	}

	private static unsafe void VectorAssignBytes(void* vector, void* source)
	{
		byte** from = (byte**)source;
		ulong used = (ulong)(from[1] - from[0]);
		VectorTidy(vector);
		VectorReallocate(vector, used, 1);
		Buffer.MemoryCopy(from[0], ((byte**)vector)[0], used, used);
		((byte**)vector)[1] += used;
	}

	internal static unsafe void ikg(std.StdVectorBuffer* self) => VectorTidy(self);
	internal static unsafe void ikj(std.StdStringBuffer* self) => VectorTidy(self);
	internal static unsafe void ikn(std.StdListBuffer* self) => VectorTidy(self);
	internal static unsafe void jhj(std.VectorRef* vector) => VectorTidy(vector);
	internal static unsafe void jhu(std.CopySourceD* self) => VectorTidy(self);
	internal static unsafe void jhv(std.CopySourceD* self, std.CopySourceD* right) => VectorAssignBytes(self, right);
	internal static unsafe void DestroyCopySource(std.CopySource* self) => VectorTidy(self);
	internal static unsafe void DestroyCopySourceD(std.CopySourceD* self) => VectorTidy(self);
	internal static unsafe void ReleaseIntArrayStorage(std.IntArray* array) => VectorTidy(array);
	internal static unsafe void FreeDoubleBuffer(cadcam.DoubleBuffer* buffer) => VectorTidy(buffer);
	internal static unsafe void FreeFloatBuffer(cadcam.FloatBuffer* buffer) => VectorTidy(buffer);
	internal static unsafe void imn(std.StdVectorBuffer* self, ulong capacity) => VectorReallocate(self, capacity, 152);
	internal static unsafe void inn(std.StdStringBuffer* self, ulong capacity) => VectorReallocate(self, capacity, 112);
	internal static unsafe void inq(std.StdListBuffer* self, ulong capacity) => VectorReallocate(self, capacity, 8);
	internal static unsafe void itc(std.Position* self, ulong capacity) => VectorReallocate(self, capacity, 24);
	internal static unsafe void isg(std.InterpolatedPosition* self, std.Position* value) => VectorPushBack(self, value, 24);
	internal static unsafe void irt(std.InterpolatedPosition* self) => ((void**)self)[1] = ((void**)self)[0];

	/// <summary> Destroys each string of a vector of mwstring, then the vector's storage. </summary>
	internal static unsafe void kyr(std.AudioFormat* container)
	{
		for (var s = *(misc.mwstring**)container; s < ((misc.mwstring**)container)[1]; s++)
		{
			kzq(s);
		}
		VectorTidy(container);
	}

	internal static unsafe void kzq(misc.mwstring* value)
	{
		NativeMemory.Free(value->Chars);
		value->Chars = null;
		value->Length = 0;
	}

	internal static unsafe void iwd(std.AllocatorBase* self, std.AllocatorBase* source)
	{
		var to = (misc.mwstring*)self;
		var from = (misc.mwstring*)source;
		if (to == from)
		{
			return;
		}
		kzq(to);
		if (from->Chars != null)
		{
			to->Chars = (sbyte*)NativeMemory.Alloc((nuint)from->Length + 1);
			Buffer.MemoryCopy(from->Chars, to->Chars, from->Length + 1, from->Length + 1);
		}
		to->Length = from->Length;
	}

	// Element destruction, copy construction and pair assignment; the elements own no storage.
	internal static unsafe void inx(cncsim.mwCollisionInfo* p) => NativeMemory.Clear(p, 152);
	internal static unsafe void inz(cncsim.mwCollisionInfo.mwCollisionWitnessPoint* p) => NativeMemory.Clear(p, 112);
	internal static unsafe void irx(std.Position* p) => NativeMemory.Clear(p, 24);

	internal static unsafe cncsim.mwCollisionInfo* ipi(cncsim.mwCollisionInfo* p, cncsim.mwCollisionInfo* source)
	{
		Buffer.MemoryCopy(source, p, 152, 152);
		return p;
	}

	internal static unsafe cncsim.mwCollisionInfo.mwCollisionWitnessPoint* ipv(cncsim.mwCollisionInfo.mwCollisionWitnessPoint* p, cncsim.mwCollisionInfo.mwCollisionWitnessPoint* source)
	{
		Buffer.MemoryCopy(source, p, 112, 112);
		return p;
	}

	internal static unsafe std.Position* nag(std.Position* p, std.Position* source)
	{
		Buffer.MemoryCopy(source, p, 24, 24);
		return p;
	}

	internal static unsafe void iix(std.wc* self, std.wc* other)
	{
		((void**)self)[0] = ((void**)other)[0];
		((void**)self)[1] = ((void**)other)[1];
	}

	/// <summary> Builds a position in place from a count and a value. </summary>
	internal static unsafe std.BlockRef* kep(std.Position* p, int* count, float* value)
	{
		NativeMemory.Clear(p, 24);
		*(int*)p = *count;
		((float*)p)[1] = *value;
		return (std.BlockRef*)p;
	}

	// Iterators: dereference reads word 0; orphaning clears it.
	internal static unsafe cadcam.SingleAcceptorB* DereferencePointIterator(cadcam.PointIterator* self) => *(cadcam.SingleAcceptorB**)self;
	internal static unsafe cadcam.DoubleAcceptor* DereferencePointIteratorB(cadcam.PointIteratorB* self) => *(cadcam.DoubleAcceptor**)self;
	internal static unsafe cadcam.MwRef* jiq(cadcam.IteratorRef* self) => *(cadcam.MwRef**)self;
	internal static unsafe void jia(std.IteratorBaseA* iterator) => *(void**)iterator = null;
	internal static unsafe void jid(std.IteratorBaseB* iterator) => *(void**)iterator = null;
	internal static unsafe void jig(std.IteratorBaseC* iterator) => *(void**)iterator = null;
	internal static unsafe void iwi(std.afa* self) => *(void**)self = null;
	internal static unsafe void iwk(std.afv* self) => *(void**)self = null;
	internal static unsafe void iwo(std.xd* self) => *(void**)self = null;
	internal static unsafe void iwp(std.xe* self) => *(void**)self = null;
	internal static unsafe void iwq(std.xf* self) => *(void**)self = null;
	internal static unsafe void iwr(std.xg* self) => *(void**)self = null;
	internal static unsafe void iws(std.RawIteratorHandle* self) => *(void**)self = null;
	internal static unsafe void iwt(std.RawRangeIterator* self) => *(void**)self = null;

	// Node storage.
	internal static unsafe void jah(std.BlockAllocatorRef* allocator, std.BlockPointer* p, ulong count) => delete(p, count * 128);
	internal static unsafe void jos(std.PointerRef* allocator, std.InitArgA* p, ulong count) => delete(p, count);
	internal static unsafe void klb(std.aou* allocator, std.aoz* node, ulong count) => delete(node, count * 56);
	internal static unsafe void kji(std.aop* node) => delete(node, 56);

	/// <summary> A new list head, linked to itself. </summary>
	internal static unsafe void* iys(std.BlockAllocatorRef* allocator)
	{
		void** head = (void**)NativeMemory.AllocZeroed(16);
		head[0] = head[1] = head;
		return head;
	}

	/// <summary> Frees every node of the list and its head. </summary>
	internal static unsafe void ivs(std.afw* self)
	{
		void** head = *(void***)self;
		if (head == null)
		{
			return;
		}
		for (void** node = (void**)head[0]; node != head;)
		{
			void** next = (void**)node[0];
			NativeMemory.Free(node);
			node = next;
		}
		NativeMemory.Free(head);
		*(void**)self = null;
		((ulong*)self)[1] = 0;
	}

	/// <summary> Inserts a node holding a shared copy of the auto-pointer value before where. </summary>
	internal static unsafe void jmo(std.CopySourceC* self, long where, misc.AutoPtrValue* value)
	{
		void** next = (void**)where;
		void** node = (void**)NativeMemory.AllocZeroed(24);
		CopyHolder(node + 2, value);
		node[0] = next;
		node[1] = next[1];
		((void**)next[1])[0] = node;
		next[1] = node;
		((ulong*)self)[1]++;
	}

	/// <summary> Frees the subtree under node, right branches first. </summary>
	private static unsafe void EraseTree(byte* node)
	{
		while (node[25] == 0)
		{
			EraseTree(*(byte**)(node + 16));
			byte* left = *(byte**)node;
			delete(node, 56);
			node = left;
		}
	}

	internal static unsafe void kkn(std.aou* allocator, std.aoz* head) => EraseTree(*(byte**)((byte*)head + 8));

	/// <summary> Empties the tree: frees its nodes and links the head to itself. </summary>
	internal static unsafe void kny(std.aol* tree)
	{
		void** head = *(void***)tree;
		EraseTree((byte*)head[1]);
		head[0] = head[1] = head[2] = head;
		((ulong*)tree)[1] = 0;
	}
}
