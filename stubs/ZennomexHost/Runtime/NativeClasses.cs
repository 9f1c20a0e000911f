// Stands in for the host's native C++ classes that the code names by short names only (opaque
// objects passed by address, and the placement-new tags nested in them).
using System.Runtime.CompilerServices;

[NativeCppClass] public struct aa
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct abd { }
[NativeCppClass] public struct abf { }
[NativeCppClass] public struct ac
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct ad
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct aeg { }
[NativeCppClass] public struct ah
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct al
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct ama { }
[NativeCppClass] public struct amb { }
[NativeCppClass] public struct ane { }
[NativeCppClass] public struct anf { }
[NativeCppClass] public struct ap
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct aq
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct auw { }
[NativeCppClass] public struct aw
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct bb
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct bd
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct bg
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct bi
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct bj
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct bk
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct bl
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct bm
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct bn
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct bo
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct bp
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct bu
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct bv
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct bx
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct cb
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct cc
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct cfj { }
[NativeCppClass] public struct cg
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct cgb { }
[NativeCppClass] public struct cgg { }
[NativeCppClass] public struct ch
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct cjy { }
[NativeCppClass] public struct ck
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct cke { }
[NativeCppClass] public struct ckf { }
[NativeCppClass] public struct ckg { }
[NativeCppClass] public struct ckk { }
[NativeCppClass] public struct ckl { }
[NativeCppClass] public struct cko { }
[NativeCppClass] public struct cku { }
[NativeCppClass] public struct clc { }
[NativeCppClass] public struct cle { }
[NativeCppClass] public struct clf { }
[NativeCppClass] public struct clg { }
[NativeCppClass] public struct clh { }
[NativeCppClass] public struct cli { }
[NativeCppClass] public struct clj { }
[NativeCppClass] public struct clk { }
[NativeCppClass] public struct clz { }
[NativeCppClass] public struct cm
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct cmh { }
[NativeCppClass] public struct cmk { }
[NativeCppClass] public struct cml { }
[NativeCppClass] public struct cmm { }
[NativeCppClass] public struct cmq { }
[NativeCppClass] public struct cmv { }
[NativeCppClass] public struct cmw { }
[NativeCppClass] public struct cmy { }
[NativeCppClass] public struct cnd { }
[NativeCppClass] public struct cog { }
[NativeCppClass] public struct cr
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct csc { }
[NativeCppClass] public struct ct
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct cy
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct cz
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct da
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct dd
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct dg
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct di
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct dl
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct ds
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct dt
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct du
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct dy
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct dz
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct ea
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct ei
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct ek
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct ep
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct eq
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct er
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct et
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct ev
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct ez
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct fb
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct fc
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct fd
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct fg
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct fi
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct fl
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct fq
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct fr
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct fs
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct fu
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct fv
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct fw
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct gc
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct gd
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct gk
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct gp
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct gr
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct gx
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct gz
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct k
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct o
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct q
{
    [NativeCppClass] public struct __clr_placement_new_t { }
}
[NativeCppClass] public struct yy { }
