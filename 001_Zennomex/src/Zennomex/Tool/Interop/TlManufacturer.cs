/*
 * Wraps a native tool object proxy as a manufacturer by passing the proxy pointer straight to the
 * TlObject base. It publishes fifty manufacturer identifiers as static Guid fields shared by all
 * instances. Because the fields are static, reading one needs no instance and does not touch the
 * native proxy. The class adds no instance state or behaviour beyond its base.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Zennomex.Tool.Interop
{
    public class TlManufacturer : TlObject
    {
        /// <summary>
        /// The body only returns; all proxy handling happens in the base constructor.
        /// </summary>
        public unsafe TlManufacturer(Zennomex.Tool.TlObjectProxy* pProxy) : base(pProxy)
        {
            return;
        }

        /// <summary>
        /// C# does not allow Guid as a const type, so the identifiers are static readonly instead.
        /// They can be assigned only by a field initializer or a static constructor, and no code
        /// can change them afterwards. Guid compares by value, so any copy of an identifier equals
        /// its field.
        /// </summary>
        public static readonly System.Guid s_Iscar;
        public static readonly System.Guid s_Dorriria;
        public static readonly System.Guid s_Command_Tool;
        public static readonly System.Guid s_Kennametal;
        public static readonly System.Guid s_Sandvik;
        public static readonly System.Guid s_Robbjack;
        public static readonly System.Guid s_Intersoll;
        public static readonly System.Guid s_MillStar;
        public static readonly System.Guid s_Dataflute;
        public static readonly System.Guid s_Niagara;
        public static readonly System.Guid s_Duramill;
        public static readonly System.Guid s_Dapra;
        public static readonly System.Guid s_Seco;
        public static readonly System.Guid s_Widia_Hanita;
        public static readonly System.Guid s_Walter_Valenite;
        public static readonly System.Guid s_Vortex;
        public static readonly System.Guid s_Greenleaf;
        public static readonly System.Guid s_Harvey;
        public static readonly System.Guid s_Onsrud;
        public static readonly System.Guid s_Sumitomo;
        public static readonly System.Guid s_Garant_Hoffman_Group;
        public static readonly System.Guid s_Holex_Hoffman_Group;
        public static readonly System.Guid s_Helical_Solutions;
        public static readonly System.Guid s_Mitsubishi;
        public static readonly System.Guid s_OSG;
        public static readonly System.Guid s_Emuge;
        public static readonly System.Guid s_MA_Ford;
        public static readonly System.Guid s_Everede;
        public static readonly System.Guid s_Garr;
        public static readonly System.Guid s_Harvey_Tool;
        public static readonly System.Guid s_Micro100;
        public static readonly System.Guid s_Redline;
        public static readonly System.Guid s_Fraisa;
        public static readonly System.Guid s_YG_1;
        public static readonly System.Guid s_Lyndex_Nikken;
        public static readonly System.Guid s_MariTool;
        public static readonly System.Guid s_HPI;
        public static readonly System.Guid s_US_Union_Tool;
        public static readonly System.Guid s_HeliCoil;
        public static readonly System.Guid s_IMCOCarbide;
        public static readonly System.Guid s_ValorHolemaking;
        public static readonly System.Guid s_VohaTosec;
        public static readonly System.Guid s_Hitachi;
        public static readonly System.Guid s_BenchmarkCarbide;
        public static readonly System.Guid s_Walter;
        public static readonly System.Guid s_PrecisionCuttingTools;
        public static readonly System.Guid s_Mikron;
        public static readonly System.Guid s_Tungaloy;
        public static readonly System.Guid s_Haas;
        public static readonly System.Guid s_KyoceraSGS;
    }
}
