namespace Zennomex.Lib.Tool.Interop
{
    public interface ITempCatalogDataManager
    {
        /// <summary>
        /// Declares no members, so any type can implement it without code.
        /// </summary>
        public interface IScope
        {
        }
    }
}
