internal partial class Module1
{
  /// <summary>
  /// Reinterprets the slot pointer as a dxk pointer without reading or copying anything. The result
  /// is the same address, so writes through either view land in the same memory, and a null input
  /// comes back as null. The other As…Pointer casts that follow work the same way, each for its own
  /// slot and target type.
  /// </summary>
  internal unsafe static NativeLayout.dxk* AsDxkPointer(NativeLayout.NativeBlock24Slot63* a)
  {
    return (NativeLayout.dxk*) a;
  }

  internal unsafe static NativeLayout.dxl* AsDxlPointer(NativeLayout.NativeBlock24Slot81* a)
  {
    return (NativeLayout.dxl*) a;
  }

  internal unsafe static NativeLayout.dxn* AsDxnPointer(NativeLayout.NativeBlock24Slot75* a)
  {
    return (NativeLayout.dxn*) a;
  }

  /// <summary>
  /// Same address reinterpretation as the other As…Pointer casts. Nothing is checked, so the caller
  /// must already know the slot holds a dxp layout.
  /// </summary>
  internal unsafe static NativeLayout.dxp* AsDxpPointer(NativeLayout.NativeBlock24Slot64* a)
  {
    return (NativeLayout.dxp*) a;
  }

  internal unsafe static NativeLayout.dxr* AsDxrPointer(NativeLayout.NativeBlock24Slot68* a)
  {
    return (NativeLayout.dxr*) a;
  }

  internal unsafe static NativeLayout.dxt* AsDxtPointer(NativeLayout.NativeBlock24Slot67* a)
  {
    return (NativeLayout.dxt*) a;
  }

  internal unsafe static NativeLayout.dxv* AsDxvPointer(NativeLayout.NativeBlock24Slot50* a)
  {
    return (NativeLayout.dxv*) a;
  }

  internal unsafe static NativeLayout.dxw* AsDxwPointer(NativeLayout.NativeBlock24Slot82* a)
  {
    return (NativeLayout.dxw*) a;
  }

  internal unsafe static NativeLayout.dxx* AsDxxPointer(NativeLayout.NativeBlock24Slot60* a)
  {
    return (NativeLayout.dxx*) a;
  }

  internal unsafe static NativeLayout.dxy* AsDxyPointer(NativeLayout.NativeBlock24Slot62* a)
  {
    return (NativeLayout.dxy*) a;
  }

  internal unsafe static NativeLayout.dxz* AsDxzPointer(NativeLayout.NativeBlock24Slot58* a)
  {
    return (NativeLayout.dxz*) a;
  }

  internal unsafe static NativeLayout.dya* AsDyaPointer(NativeLayout.NativeBlock24Slot77* a)
  {
    return (NativeLayout.dya*) a;
  }

  internal unsafe static NativeLayout.dyb* AsDybPointer(NativeLayout.NativeBlock24Slot80* a)
  {
    return (NativeLayout.dyb*) a;
  }

  internal unsafe static NativeLayout.dyc* AsDycPointer(NativeLayout.NativeBlock24Slot72* a)
  {
    return (NativeLayout.dyc*) a;
  }

  internal unsafe static NativeLayout.dyd* AsDydPointer(NativeLayout.NativeBlock24Slot59* a)
  {
    return (NativeLayout.dyd*) a;
  }

  internal unsafe static NativeLayout.dye* AsDyePointer(NativeLayout.NativeBlock24Slot52* a)
  {
    return (NativeLayout.dye*) a;
  }

  /// <summary>
  /// The cast done here, NativeBlock24Slot66* to dyf*, is repeated exactly by
  /// GetAllocator(NativeBlock24Slot66*) further down. Changing one without the other would give two
  /// different dyf views of the same slot.
  /// </summary>
  internal unsafe static NativeLayout.dyf* AsDyfPointer(NativeLayout.NativeBlock24Slot66* a)
  {
    return (NativeLayout.dyf*) a;
  }

