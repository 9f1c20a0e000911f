/*
 * Declares empty value types that give native classes and tags a managed name without exposing any
 * of their contents, plus a byte-sized enum used as a raw pointer target. With no fields, each
 * struct takes one byte in .NET and its value carries no information. Only its type, and the
 * address when it is passed by pointer or reference, can carry meaning. Separate types can tell
 * tags and native objects apart at compile time in overloads and pointer signatures. Several types
 * are nested in outer structs, which makes same-named inner types distinct because each one is
 * qualified by its own outer type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeLayout
{
    // Native types, tag types and views the code passes by address or as empty tags.
    [NativeCppClass] public struct _Container_base0 { }
    /// <summary>
    /// An empty C# struct has size 1, not 0. So an array of four _Exact_args_t spans 4 bytes, and
    /// _Exact_args_t* + 1 advances one byte. None of these sizes describe the native object that
    /// such a pointer refers to.
    /// </summary>
    [NativeCppClass] public struct _Exact_args_t { }
    [NativeCppClass] public struct _Iterator_base0 { }
    /// <summary>
    /// With no fields, StructLayout has nothing to order; a C# struct is sequential by default
    /// anyway. NativeCppClass adds only a metadata mark.
    /// </summary>
    [NativeCppClass] public struct _Iterator_base12 { }
    [NativeCppClass] public struct _One_then_variadic_args_t { }
    [NativeCppClass] public struct _Ref_count_base { }
    [NativeCppClass] public struct _Zero_then_variadic_args_t { }
    /// <summary>
    /// A pointer such as aby* gives managed code nothing to read. Dereferencing it yields only the
    /// one placeholder byte, so the address is the only usable part.
    /// </summary>
    [NativeCppClass] public struct aby { }
    [NativeCppClass] public struct abz { }
    [NativeCppClass] public struct acc { }
    /// <summary>
    /// Every instance of an empty struct has the same content: new AckValue() and default(AckValue)
    /// cannot be told apart. Only the type itself carries meaning.
    /// </summary>
    [NativeCppClass] public struct AckValue { }
    [NativeCppClass] public struct acw { }
    [NativeCppClass] public struct AcxValue { }
    [NativeCppClass] public struct AcyValue { }
    [NativeCppClass] public struct adv { }
    [NativeCppClass] public struct adx { }
    [NativeCppClass] public struct aeg { }
    [NativeCppClass] public struct aei { }
    [NativeCppClass] public struct aeo { }
    [NativeCppClass] public struct aer { }
    [NativeCppClass] public struct aet { }
    [NativeCppClass] public struct afz { }
    [NativeCppClass] public struct agg { }
    [NativeCppClass] public struct agq { }
    [NativeCppClass] public struct ahg { }
    [NativeCppClass] public struct ahh { }
    [NativeCppClass] public struct ahi { }
    [NativeCppClass] public struct ahn { }
    [NativeCppClass] public struct ahp { }
    [NativeCppClass] public struct ajv { }
    [NativeCppClass] public struct akd { }
    [NativeCppClass] public struct akf { }
    [NativeCppClass] public struct ald { }
    [NativeCppClass] public struct alf { }
    [NativeCppClass] public struct alg { }
    [NativeCppClass] public struct alt { }
    [NativeCppClass] public struct alu { }
    [NativeCppClass] public struct alv { }
    [NativeCppClass] public struct alw { }
    [NativeCppClass] public struct alx { }
    [NativeCppClass] public struct aly { }
    [NativeCppClass] public struct ame { }
    [NativeCppClass] public struct amf { }
    [NativeCppClass] public struct amg { }
    [NativeCppClass] public struct amo { }
    [NativeCppClass] public struct ane { }
    [NativeCppClass] public struct anf { }
    [NativeCppClass] public struct anh { }
    [NativeCppClass] public struct ank { }
    [NativeCppClass] public struct anl { }
    [NativeCppClass] public struct apo { }
    [NativeCppClass] public struct aqh { }
    [NativeCppClass] public struct aqr { }
    [NativeCppClass] public struct aqs { }
    [NativeCppClass] public struct asd { }
    [NativeCppClass] public struct auj { }
    [NativeCppClass] public struct aut { }
    [NativeCppClass] public struct auw { }
    [NativeCppClass] public struct avf { }
    [NativeCppClass] public struct avh { }
    [NativeCppClass] public struct avu { }
    [NativeCppClass] public struct awj { }
    [NativeCppClass] public struct awt { }
    [NativeCppClass] public struct awv { }
    [NativeCppClass] public struct axb { }
    [NativeCppClass] public struct axg { }
    [NativeCppClass] public struct axh { }
    [NativeCppClass] public struct axo { }
    [NativeCppClass] public struct axq { }
    [NativeCppClass] public struct azg { }
    [NativeCppClass] public struct azh { }
    [NativeCppClass] public struct azo { }
    [NativeCppClass] public struct azp { }
    [NativeCppClass] public struct azq { }
    [NativeCppClass] public struct bai { }
    /// <summary>
    /// bin has no fields of its own. Nesting _Bxty inside it does not add to bin's size, which
    /// stays one byte, and the inner type is written as bin._Bxty.
    /// </summary>
    [NativeCppClass] public struct bin
    {
        [NativeCppClass] public struct _Bxty { }
    }
    [NativeCppClass] public struct bji { }
    [NativeCppClass] public struct bjl { }
    [NativeCppClass] public struct bjo { }
    [NativeCppClass] public struct bjp { }
    [NativeCppClass] public struct blz { }
    [NativeCppClass] public struct bma { }
    [NativeCppClass] public struct bmb { }
    /// <summary>The native byte type (one unsigned byte), named as a pointer target.</summary>
    public enum @byte : byte { }
    [NativeCppClass] public struct byu { }
    [NativeCppClass] public struct byv { }
    [NativeCppClass] public struct byw { }
    [NativeCppClass] public struct byx { }
    [NativeCppClass] public struct byy { }
    [NativeCppClass] public struct byz { }
    [NativeCppClass] public struct bza { }
    [NativeCppClass] public struct bzi { }
    [NativeCppClass] public struct bzm { }
    [NativeCppClass] public struct bzn { }
    [NativeCppClass] public struct cab { }
    [NativeCppClass] public struct cac { }
    [NativeCppClass] public struct cad { }
    [NativeCppClass] public struct cag { }
    [NativeCppClass] public struct cah { }
    [NativeCppClass] public struct cai { }
    [NativeCppClass] public struct cam { }
    [NativeCppClass] public struct can { }
    [NativeCppClass] public struct cao { }
    [NativeCppClass] public struct cau { }
    [NativeCppClass] public struct cax { }
    [NativeCppClass] public struct caz { }
    [NativeCppClass] public struct cba { }
    [NativeCppClass] public struct cbc { }
    [NativeCppClass] public struct cbd { }
    [NativeCppClass] public struct cbe { }
    [NativeCppClass] public struct cbh { }
    [NativeCppClass] public struct ccc { }
    [NativeCppClass] public struct ced { }
    [NativeCppClass] public struct cee { }
    [NativeCppClass] public struct cei { }
    [NativeCppClass] public struct cev { }
    [NativeCppClass] public struct cew { }
    [NativeCppClass] public struct cfb { }
    [NativeCppClass] public struct cfc { }
    [NativeCppClass] public struct cfd { }
    [NativeCppClass] public struct cfk { }
    [NativeCppClass] public struct cfn { }
    [NativeCppClass] public struct cfp { }
    [NativeCppClass] public struct cfr { }
    [NativeCppClass] public struct cgc { }
    [NativeCppClass] public struct cgh { }
    [NativeCppClass] public struct cgj { }
    [NativeCppClass] public struct cgk { }
    [NativeCppClass] public struct cgl { }
    [NativeCppClass] public struct cgm { }
    [NativeCppClass] public struct cgn { }
    [NativeCppClass] public struct cgq { }
    [NativeCppClass] public struct cgr { }
    [NativeCppClass] public struct cgs { }
    [NativeCppClass] public struct cgt { }
    [NativeCppClass] public struct cgy { }
    [NativeCppClass] public struct cha { }
    [NativeCppClass] public struct chc { }
    [NativeCppClass] public struct chd { }
    [NativeCppClass] public struct cmh { }
    [NativeCppClass] public struct cnx { }
    [NativeCppClass] public struct coz { }
    [NativeCppClass] public struct cpc { }
    [NativeCppClass] public struct cpd { }
    [NativeCppClass] public struct cpe { }
    [NativeCppClass] public struct cpf { }
    [NativeCppClass] public struct cpg { }
    [NativeCppClass] public struct cpj { }
    [NativeCppClass] public struct cpn { }
    [NativeCppClass] public struct cpo { }
    [NativeCppClass] public struct cpq { }
    [NativeCppClass] public struct cpu { }
    [NativeCppClass] public struct cpy { }
    [NativeCppClass] public struct cqf { }
    [NativeCppClass] public struct cqh { }
    [NativeCppClass] public struct cqi { }
    [NativeCppClass] public struct cqr { }
    [NativeCppClass] public struct cqs { }
    [NativeCppClass] public struct cqv { }
    [NativeCppClass] public struct cqy { }
    [NativeCppClass] public struct crd { }
    /// <summary>
    /// CreateTag and EditTag carry no data. As distinct types, they can make overloads with
    /// otherwise identical parameter lists resolve differently, and passing default(CreateTag) is
    /// enough to pick one.
    /// </summary>
    [NativeCppClass] public struct CreateTag { }
    [NativeCppClass] public struct crj { }
    [NativeCppClass] public struct crn { }
    [NativeCppClass] public struct cry { }
    [NativeCppClass] public struct csd { }
    [NativeCppClass] public struct cse { }
    [NativeCppClass] public struct csf { }
    [NativeCppClass] public struct csg { }
    [NativeCppClass] public struct csi { }
    [NativeCppClass] public struct csm { }
    [NativeCppClass] public struct cso { }
    [NativeCppClass] public struct csq { }
    [NativeCppClass] public struct csw { }
    [NativeCppClass] public struct csx { }
    [NativeCppClass] public struct csz { }
    [NativeCppClass] public struct cta { }
    [NativeCppClass] public struct ctd { }
    [NativeCppClass] public struct cti { }
    [NativeCppClass] public struct ctn { }
    [NativeCppClass] public struct cto { }
    [NativeCppClass] public struct cxu { }
    [NativeCppClass] public struct czn { }
    [NativeCppClass] public struct dbp { }
    [NativeCppClass] public struct dbr { }
    [NativeCppClass] public struct duw { }
    [NativeCppClass] public struct dux { }
    [NativeCppClass] public struct dvf { }
    [NativeCppClass] public struct dvg { }
    [NativeCppClass] public struct dvi { }
    [NativeCppClass] public struct dvy { }
    [NativeCppClass] public struct dwa { }
    [NativeCppClass] public struct dwh { }
    [NativeCppClass] public struct dxi { }
    [NativeCppClass] public struct dxj { }
    [NativeCppClass] public struct dxk { }
    [NativeCppClass] public struct dxl { }
    [NativeCppClass] public struct dxm { }
    [NativeCppClass] public struct dxn { }
    [NativeCppClass] public struct dxo { }
    [NativeCppClass] public struct dxp { }
    [NativeCppClass] public struct dxq { }
    [NativeCppClass] public struct dxr { }
    [NativeCppClass] public struct dxs { }
    [NativeCppClass] public struct dxt { }
    [NativeCppClass] public struct dxu { }
    [NativeCppClass] public struct dxv { }
    [NativeCppClass] public struct dxw { }
    [NativeCppClass] public struct dxx { }
    [NativeCppClass] public struct dxy { }
    [NativeCppClass] public struct dxz { }
    [NativeCppClass] public struct dya { }
    [NativeCppClass] public struct dyb { }
    [NativeCppClass] public struct dyc { }
    [NativeCppClass] public struct dyd { }
    [NativeCppClass] public struct dye { }
    [NativeCppClass] public struct dyf { }
    [NativeCppClass] public struct eam { }
    [NativeCppClass] public struct ecl { }
    [NativeCppClass] public struct ecn { }
    [NativeCppClass] public struct eda { }
    [NativeCppClass] public struct EditTag { }
    [NativeCppClass] public struct eek { }
    [NativeCppClass] public struct efb { }
    [NativeCppClass] public struct efg { }
    [NativeCppClass] public struct efx { }
    [NativeCppClass] public struct egh { }
    [NativeCppClass] public struct egm { }
    [NativeCppClass] public struct egr { }
    [NativeCppClass] public struct egw { }
    [NativeCppClass] public struct ehb { }
    [NativeCppClass] public struct ehg { }
    [NativeCppClass] public struct ehl { }
    [NativeCppClass] public struct ehx { }
    [NativeCppClass] public struct eic { }
    [NativeCppClass] public struct eih { }
    [NativeCppClass] public struct eim { }
    [NativeCppClass] public struct ejc { }
    [NativeCppClass] public struct ejh { }
    [NativeCppClass] public struct eji { }
    [NativeCppClass] public struct ejs { }
    [NativeCppClass] public struct ejt { }
    [NativeCppClass] public struct eju { }
    [NativeCppClass] public struct ejv { }
    [NativeCppClass] public struct ejy { }
    [NativeCppClass] public struct ejz { }
    [NativeCppClass] public struct ekb { }
    [NativeCppClass] public struct ekc { }
    [NativeCppClass] public struct ekd { }
    [NativeCppClass] public struct ekg { }
    [NativeCppClass] public struct ela { }
    [NativeCppClass] public struct elb { }
    /// <summary>
    /// EntryArray and EntryArray2 are both empty and have the same one-byte size. They are still
    /// different types, so a pointer to one needs an explicit cast to be used as the other.
    /// </summary>
    [NativeCppClass] public struct EntryArray { }
    [NativeCppClass] public struct EntryArray2 { }
    /// <summary>
    /// exception and exception_ptr have lower-case names and no members. Passed by pointer or by
    /// reference, they carry only an address.
    /// </summary>
    [NativeCppClass] public struct exception { }
    [NativeCppClass] public struct exception_ptr { }
    /// <summary>
    /// filesystem has no fields and only holds the nested path type, written as filesystem.path.
    /// The nesting adds nothing to filesystem's one-byte size.
    /// </summary>
    [NativeCppClass] public struct filesystem
    {
        [NativeCppClass] public struct path { }
    }
    [NativeCppClass] public struct GenericCarrierC { }
    /// <summary>
    /// ix, iy, iz, ja, jb, jc, jy and kk each declare their own __l2._Guard_type, which gives eight
    /// distinct types. ix.__l2._Guard_type cannot be passed where iy.__l2._Guard_type is expected,
    /// even though both are empty.
    /// </summary>
    [NativeCppClass] public struct ix
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct iy
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct iz
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct ja
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct jb
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct jc
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct jy
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct kk
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    /// <summary>
    /// ks, kw, kx and ky each nest a level named __l3 rather than __l2, and each __l3 holds a
    /// differently named empty type, reached as ks.__l3.cgv, kw.__l3.cat, kx.__l3.cpw and
    /// ky.__l3.css.
    /// </summary>
    [NativeCppClass] public struct ks
    {
        [NativeCppClass] public struct __l3
        {
            [NativeCppClass] public struct cgv { }
        }
    }
    [NativeCppClass] public struct kw
    {
        [NativeCppClass] public struct __l3
        {
            [NativeCppClass] public struct cat { }
        }
    }
    [NativeCppClass] public struct kx
    {
        [NativeCppClass] public struct __l3
        {
            [NativeCppClass] public struct cpw { }
        }
    }
    [NativeCppClass] public struct ky
    {
        [NativeCppClass] public struct __l3
        {
            [NativeCppClass] public struct css { }
        }
    }
    /// <summary>
    /// The three engine storage types here, and SaveAsGeometryEngineStorage and
    /// ToolLibraryLoaderStorageBase below, are empty too. A C# value of any of them is only the
    /// one-byte placeholder, so storage with real contents can only be reached through a pointer.
    /// </summary>
    [NativeCppClass] public struct MillHolderDesignerEngineStorage { }
    [NativeCppClass] public struct MillToolAssemblyDesignerEngineStorage { }
    [NativeCppClass] public struct MillToolDesignerEngineStorage { }
    [NativeCppClass] public struct ms { }
    [NativeCppClass] public struct NativeDataBlock { }
    [NativeCppClass] public struct NativeStringBuffer { }
    /// <summary>
    /// NoArgTag and NoArgTagB are empty and distinct. Each can select its own overload while
    /// passing no data.
    /// </summary>
    [NativeCppClass] public struct NoArgTag { }
    [NativeCppClass] public struct NoArgTagB { }
    /// <summary>
    /// PointerAllocator and PointerAllocator2 hold no state. Any two instances of either are equal
    /// in content, and copying one copies a single unused byte.
    /// </summary>
    [NativeCppClass] public struct PointerAllocator { }
    [NativeCppClass] public struct PointerAllocator2 { }
    [NativeCppClass] public struct SaveAsGeometryEngineStorage { }
    [NativeCppClass] public struct ToolLibraryLoaderStorageBase { }
    /// <summary>
    /// vl, wa and zr, like the other types in this file, are one-byte structs with no fields or
    /// methods.
    /// </summary>
    [NativeCppClass] public struct vl { }
    [NativeCppClass] public struct wa { }
    [NativeCppClass] public struct zr { }
}
