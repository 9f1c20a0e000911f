/*
 * Each public member fetches the native manager pointer, makes one native call and then uses
 * GC.KeepAlive to keep the adapter reachable, and for writes the item as well. Add, Update and
 * Delete each come in a grade form and a manufacturer form. Both forms go through one private
 * method, whose bool is true for grades and false for manufacturers.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    /// <summary>
    /// Exposes the catalog data manager wrapper through the managed catalog interface: each list
    /// comes back as new wrappers of the host's objects, and added, updated or deleted items go to
    /// the host as the native objects their proxies hold.
    /// </summary>
    internal class ICatalogDataManagerAdapter : CatalogDataManagerWrapper, ICatalogDataManager
    {
        public unsafe ICatalogDataManagerAdapter(Zennomex.Tool.ICatalogDataManager* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Proxy pointers pass through IntPtr because pointer types cannot be generic type
        /// arguments, so each lambda casts back. The list keeps the array's order with one wrapper
        /// per proxy, and an empty array gives an empty list.
        /// </summary>
        private static unsafe List<T> Wrap<T>(TlObjectProxy*[] proxies, System.Func<System.IntPtr, T> wrap)
        {
            var result = new List<T>();
            foreach (TlObjectProxy* proxy in proxies)
                result.Add(wrap((System.IntPtr)proxy));
            return result;
        }

        /// <summary>
        /// A null item sends a null pointer; otherwise the item's native TlObject pointer goes
        /// through Module1.aptt before reaching the native call.
        /// </summary>
        private static unsafe void* NativeOf(TlObject item) => item == null ? null : Module1.aptt(item.GetNativeTlObjectPointer());

        public unsafe List<TlManufacturer> GetManufacturers()
        {
            var result = Wrap(GetNativeInstancePtr()->GetManufacturers(), p => new TlManufacturer((TlObjectProxy*)p));
            System.GC.KeepAlive(this);
            return result;
        }

        public unsafe List<TlToolGrade> GetGrades()
        {
            var result = Wrap(GetNativeInstancePtr()->GetGrades(), p => new TlToolGrade((TlObjectProxy*)p));
            System.GC.KeepAlive(this);
            return result;
        }

        public unsafe List<TlToolMaterial> GetToolMaterials()
        {
            var result = Wrap(GetNativeInstancePtr()->GetToolMaterials(), p => new TlToolMaterial((TlObjectProxy*)p));
            System.GC.KeepAlive(this);
            return result;
        }

        public unsafe List<TlToolMill> GetTools()
        {
            // Tools are built through TlToolMill.Wrap rather than a constructor, unlike the other
            // lists.
            var result = Wrap(GetNativeInstancePtr()->GetTools(), p => TlToolMill.Wrap((TlObjectProxy*)p));
            System.GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// For example, Add(grade) calls this with true and Add(manufacturer) with false. The item
        /// is kept alive until the native call returns, because only its native pointer is passed.
        /// </summary>
        private unsafe System.Guid Add(TlObject item, bool grade)
        {
            System.Guid result = GetNativeInstancePtr()->Add(NativeOf(item), grade);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(item);
            return result;
        }

        public System.Guid Add(TlToolGrade grade) => Add(grade, true);

        public System.Guid Add(TlManufacturer manufacturer) => Add(manufacturer, false);

        private unsafe bool Update(TlObject item, bool grade)
        {
            bool result = GetNativeInstancePtr()->Update(NativeOf(item), grade);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(item);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Update(TlToolGrade grade) => Update(grade, true);

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Update(TlManufacturer manufacturer) => Update(manufacturer, false);

        private unsafe bool Delete(TlObject item, bool grade)
        {
            bool result = GetNativeInstancePtr()->Delete(NativeOf(item), grade);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(item);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Delete(TlToolGrade grade) => Delete(grade, true);

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Delete(TlManufacturer manufacturer) => Delete(manufacturer, false);

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RestoreManufacturerCatalogDefaults()
        {
            bool result = GetNativeInstancePtr()->RestoreManufacturerCatalogDefaults();
            System.GC.KeepAlive(this);
            return result;
        }
    }
}