  /// <summary>
  /// Identity step: returns the pointer it is given, null included. It never dereferences it, so
  /// even a dangling value passes through unchanged.
  /// </summary>
  internal unsafe static NativeLayout.NativeLibraryRef* ForwardArgument(NativeLayout.NativeLibraryRef* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Exchanges the ToolLibrarySystem pointers held in two slots through a temporary. Both slots
  /// must be readable and writable. Example: left = A and right = B gives temp = A, then left = B
  /// and right = A. When both arguments are the same address, the value ends up unchanged.
  /// </summary>
  internal unsafe static void SwapPointers(global::Zennomex.Tool.ToolLibrarySystem** _Left, global::Zennomex.Tool.ToolLibrarySystem** _Right)
  {
    global::Zennomex.Tool.ToolLibrarySystem* wp_nptr_symtmp = *_Left;
    *_Left = *_Right;
    *_Right = wp_nptr_symtmp;
  }

  /// <summary>
  /// Reads the pointer-sized value at offset zero of the block and returns it as a NativeBlock132*.
  /// A stored null comes back as null. The GetStoredPointer overloads below differ only in the
  /// block type they read and the pointer type they return.
  /// </summary>
  internal unsafe static NativeLayout.NativeBlock132* GetStoredPointer(NativeLayout.NativeBlock24_41* a)
  {
    return *((NativeLayout.NativeBlock132**) a);
  }

  /// <summary>
  /// Returns its argument unchanged, so the "first" view of a dxi is the very same address as the
  /// dxi itself. The GetPairFirst overloads below all follow this pattern.
  /// </summary>
  internal unsafe static NativeLayout.dxi* GetPairFirst(NativeLayout.dxi* a)
  {
    return a;
  }

  /// <summary>
  /// Same offset-zero read as the other GetStoredPointer overloads. The block must hold a
  /// pointer-sized aeo* at its start, or the result is meaningless.
  /// </summary>
  internal unsafe static NativeLayout.aeo* GetStoredPointer(NativeLayout.NativeBlock24_59* a)
  {
    return *((NativeLayout.aeo**) a);
  }

  internal unsafe static NativeLayout.dxj* GetPairFirst(NativeLayout.dxj* a)
  {
    return a;
  }

  internal unsafe static NativeLayout.afz* GetStoredPointer(NativeLayout.NativeBlock24_48* a)
  {
    return *((NativeLayout.afz**) a);
  }

  /// <summary>
  /// Identity: the dxk produced by AsDxkPointer can be passed here and comes back at the same
  /// address.
  /// </summary>
  internal unsafe static NativeLayout.dxk* GetPairFirst(NativeLayout.dxk* a)
  {
    return a;
  }

  /// <summary>
  /// Reads the dxm* stored at the start of the block. IsNotNull(dxm*) then tests the first field of
  /// that dxm, not this pointer itself, so a non-null result here says nothing about what IsNotNull
  /// returns.
  /// </summary>
  internal unsafe static NativeLayout.dxm* GetStoredPointer(NativeLayout.NativeBlock24_66* a)
  {
    return *((NativeLayout.dxm**) a);
  }

  internal unsafe static NativeLayout.dxl* GetPairFirst(NativeLayout.dxl* a)
  {
    return a;
  }

  internal unsafe static NativeLayout.dxo* GetStoredPointer(NativeLayout.NativeBlock24_60* a)
  {
    return *((NativeLayout.dxo**) a);
  }

  internal unsafe static NativeLayout.dxn* GetPairFirst(NativeLayout.dxn* a)
  {
    return a;
  }

  internal unsafe static NativeLayout.dxq* GetStoredPointer(NativeLayout.NativeBlock24_49* a)
  {
    return *((NativeLayout.dxq**) a);
  }

  internal unsafe static NativeLayout.dxp* GetPairFirst(NativeLayout.dxp* a)
  {
    return a;
  }

  internal unsafe static NativeLayout.dxs* GetStoredPointer(NativeLayout.NativeBlock24_53* a)
  {
    return *((NativeLayout.dxs**) a);
  }

  internal unsafe static NativeLayout.dxr* GetPairFirst(NativeLayout.dxr* a)
  {
    return a;
  }

  internal unsafe static NativeLayout.dxu* GetStoredPointer(NativeLayout.NativeBlock24_52* a)
  {
    return *((NativeLayout.dxu**) a);
  }

  internal unsafe static NativeLayout.dxt* GetPairFirst(NativeLayout.dxt* a)
  {
    return a;
  }

  internal unsafe static NativeLayout.NativeBlock113* GetStoredPointer(NativeLayout.NativeBlock24_35* a)
  {
    return *((NativeLayout.NativeBlock113**) a);
  }

  internal unsafe static NativeLayout.dxv* GetPairFirst(NativeLayout.dxv* a)
  {
    return a;
  }

  /// <summary>
  /// Offset-zero read that yields an avh*. IsNotNull(dxu*) reads a field of this same type.
  /// </summary>
  internal unsafe static NativeLayout.avh* GetStoredPointer(NativeLayout.NativeBlock24_67* a)
  {
    return *((NativeLayout.avh**) a);
  }

  internal unsafe static NativeLayout.dxw* GetPairFirst(NativeLayout.dxw* a)
  {
    return a;
  }

  internal unsafe static NativeLayout.adv* GetStoredPointer(NativeLayout.NativeBlock24_45* a)
  {
    return *((NativeLayout.adv**) a);
  }

  internal unsafe static NativeLayout.dxx* GetPairFirst(NativeLayout.dxx* a)
  {
    return a;
  }

  internal unsafe static NativeLayout.adx* GetStoredPointer(NativeLayout.NativeBlock24_47* a)
  {
    return *((NativeLayout.adx**) a);
  }

  internal unsafe static NativeLayout.dxy* GetPairFirst(NativeLayout.dxy* a)
  {
    return a;
  }

  internal unsafe static NativeLayout.aeg* GetStoredPointer(NativeLayout.NativeBlock24_43* a)
  {
    return *((NativeLayout.aeg**) a);
  }

  internal unsafe static NativeLayout.dxz* GetPairFirst(NativeLayout.dxz* a)
  {
    return a;
  }

  internal unsafe static NativeLayout.aby* GetStoredPointer(NativeLayout.NativeBlock24_62* a)
  {
    return *((NativeLayout.aby**) a);
  }

  internal unsafe static NativeLayout.dya* GetPairFirst(NativeLayout.dya* a)
  {
    return a;
  }

  internal unsafe static NativeLayout.auw* GetStoredPointer(NativeLayout.NativeBlock24_65* a)
  {
    return *((NativeLayout.auw**) a);
  }

  internal unsafe static NativeLayout.dyb* GetPairFirst(NativeLayout.dyb* a)
  {
    return a;
  }

  internal unsafe static NativeLayout.aei* GetStoredPointer(NativeLayout.NativeBlock24_57* a)
  {
    return *((NativeLayout.aei**) a);
  }

  internal unsafe static NativeLayout.dyc* GetPairFirst(NativeLayout.dyc* a)
  {
    return a;
  }

  internal unsafe static NativeLayout.avf* GetStoredPointer(NativeLayout.NativeBlock24_44* a)
  {
    return *((NativeLayout.avf**) a);
  }

  internal unsafe static NativeLayout.dyd* GetPairFirst(NativeLayout.dyd* a)
  {
    return a;
  }

  internal unsafe static NativeLayout.NativeBlock115* GetStoredPointer(NativeLayout.NativeBlock24_37* a)
  {
    return *((NativeLayout.NativeBlock115**) a);
  }

  internal unsafe static NativeLayout.dye* GetPairFirst(NativeLayout.dye* a)
  {
    return a;
  }

  /// <summary>
  /// Reads the vl* held at the start of NativeBlock24_51. The same block type is the one passed to
  /// ReplacePointer, MaxSize, GetAllocator and OrphanRange.
  /// </summary>
  internal unsafe static NativeLayout.vl* GetStoredPointer(NativeLayout.NativeBlock24_51* a)
  {
    return *((NativeLayout.vl**) a);
  }

  /// <summary>
  /// Storing is not done here: the block and the new vl* are handed on unchanged to Module1.anxo,
  /// and whatever anxo does with the old value is the result of this call.
  /// </summary>
  internal unsafe static void ReplacePointer(NativeLayout.NativeBlock24_51* a, NativeLayout.vl* _Val)
  {
    global::Module1.anxo(a, _Val);
  }

  internal unsafe static NativeLayout.dyf* GetPairFirst(NativeLayout.dyf* a)
  {
    return a;
  }

  /// <summary>
  /// Reads the TlHolderLathe* stored at offset zero of the block. A null stored value is returned
  /// as null, without any check.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.TlHolderLathe* GetHolderLathe(NativeLayout.NativeBlock071* a)
  {
    return *((global::Zennomex.Tool.TlHolderLathe**) a);
  }

  /// <summary>
  /// Reinterprets the pair block as its deleter view. The address is unchanged and no data is read.
  /// AsDeleter does the identical cast for the same block type.
  /// </summary>
  internal unsafe static NativeLayout.dwh* GetPairDeleter(NativeLayout.NativeBlock8Slot118* a)
  {
    return (NativeLayout.dwh*) a;
  }

  /// <summary>
  /// Returns the constant 2^60 − 1 whatever block is passed; the argument is never read. This is
  /// ulong.MaxValue / 16 rounded down, the largest element count whose product with the 16-byte
  /// size used in Allocate still fits in a ulong. For example, 2^60 × 16 would be 2^64, which wraps
  /// to 0.
  /// </summary>
  internal unsafe static ulong MaxSize(NativeLayout.NativeBlock24_51* a)
  {
    return 1152921504606846975UL;
  }

  /// <summary>
  /// Reinterprets the block as its dyf view. The address is unchanged and nothing is read.
  /// </summary>
  internal unsafe static NativeLayout.dyf* GetAllocator(NativeLayout.NativeBlock24_51* a)
  {
    return (NativeLayout.dyf*) a;
  }

  /// <summary>
  /// Same bound as the other MaxSize overload. A_0 is ignored, so the result never depends on the
  /// allocator instance.
  /// </summary>
  internal unsafe static ulong MaxSize(NativeLayout.dyf* A_0)
  {
    return 1152921504606846975UL;
  }

  internal unsafe static NativeLayout.dyf* GetAllocator(NativeLayout.NativeBlock24Slot66* a)
  {
    return (NativeLayout.dyf*) a;
  }

  /// <summary>
  /// Transfers the stored ToolLibrarySystem pointer from _Right to a, leaving _Right null, and
  /// returns a so calls can chain. The order of steps matters for self-moves. When a and _Right are
  /// the same slot holding P, the steps read P, write null, then write P back, so the pointer
  /// survives.
  /// </summary>
  internal unsafe static NativeLayout.NativeOwnedPointer* MoveAssign(NativeLayout.NativeOwnedPointer* a, NativeLayout.NativeOwnedPointer* _Right)
  {
    global::Zennomex.Tool.ToolLibrarySystem* wp_nptr_symtmp = *((global::Zennomex.Tool.ToolLibrarySystem**) _Right);
    *((global::Zennomex.Tool.ToolLibrarySystem**) _Right) = (global::Zennomex.Tool.ToolLibrarySystem*) 0U;
    *((global::Zennomex.Tool.ToolLibrarySystem**) a) = wp_nptr_symtmp;
    return a;
  }

  /// <summary>
  /// Identity on a NativeBlock132*. The ForwardPointer overloads that follow each return their raw
  /// pointer unchanged, null included.
  /// </summary>
  internal unsafe static NativeLayout.NativeBlock132* ForwardPointer(NativeLayout.NativeBlock132* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.aeo* ForwardPointer(NativeLayout.aeo* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.afz* ForwardPointer(NativeLayout.afz* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.dxm* ForwardPointer(NativeLayout.dxm* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.dxo* ForwardPointer(NativeLayout.dxo* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.dxq* ForwardPointer(NativeLayout.dxq* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.dxs* ForwardPointer(NativeLayout.dxs* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.dxu* ForwardPointer(NativeLayout.dxu* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.NativeBlock113* ForwardPointer(NativeLayout.NativeBlock113* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.avh* ForwardPointer(NativeLayout.avh* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.adv* ForwardPointer(NativeLayout.adv* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.adx* ForwardPointer(NativeLayout.adx* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.aeg* ForwardPointer(NativeLayout.aeg* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.aby* ForwardPointer(NativeLayout.aby* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.auw* ForwardPointer(NativeLayout.auw* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.aei* ForwardPointer(NativeLayout.aei* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.avf* ForwardPointer(NativeLayout.avf* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.NativeBlock115* ForwardPointer(NativeLayout.NativeBlock115* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.vl* ForwardPointer(NativeLayout.vl* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static global::Zennomex.Tool.ToolLibrarySystem** ForwardArgument(global::Zennomex.Tool.ToolLibrarySystem** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Raw pointers need no conversion, so this returns its argument as is. Every UnfancyPointer
  /// overload below does the same for its own type.
  /// </summary>
  internal unsafe static NativeLayout.NativeBlock132* UnfancyPointer(NativeLayout.NativeBlock132* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.aeo* UnfancyPointer(NativeLayout.aeo* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.afz* UnfancyPointer(NativeLayout.afz* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.dxm* UnfancyPointer(NativeLayout.dxm* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.dxo* UnfancyPointer(NativeLayout.dxo* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.dxq* UnfancyPointer(NativeLayout.dxq* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.dxs* UnfancyPointer(NativeLayout.dxs* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.dxu* UnfancyPointer(NativeLayout.dxu* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.NativeBlock113* UnfancyPointer(NativeLayout.NativeBlock113* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.avh* UnfancyPointer(NativeLayout.avh* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.adv* UnfancyPointer(NativeLayout.adv* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.adx* UnfancyPointer(NativeLayout.adx* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.aeg* UnfancyPointer(NativeLayout.aeg* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.aby* UnfancyPointer(NativeLayout.aby* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.auw* UnfancyPointer(NativeLayout.auw* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.aei* UnfancyPointer(NativeLayout.aei* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.avf* UnfancyPointer(NativeLayout.avf* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.NativeBlock115* UnfancyPointer(NativeLayout.NativeBlock115* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.vl* UnfancyPointer(NativeLayout.vl* _Ptr)
  {
    return _Ptr;
  }

  /// <summary>
  /// Identity on the dyf view. ForwardAllocator does the same.
  /// </summary>
  internal unsafe static NativeLayout.dyf* ForwardArgument(NativeLayout.dyf* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Stores the value read from _New_val into *_Val and returns what *_Val held before. _New_val is
  /// read as a void* and reinterpreted to vl*. Example: slot = P and new value = Q leaves the slot
  /// holding Q and returns P. Both pointers must be valid for the read and the write.
  /// </summary>
  internal unsafe static NativeLayout.vl* ExchangePointer(NativeLayout.vl** _Val, void** _New_val)
  {
    NativeLayout.vl* wp_nptr_symtmp = *_Val;
    *_Val = (NativeLayout.vl*) (void*) *_New_val;
    return wp_nptr_symtmp;
  }

  internal unsafe static NativeLayout.NativeOwnedPointer* ForwardArgument(NativeLayout.NativeOwnedPointer* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Returns a and copies no field from A_0. The assignment therefore changes nothing in either
  /// dyf.
  /// </summary>
  [global::System.Runtime.CompilerServices.SpecialName]
  internal unsafe static NativeLayout.dyf* AssignPointer(NativeLayout.dyf* a, NativeLayout.dyf* A_0)
  {
    return a;
  }

  /// <summary>
  /// Reads the stored pointer, writes null into the slot, then returns the value read. The read
  /// must come first, or the pointer would be lost. A second call on the same slot returns null.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.ToolLibrarySystem* TakeOwnership(NativeLayout.NativeOwnedPointer* a)
  {
    global::Zennomex.Tool.ToolLibrarySystem* wp_retptr_symtmp = *((global::Zennomex.Tool.ToolLibrarySystem**) a);
    *((global::Zennomex.Tool.ToolLibrarySystem**) a) = (global::Zennomex.Tool.ToolLibrarySystem*) 0U;
    return wp_retptr_symtmp;
  }

  /// <summary>
  /// Reads the stored pointer but, unlike TakeOwnership, leaves the slot holding it. Both the
  /// caller and the NativeOwnedPointer then see the same object.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.ToolLibrarySystem* ReadOwnedPointer(NativeLayout.NativeOwnedPointer* a)
  {
    return *((global::Zennomex.Tool.ToolLibrarySystem**) a);
  }

  /// <summary>
  /// Returns the owned-pointer slot's own address as a dwh*. The deleter view and the stored
  /// ToolLibrarySystem pointer therefore start at the same address.
  /// </summary>
  internal unsafe static NativeLayout.dwh* GetPairDeleter(NativeLayout.NativeOwnedPointer* a)
  {
    return (NativeLayout.dwh*) a;
  }

  /// <summary>
  /// Reads the pointer-sized first field of the dxm and compares it with null. The MarshalAs U1
  /// attribute makes the bool cross the interop boundary as a single byte. The IsNotNull overloads
  /// below differ only in the pointer type read at offset zero.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal unsafe static bool IsNotNull(NativeLayout.dxm* a)
  {
    if (*((NativeLayout.NativeBlock132**) a) != (NativeLayout.NativeBlock132*) 0U) {
      return true;
    }
    return false;
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal unsafe static bool IsNotNull(NativeLayout.dxo* a)
  {
    if (*((NativeLayout.aeo**) a) != (NativeLayout.aeo*) 0U) {
      return true;
    }
    return false;
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal unsafe static bool IsNotNull(NativeLayout.dxq* a)
  {
    if (*((NativeLayout.afz**) a) != (NativeLayout.afz*) 0U) {
      return true;
    }
    return false;
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal unsafe static bool IsNotNull(NativeLayout.dxs* a)
  {
    if (*((NativeLayout.NativeBlock113**) a) != (NativeLayout.NativeBlock113*) 0U) {
      return true;
    }
    return false;
  }

  /// <summary>
  /// The first field of a dxu is tested here as an avh*. GetOpGroup(dxu*) reads that same field as
  /// a TlOpGroup*, so this check tells whether GetOpGroup returns null.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal unsafe static bool IsNotNull(NativeLayout.dxu* a)
  {
    if (*((NativeLayout.avh**) a) != (NativeLayout.avh*) 0U) {
      return true;
    }
    return false;
  }

  /// <summary>
  /// The first field of an adv is itself read as an adv*, so this tests a self-typed pointer at
  /// offset zero, not the address a.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal unsafe static bool IsNotNull(NativeLayout.adv* a)
  {
    if (*((NativeLayout.adv**) a) != (NativeLayout.adv*) 0U) {
      return true;
    }
    return false;
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal unsafe static bool IsNotNull(NativeLayout.aei* a)
  {
    if (*((NativeLayout.aei**) a) != (NativeLayout.aei*) 0U) {
      return true;
    }
    return false;
  }

  /// <summary>
  /// Empty body: the argument is ignored and calling this has no effect.
  /// </summary>
  internal unsafe static void ReleaseNothing(NativeLayout.eam* a)
  {
  }

  /// <summary>
  /// Same reinterpretation as GetPairDeleter(NativeBlock8Slot118*). The two are interchangeable.
  /// </summary>
  internal unsafe static NativeLayout.dwh* AsDeleter(NativeLayout.NativeBlock8Slot118* a)
  {
    return (NativeLayout.dwh*) a;
  }

  /// <summary>
  /// Reads the TlToolType* stored at offset zero of the block. GetToolGroup, GetMaterial, GetOpType
  /// and GetOpGroup below do the same for their own block and target types.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.TlToolType* GetToolType(NativeLayout.NativeBlock1302* a)
  {
    return *((global::Zennomex.Tool.TlToolType**) a);
  }

  internal unsafe static global::Zennomex.Tool.TlToolGroup* GetToolGroup(NativeLayout.NativeBlock1182* a)
  {
    return *((global::Zennomex.Tool.TlToolGroup**) a);
  }

  internal unsafe static global::Zennomex.Tool.TlMaterial* GetMaterial(NativeLayout.NativeBlock089* a)
  {
    return *((global::Zennomex.Tool.TlMaterial**) a);
  }

  internal unsafe static global::Zennomex.Tool.TlOpType* GetOpType(NativeLayout.NativeBlock0962* a)
  {
    return *((global::Zennomex.Tool.TlOpType**) a);
  }

  internal unsafe static global::Zennomex.Tool.TlOpGroup* GetOpGroup(NativeLayout.NativeBlock0942* a)
  {
    return *((global::Zennomex.Tool.TlOpGroup**) a);
  }

  /// <summary>
  /// Writes _Ptr, which may be null, into the slot without reading the slot's earlier content, then
  /// returns a for chaining.
  /// </summary>
  internal unsafe static NativeLayout.NativeOwnedPointer* InitializeOwnedPointer(NativeLayout.NativeOwnedPointer* a, global::Zennomex.Tool.ToolLibrarySystem* _Ptr)
  {
    *((global::Zennomex.Tool.ToolLibrarySystem**) a) = _Ptr;
    return a;
  }

  internal unsafe static NativeLayout.dwh* ForwardArgument(NativeLayout.dwh* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Only the pointer read through get is written, at offset zero of a. The tag argument and _Val1
  /// are never used, so the deleter argument has no effect on the result. ConstructPairFromDeleter
  /// and the tag-zero ConstructPair write exactly the same thing.
  /// </summary>
  internal unsafe static NativeLayout.NativeBlock8Slot118* ConstructPair(NativeLayout.NativeBlock8Slot118* a, NativeLayout._One_then_variadic_args_t __unnamed000, NativeLayout.dwh* _Val1, global::Zennomex.Tool.ToolLibrarySystem** get)
  {
    *((global::Zennomex.Tool.ToolLibrarySystem**) a) = *get;
    return a;
  }

  /// <summary>
  /// Reads the count through _Count, then compares it with 2^60 − 1, the same bound MaxSize
  /// returns. If the count is larger, Module1.ader is called first. The byte size then asked of
  /// Module1.adej is count × 16, so 3 elements request 48 bytes. A count of 0 passes the check and
  /// requests 0 bytes.
  /// </summary>
  internal unsafe static NativeLayout.vl* AllocateArray(NativeLayout.dyf* _Al, ulong* _Count)
  {
    ulong wp_inout_symtmp = *_Count;
    if (wp_inout_symtmp > 1152921504606846975UL) {
      Module1.ader();
    }
    return (NativeLayout.vl*) Module1.adej(wp_inout_symtmp * 16U);
  }

  /// <summary>
  /// Reads the vl* the iterator slot points at. _It must not be null.
  /// </summary>
  internal unsafe static NativeLayout.vl* DereferenceIterator(NativeLayout.vl** _It)
  {
    return *_It;
  }

  internal unsafe static NativeLayout.vl* ForwardArgument(NativeLayout.vl* _Arg)
  {
    return _Arg;
  }

  internal unsafe static NativeLayout.dyf* ForwardAllocator(NativeLayout.dyf* _Arg)
  {
    return _Arg;
  }

  internal unsafe static NativeLayout.vl** ForwardArgument(NativeLayout.vl** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Identity on the deleter view. PassDeleter below does the same.
  /// </summary>
  internal unsafe static NativeLayout.dwh* ForwardValue(NativeLayout.dwh* _Val)
  {
    return _Val;
  }

  internal unsafe static NativeLayout.dwh* PassDeleter(NativeLayout.dwh* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Writes the same single pointer as ConstructPair. _Val1 is ignored here too.
  /// </summary>
  internal unsafe static NativeLayout.NativeBlock8Slot118* ConstructPairFromDeleter(NativeLayout.NativeBlock8Slot118* a, NativeLayout._One_then_variadic_args_t __unnamed000, NativeLayout.dwh* _Val1, global::Zennomex.Tool.ToolLibrarySystem** get)
  {
    *((global::Zennomex.Tool.ToolLibrarySystem**) a) = *get;
    return a;
  }

  /// <summary>
  /// Same exchange as the vl* overload, but for a ToolLibrarySystem slot. Example: slot = A and new
  /// value = B leaves the slot holding B and returns A.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.ToolLibrarySystem* ExchangePointer(global::Zennomex.Tool.ToolLibrarySystem** _Val, void** _New_val)
  {
    global::Zennomex.Tool.ToolLibrarySystem* wp_nptr_symtmp = *_Val;
    *_Val = (global::Zennomex.Tool.ToolLibrarySystem*) (void*) *_New_val;
    return wp_nptr_symtmp;
  }

  /// <summary>
  /// Empty body: the block and both range bounds are ignored, so no state changes.
  /// </summary>
  internal unsafe static void OrphanRange(NativeLayout.NativeBlock24_51* a, NativeLayout.vl* A_0, NativeLayout.vl* A_1)
  {
  }

  /// <summary>
  /// Same check and size arithmetic as AllocateArray, but the count arrives by value. Example:
  /// _Count = 4 asks Module1.adej for 64 bytes. The dyf argument is never read.
  /// </summary>
  internal unsafe static NativeLayout.vl* Allocate(NativeLayout.dyf* a, ulong _Count)
  {
    if (_Count > 1152921504606846975UL) {
      Module1.ader();
    }
    return (NativeLayout.vl*) Module1.adej(_Count * 16U);
  }

  /// <summary>
  /// Variant without a deleter argument. It copies the pointer read through get into offset zero of
  /// a, exactly as the other two pair constructors do.
  /// </summary>
  internal unsafe static NativeLayout.NativeBlock8Slot118* ConstructPair(NativeLayout.NativeBlock8Slot118* a, NativeLayout._Zero_then_variadic_args_t __unnamed000, global::Zennomex.Tool.ToolLibrarySystem** get)
  {
    *((global::Zennomex.Tool.ToolLibrarySystem**) a) = *get;
    return a;
  }

  internal unsafe static global::Zennomex.Tool.ToolLibrarySystem** ForwardLibraryPointer(global::Zennomex.Tool.ToolLibrarySystem** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Hands both bounds straight to Module1.aocu and ignores the allocator. Despite its name, _Count
  /// is a vl* pointer, not a number, so the range is given as two pointers.
  /// </summary>
  internal unsafe static void DestroyRange(NativeLayout.dyf* __unnamed000, NativeLayout.vl* _Ptr, NativeLayout.vl* _Count)
  {
    Module1.aocu(_Ptr, _Count);
  }

  internal unsafe static global::Zennomex.Tool.ToolLibrarySystem** PassLibraryPointer(global::Zennomex.Tool.ToolLibrarySystem** _Arg)
  {
    return _Arg;
  }

  internal unsafe static NativeLayout.vl* ForwardValue(NativeLayout.vl* _Val)
  {
    return _Val;
  }

  /// <summary>
  /// Empty body: all three arguments are ignored. The other delete overloads below are empty as
  /// well.
  /// </summary>
  internal unsafe static void delete(void* A_0, void* A_1, cg.__clr_placement_new_t A_2)
  {
  }

  /// <summary>
  /// Returns _Where and ignores the size. No memory is obtained here, so the caller must already
  /// own enough storage at _Where. The PlacementNew overloads below behave the same for their own
  /// tag types.
  /// </summary>
  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, cg.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>
  /// Reads the four bytes at nativeInstance as an int and casts it to the interop enum. The mapping
  /// is purely by numeric value, so both enums must keep matching numbers. A number with no named
  /// member still converts without error.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.Interop.ToolProfileFit.ToolFitResult.BestFitType ReadBestFitType(global::Zennomex.Tool.ToolProfileFit.ToolFitResult.BestFitType* nativeInstance)
  {
    return (global::Zennomex.Tool.Interop.ToolProfileFit.ToolFitResult.BestFitType)(*((int*) nativeInstance));
  }

  /// <summary>
  /// Reverse of ReadBestFitType, again cast by raw int value. Adding or reordering members in only
  /// one of the two enums would silently change what each value means.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.ToolProfileFit.ToolFitResult.BestFitType ReadToolFitBestFitType(global::Zennomex.Tool.Interop.ToolProfileFit.ToolFitResult.BestFitType* nativeInstance)
  {
    return (global::Zennomex.Tool.ToolProfileFit.ToolFitResult.BestFitType)(*((int*) nativeInstance));
  }

  /// <summary>
  /// Tests the first field of the aer, read as a NativeBlock1242*, for null. GetToolMaterial reads
  /// a pointer at the start of a NativeBlock1242.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal unsafe static bool IsPointerNotNull(NativeLayout.aer* a)
  {
    if (*((NativeLayout.NativeBlock1242**) a) != (NativeLayout.NativeBlock1242*) 0U) {
      return true;
    }
    return false;
  }

  internal unsafe static global::Zennomex.Tool.TlToolMaterial* GetToolMaterial(NativeLayout.NativeBlock1242* a)
  {
    return *((global::Zennomex.Tool.TlToolMaterial**) a);
  }

  /// <summary>
  /// Same null test, for the first field of an aet read as a NativeBlock0952*.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal unsafe static bool IsPointerNotNull2(NativeLayout.aet* a)
  {
    if (*((NativeLayout.NativeBlock0952**) a) != (NativeLayout.NativeBlock0952*) 0U) {
      return true;
    }
    return false;
  }

  /// <summary>
  /// Reads the TlOpParams* stored at offset zero of the block.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.TlOpParams* GetOpParams(NativeLayout.NativeBlock0952* a)
  {
    return *((global::Zennomex.Tool.TlOpParams**) a);
  }

  internal unsafe static NativeLayout.adv* ForwardArgument(NativeLayout.adv* _Arg)
  {
    return _Arg;
  }

  internal unsafe static NativeLayout.aet* ForwardArgument(NativeLayout.aet* _Arg)
  {
    return _Arg;
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, aa.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>
  /// Offset-zero read of a TlAccessory*. The matching ForwardValue below passes such a pointer on
  /// unchanged.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.TlAccessory* GetAccessory(NativeLayout.NativeBlock111* a)
  {
    return *((global::Zennomex.Tool.TlAccessory**) a);
  }

  internal unsafe static global::Zennomex.Tool.TlAccessory* ForwardValue(global::Zennomex.Tool.TlAccessory* _Val)
  {
    return _Val;
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, bi.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  internal unsafe static global::Zennomex.Tool.TlAccessoryCollection* ForwardValue(global::Zennomex.Tool.TlAccessoryCollection* _Val)
  {
    return _Val;
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, bg.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  internal unsafe static global::Zennomex.Tool.TlAdaptiveItem* ForwardValue(global::Zennomex.Tool.TlAdaptiveItem* _Val)
  {
    return _Val;
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, di.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  internal unsafe static global::Zennomex.Tool.TlAssembly* ForwardValue(global::Zennomex.Tool.TlAssembly* _Val)
  {
    return _Val;
  }

  internal unsafe static void delete(void* A_0, void* A_1, et.__clr_placement_new_t A_2)
  {
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, et.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>
  /// Reads the first field of the NativeBlock1162 as a NativeBlock0422* and tests it.
  /// GetAssemblyAdaptiveItem(NativeBlock1162*) reads that same field as a TlAssemblyAdaptiveItem*,
  /// so this answers whether that call returns null.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal unsafe static bool IsAssemblyItemNotNull(NativeLayout.NativeBlock1162* a)
  {
    if (*((NativeLayout.NativeBlock0422**) a) != (NativeLayout.NativeBlock0422*) 0U) {
      return true;
    }
    return false;
  }

  internal unsafe static global::Zennomex.Tool.TlAssemblyAdaptiveItem* GetAssemblyAdaptiveItem(NativeLayout.NativeBlock0422* a)
  {
    return *((global::Zennomex.Tool.TlAssemblyAdaptiveItem**) a);
  }

  /// <summary>
  /// Reads the same offset-zero field that IsAssemblyItemNotNull checks, here typed as
  /// TlAssemblyAdaptiveItem*.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.TlAssemblyAdaptiveItem* GetAssemblyAdaptiveItem(NativeLayout.NativeBlock1162* a)
  {
    return *((global::Zennomex.Tool.TlAssemblyAdaptiveItem**) a);
  }

  internal unsafe static global::Zennomex.Tool.TlAssemblyAdaptiveItem* ForwardValue(global::Zennomex.Tool.TlAssemblyAdaptiveItem* _Val)
  {
    return _Val;
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, fl.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>
  /// Destruction is handed entirely to Module1.aoja. The Destroy overload below hands off to
  /// Module1.aojb instead.
  /// </summary>
  internal unsafe static void Destroy(NativeLayout.NativeBlock24_39* a)
  {
    global::Module1.aoja(a);
  }

  internal unsafe static void Destroy(NativeLayout.NativeBlock24_38* a)
  {
    global::Module1.aojb(a);
  }

  internal unsafe static NativeLayout.ecl* GetAllocator(NativeLayout.NativeBlock24_39* a)
  {
    return (NativeLayout.ecl*) a;
  }

  /// <summary>
  /// Hands the pointer and a byte size of _Count × 16 to Module1.addd, so 5 elements give 80 bytes.
  /// Unlike Allocate, no bound is checked here, and a is not read.
  /// </summary>
  internal unsafe static void Deallocate(NativeLayout.ecl* a, NativeLayout.NativeBlock121* _Ptr, ulong _Count)
  {
    Module1.addd((void*) _Ptr, _Count * 16U);
  }

  internal unsafe static NativeLayout.ecn* GetAllocator(NativeLayout.NativeBlock24_38* a)
  {
    return (NativeLayout.ecn*) a;
  }

  internal unsafe static void Deallocate(NativeLayout.ecn* a, NativeLayout.NativeBlock1172* _Ptr, ulong _Count)
  {
    Module1.addd((void*) _Ptr, _Count * 16U);
  }

  internal unsafe static NativeLayout.ecl* GetAllocator(NativeLayout.NativeBlock24Slot54* a)
  {
    return (NativeLayout.ecl*) a;
  }

  internal unsafe static NativeLayout.ecn* GetAllocator(NativeLayout.NativeBlock24Slot53* a)
  {
    return (NativeLayout.ecn*) a;
  }

  /// <summary>
  /// Reads the native TlAssemblyComponent* at offset zero of spNative. A null pointer gives a null
  /// managed result, and Module1.adtd is not called. Otherwise adtd builds the result, so callers
  /// must be ready for null.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.Interop.TlAssemblyComponent WrapAssemblyComponent(NativeLayout.NativeBlock1172* spNative)
  {
    global::Zennomex.Tool.TlAssemblyComponent* get = *((global::Zennomex.Tool.TlAssemblyComponent**) spNative);
    global::Zennomex.Tool.Interop.TlAssemblyComponent wp_retexpr_symtmp;
    if (get != (global::Zennomex.Tool.TlAssemblyComponent*) 0U) {
      wp_retexpr_symtmp = Module1.adtd(get);
    } else {
      wp_retexpr_symtmp = null;
    }
    return wp_retexpr_symtmp;
  }

  internal unsafe static global::Zennomex.Tool.TlAssemblyComponent* GetAssemblyComponent(NativeLayout.NativeBlock043* a)
  {
    return *((global::Zennomex.Tool.TlAssemblyComponent**) a);
  }

  internal unsafe static global::Zennomex.Tool.TlAssemblyComponent* ForwardValue(global::Zennomex.Tool.TlAssemblyComponent* _Val)
  {
    return _Val;
  }

  internal unsafe static NativeLayout.NativeBlock121* ForwardPointer(NativeLayout.NativeBlock121* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.NativeBlock1172* ForwardPointer(NativeLayout.NativeBlock1172* _Ptr)
  {
    return _Ptr;
  }

  /// <summary>
  /// Reads the NativeBlock121* stored at the start of the block. The overload below does the same
  /// for NativeBlock1172.
  /// </summary>
  internal unsafe static NativeLayout.NativeBlock121* GetFirstElement(NativeLayout.NativeBlock24_39* a)
  {
    return *((NativeLayout.NativeBlock121**) a);
  }

  internal unsafe static NativeLayout.NativeBlock1172* GetFirstElement(NativeLayout.NativeBlock24_38* a)
  {
    return *((NativeLayout.NativeBlock1172**) a);
  }

  /// <summary>
  /// Same null-guarded wrap as WrapAssemblyComponent, with Module1.adtx producing the managed
  /// object when the stored pointer is non-null.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.Interop.TlAssemblyInsert WrapAssemblyInsert(NativeLayout.NativeBlock121* spNative)
  {
    global::Zennomex.Tool.TlAssemblyInsert* get = *((global::Zennomex.Tool.TlAssemblyInsert**) spNative);
    global::Zennomex.Tool.Interop.TlAssemblyInsert wp_retexpr_symtmp;
    if (get != (global::Zennomex.Tool.TlAssemblyInsert*) 0U) {
      wp_retexpr_symtmp = Module1.adtx(get);
    } else {
      wp_retexpr_symtmp = null;
    }
    return wp_retexpr_symtmp;
  }

  internal unsafe static NativeLayout.NativeBlock121* UnfancyPointer(NativeLayout.NativeBlock121* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.NativeBlock1172* UnfancyPointer(NativeLayout.NativeBlock1172* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static global::Zennomex.Tool.TlAssemblyInsert* GetAssemblyInsert(NativeLayout.NativeBlock0472* a)
  {
    return *((global::Zennomex.Tool.TlAssemblyInsert**) a);
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, fu.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>
  /// Destruction of this block type is handed to Module1.aokx.
  /// </summary>
  internal unsafe static void Destroy(NativeLayout.NativeBlock24_40* a)
  {
    global::Module1.aokx(a);
  }

  internal unsafe static NativeLayout.eda* GetAllocator(NativeLayout.NativeBlock24_40* a)
  {
    return (NativeLayout.eda*) a;
  }

  /// <summary>
  /// Frees _Count × 16 bytes through Module1.addd, the same arithmetic as the other Deallocate
  /// overloads.
  /// </summary>
  internal unsafe static void Deallocate(NativeLayout.eda* a, NativeLayout.NativeBlock1252* _Ptr, ulong _Count)
  {
    Module1.addd((void*) _Ptr, _Count * 16U);
  }

  internal unsafe static NativeLayout.eda* GetAllocator(NativeLayout.NativeBlock24Slot55* a)
  {
    return (NativeLayout.eda*) a;
  }

  /// <summary>
  /// Unlike the other Wrap methods, this takes the native pointer directly rather than reading it
  /// from a slot. Null gives null; otherwise Module1.bbag builds the result.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.Interop.TlConnection WrapConnection(global::Zennomex.Tool.TlConnection* pNative)
  {
    global::Zennomex.Tool.Interop.TlConnection wp_retexpr_symtmp;
    if (pNative != (global::Zennomex.Tool.TlConnection*) 0U) {
      wp_retexpr_symtmp = global::Module1.bbag(pNative);
    } else {
      wp_retexpr_symtmp = null;
    }
    return wp_retexpr_symtmp;
  }

  /// <summary>
  /// Reads the TlAssemblyItem* from offset zero of spNative. It returns null for a null pointer and
  /// otherwise delegates to Module1.bazp.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.Interop.TlAssemblyItem WrapAssemblyItem(NativeLayout.NativeBlock123* spNative)
  {
    global::Zennomex.Tool.TlAssemblyItem* get = *((global::Zennomex.Tool.TlAssemblyItem**) spNative);
    global::Zennomex.Tool.Interop.TlAssemblyItem wp_retexpr_symtmp;
    if (get != (global::Zennomex.Tool.TlAssemblyItem*) 0U) {
      wp_retexpr_symtmp = Module1.bazp(get);
    } else {
      wp_retexpr_symtmp = null;
    }
    return wp_retexpr_symtmp;
  }

  internal unsafe static global::Zennomex.Tool.TlAssemblyItem* GetAssemblyItem(NativeLayout.NativeBlock049* a)
  {
    return *((global::Zennomex.Tool.TlAssemblyItem**) a);
  }

  internal unsafe static global::Zennomex.Tool.TlAssemblyComponentTree* ForwardValue(global::Zennomex.Tool.TlAssemblyComponentTree* _Val)
  {
    return _Val;
  }

  internal unsafe static NativeLayout.NativeBlock1252* ForwardPointer(NativeLayout.NativeBlock1252* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static NativeLayout.NativeBlock1252* GetFirstElement(NativeLayout.NativeBlock24_40* a)
  {
    return *((NativeLayout.NativeBlock1252**) a);
  }

  /// <summary>
  /// Same null-guarded pattern, with Module1.aduf producing the wrapper for a non-null
  /// TlAssemblyTurnHolder*.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.Interop.TlAssemblyTurnHolder WrapAssemblyTurnHolder(NativeLayout.NativeBlock1252* spNative)
  {
    global::Zennomex.Tool.TlAssemblyTurnHolder* get = *((global::Zennomex.Tool.TlAssemblyTurnHolder**) spNative);
    global::Zennomex.Tool.Interop.TlAssemblyTurnHolder wp_retexpr_symtmp;
    if (get != (global::Zennomex.Tool.TlAssemblyTurnHolder*) 0U) {
      wp_retexpr_symtmp = Module1.aduf(get);
    } else {
      wp_retexpr_symtmp = null;
    }
    return wp_retexpr_symtmp;
  }

  internal unsafe static NativeLayout.NativeBlock1252* UnfancyPointer(NativeLayout.NativeBlock1252* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static global::Zennomex.Tool.TlAssemblyTurnHolder* GetAssemblyTurnHolder(NativeLayout.NativeBlock0512* a)
  {
    return *((global::Zennomex.Tool.TlAssemblyTurnHolder**) a);
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, ds.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>
  /// Tests the first field of the block, read as a NativeBlock0462*.
  /// GetAssemblyConfiguration(NativeBlock1202*) returns that same field, so this tells whether that
  /// result is null.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal unsafe static bool IsConfigurationNotNull(NativeLayout.NativeBlock1202* a)
  {
    if (*((NativeLayout.NativeBlock0462**) a) != (NativeLayout.NativeBlock0462*) 0U) {
      return true;
    }
    return false;
  }

  internal unsafe static global::Zennomex.Tool.TlAssemblyConfiguration* GetAssemblyConfiguration(NativeLayout.NativeBlock0462* a)
  {
    return *((global::Zennomex.Tool.TlAssemblyConfiguration**) a);
  }

  internal unsafe static global::Zennomex.Tool.TlAssemblyConfiguration* GetAssemblyConfiguration(NativeLayout.NativeBlock1202* a)
  {
    return *((global::Zennomex.Tool.TlAssemblyConfiguration**) a);
  }

  internal unsafe static global::Zennomex.Tool.TlAssemblyConfiguration* ForwardValue(global::Zennomex.Tool.TlAssemblyConfiguration* _Val)
  {
    return _Val;
  }

  internal unsafe static NativeLayout.NativeBlock1202* ForwardArgument(NativeLayout.NativeBlock1202* _Arg)
  {
    return _Arg;
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, aw.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  internal unsafe static global::Zennomex.Tool.TlAssemblyInsert* ForwardValue(global::Zennomex.Tool.TlAssemblyInsert* _Val)
  {
    return _Val;
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, ep.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>
  /// Reads the first field of the dxu as a TlOpGroup*. This is the field IsNotNull(dxu*) tests
  /// under the avh* type.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.TlOpGroup* GetOpGroup(NativeLayout.dxu* a)
  {
    return *((global::Zennomex.Tool.TlOpGroup**) a);
  }

  internal unsafe static global::Zennomex.Tool.TlAssemblyItem* ForwardValue(global::Zennomex.Tool.TlAssemblyItem* _Val)
  {
    return _Val;
  }

  internal unsafe static NativeLayout.dxu* ForwardArgument(NativeLayout.dxu* _Arg)
  {
    return _Arg;
  }

  internal unsafe static void delete(void* A_0, void* A_1, cc.__clr_placement_new_t A_2)
  {
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, cc.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  internal unsafe static global::Zennomex.Tool.TlAssemblyTurnHolder* ForwardValue(global::Zennomex.Tool.TlAssemblyTurnHolder* _Val)
  {
    return _Val;
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, ei.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  internal unsafe static global::Zennomex.Tool.TlBoundaryGenerationParams* ForwardValue(global::Zennomex.Tool.TlBoundaryGenerationParams* _Val)
  {
    return _Val;
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, fd.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  internal unsafe static global::Zennomex.Tool.TlConnection* ForwardValue(global::Zennomex.Tool.TlConnection* _Val)
  {
    return _Val;
  }

  internal unsafe static void delete(void* A_0, void* A_1, cb.__clr_placement_new_t A_2)
  {
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, cb.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  internal unsafe static global::Zennomex.Tool.TlConnectionMap* ForwardValue(global::Zennomex.Tool.TlConnectionMap* _Val)
  {
    return _Val;
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, fq.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  internal unsafe static global::Zennomex.Tool.TlCoolant* ForwardValue(global::Zennomex.Tool.TlCoolant* _Val)
  {
    return _Val;
  }

  internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, fc.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>
  /// Reads the TlCutParam* at offset zero of a NativeBlock132, the block type returned by
  /// GetStoredPointer(NativeBlock24_41*).
  /// </summary>
  internal unsafe static global::Zennomex.Tool.TlCutParam* GetCutParam(NativeLayout.NativeBlock132* a)
  {
    return *((global::Zennomex.Tool.TlCutParam**) a);
  }

  /// <summary>
  /// Reads the first field of the dxm as a TlToolType*. IsNotNull(dxm*) tests that same field, so a
  /// false from it means this returns null.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.TlToolType* GetToolType(NativeLayout.dxm* a)
  {
    return *((global::Zennomex.Tool.TlToolType**) a);
  }

  /// <summary>
  /// Reads the first field of the dxs as a TlOpType*, the same field IsNotNull(dxs*) checks as a
  /// NativeBlock113*.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.TlOpType* GetOpType(NativeLayout.dxs* a)
  {
    return *((global::Zennomex.Tool.TlOpType**) a);
  }

  /// <summary>
  /// Offset-zero read of a TlWorkMaterial*. The NativeBlock1322 overload below reads the same kind
  /// of pointer from a different block type.
  /// </summary>
  internal unsafe static global::Zennomex.Tool.TlWorkMaterial* GetWorkMaterial(NativeLayout.eek* a)
  {
    return *((global::Zennomex.Tool.TlWorkMaterial**) a);
  }

  internal unsafe static global::Zennomex.Tool.TlWorkMaterial* GetWorkMaterial(NativeLayout.NativeBlock1322* a)
  {
    return *((global::Zennomex.Tool.TlWorkMaterial**) a);
  }

  internal unsafe static global::Zennomex.Tool.TlCutParam* ForwardValue(global::Zennomex.Tool.TlCutParam* _Val)
  {
    return _Val;
  }

  /// <summary>
  /// Identity on a NativeBlock132*. The eek and dxs overloads below likewise return their argument
  /// untouched.
  /// </summary>
  internal unsafe static NativeLayout.NativeBlock132* ForwardArgument(NativeLayout.NativeBlock132* _Arg)
  {
    return _Arg;
  }

  internal unsafe static NativeLayout.eek* ForwardArgument(NativeLayout.eek* _Arg)
  {
    return _Arg;
  }

  internal unsafe static NativeLayout.dxs* ForwardArgument(NativeLayout.dxs* _Arg)
  {
    return _Arg;
  }
}
