using System;
using System.Diagnostics.CodeAnalysis;


namespace Zennomex.Tool.Interop
{
/// <summary>
/// Represents a set of drilling Cutting Configuration parameters.
/// </summary>
public unsafe class TlHolemakingOpParams : TlOpParams
{
/// <summary>
/// Internal use only.
/// </summary>
public TlHolemakingOpParams(TlObjectProxy* pProxy)
    :base(pProxy)
{
}


/// <summary>
/// ZALNEVEX defined value specifying the Drilling cycle associated with these requirements.
/// </summary>

public int CannedCycleType
{


get {

    int result;
    uint hr = 0;
    // The value is an int code for a drilling cycle and is not mapped to an enum, so callers must
    // know what the codes mean.
    result = *NativeModule.TlHolemakingOpParams_GetCannedCycleType(
        NativeModule.AsHolemakingOpParams(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}


}






/// <summary>
/// The milling/drilling peck depth setting for peck drilling.
/// </summary>

public double Peck1
{


get {

    double result;
    uint hr = 0;
    // All holemaking values are read through native pointers with no unit overloads and have no
    // setters.
    result = *NativeModule.TlHolemakingOpParams_GetPeck1(
        NativeModule.AsHolemakingOpParams(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}


}






/// <summary>
/// The variable peck depth setting for milling/drilling.
/// </summary>

public double Peck2
{


get {

    double result;
    uint hr = 0;
    result = *NativeModule.TlHolemakingOpParams_GetPeck2(
        NativeModule.AsHolemakingOpParams(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}


}






/// <summary>
/// Peck retract setting. Amount beyond peckflag to rapid clear before plunging peck.
/// </summary>

public double PeckClear
{


get {

    double result;
    uint hr = 0;
    result = *NativeModule.TlHolemakingOpParams_GetPeckClear(
        NativeModule.AsHolemakingOpParams(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}


}






/// <summary>
/// Drilling retract amount between pecks to break chips.
/// </summary>

public double ChipBreak
{


get {

    double result;
    uint hr = 0;
    result = *NativeModule.TlHolemakingOpParams_GetChipBreak(
        NativeModule.AsHolemakingOpParams(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}


}






/// <summary>
/// Drilling dwell duration in seconds required for tooling to perform its function.
/// </summary>

public double Dwell
{


get {

    double result;
    uint hr = 0;
    // Dwell is a time in seconds, so it has no length unit.
    result = *NativeModule.TlHolemakingOpParams_GetDwell(
        NativeModule.AsHolemakingOpParams(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}


}

}
}
