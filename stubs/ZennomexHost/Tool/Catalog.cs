// Stands in for the host's catalog data manager (Zennomex::Tool::ICatalogDataManager). Its lists are
// those of the tool library opened last: the main tools of its assemblies, and the grades, tool
// materials and manufacturers its file carries. Grades and manufacturers added, updated or deleted
// change that library in memory (its file keeps them when the library is saved); restoring the
// defaults reads the library back from its file.
using System;
using System.Collections.Generic;

namespace Zennomex.Tool
{
    public unsafe partial struct ICatalogDataManager
    {
        /// <summary>New proxies for the items, as the host hands its objects out.</summary>
        private static TlObjectProxy*[] Proxies(List<IntPtr> items)
        {
            var proxies = new TlObjectProxy*[items?.Count ?? 0];
            for (int i = 0; i < proxies.Length; i++)
                proxies[i] = ToolHost.NewProxy((void*)items[i]);
            return proxies;
        }

        private static List<IntPtr> List(bool grades) => grades ? ToolLibraryFile.Current?.Grades : ToolLibraryFile.Current?.Manufacturers;

        private static int IndexOfId(List<IntPtr> items, Guid id) => items.FindIndex(p => ((TlObject*)p)->ID.Value == id);

        public TlObjectProxy*[] GetManufacturers() => Proxies(ToolLibraryFile.Current?.Manufacturers);

        public TlObjectProxy*[] GetGrades() => Proxies(ToolLibraryFile.Current?.Grades);

        public TlObjectProxy*[] GetToolMaterials() => Proxies(ToolLibraryFile.Current?.ToolMaterials);

        public TlObjectProxy*[] GetTools()
        {
            var tools = new List<IntPtr>();
            foreach (IntPtr p in ToolLibraryFile.Current?.Assemblies ?? new List<IntPtr>())
                if (((TlAssembly*)p)->MainTool != null)
                    tools.Add((IntPtr)((TlAssembly*)p)->MainTool);
            return Proxies(tools);
        }

        /// <summary>Adds the grade or manufacturer under a new ID when it has none; its ID, or empty when no library is open or one with that ID is there.</summary>
        public Guid Add(void* item, bool grade)
        {
            List<IntPtr> items = List(grade);
            if (item == null || items == null)
                return Guid.Empty;
            if (((TlObject*)item)->ID.Value == Guid.Empty)
                ((TlObject*)item)->ID.Value = Guid.NewGuid();
            if (IndexOfId(items, ((TlObject*)item)->ID.Value) >= 0)
                return Guid.Empty;
            items.Add((IntPtr)item);
            return ((TlObject*)item)->ID.Value;
        }

        /// <summary>Stores the grade or manufacturer in place of the one with its ID; false when there is none.</summary>
        public bool Update(void* item, bool grade)
        {
            List<IntPtr> items = List(grade);
            int i = item == null || items == null ? -1 : IndexOfId(items, ((TlObject*)item)->ID.Value);
            if (i >= 0)
                items[i] = (IntPtr)item;
            return i >= 0;
        }

        public bool Delete(void* item, bool grade)
        {
            List<IntPtr> items = List(grade);
            int i = item == null || items == null ? -1 : IndexOfId(items, ((TlObject*)item)->ID.Value);
            if (i >= 0)
                items.RemoveAt(i);
            return i >= 0;
        }

        public bool RestoreManufacturerCatalogDefaults()
        {
            ToolLibraryFile library = ToolLibraryFile.Current;
            return library != null && library.Path != null && library.Open(library.Path, false, false);
        }
    }
}
