using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;


namespace Zennomex.Tool.Interop
{
/// <summary>
/// Represents a set of Threading Cutting Configuration.
/// </summary>
public unsafe class TlCuttingConfigurationThreading : TlCuttingConfiguration
{
/// <summary>
/// Internal use only.
/// </summary>
public TlCuttingConfigurationThreading(TlObjectProxy* pProxy)
    :base(pProxy)
{
}


/// <summary>
/// Value specifying the DOC for the first cut.
/// </summary>

public double FirstDepthOfCut
{


// Reads in the native default unit because no unit flag is given; GetFirstDepthOfCut(bool) picks
// the unit.
get {

    double result;
    uint hr = 0;
    result = NativeModule.TlCuttingConfigurationThreading_GetFirstDepthOfCut(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
// Writes in the native default unit because no unit flag is given.
set {
    uint hr = 0;
    NativeModule.TlCuttingConfigurationThreading_SetFirstDepthOfCut(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Value specifying the DOC for the first cut.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetFirstDepthOfCut(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned depth is in metric when getValueInMetric is true.
    result = NativeModule.TlCuttingConfigurationThreading_GetFirstDepthOfCut(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Value specifying the DOC for the first cut.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetFirstDepthOfCut(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlCuttingConfigurationThreading_SetFirstDepthOfCut(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// Value specifying the smallest DOC to do before either just resting
/// or spring cutting until the thread is finished. This is specified in radius.
/// </summary>

public double LastDepthOfCut
{


// The depth is a radius value, not a diameter value, and it is read in the native default unit.
get {

    double result;
    uint hr = 0;
    result = NativeModule.TlCuttingConfigurationThreading_GetLastDepthOfCut(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
// The value is taken as a radius; passing a diameter would double the depth that is meant.
set {
    uint hr = 0;
    NativeModule.TlCuttingConfigurationThreading_SetLastDepthOfCut(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Value specifying the smallest DOC to do before either just resting
/// or spring cutting until the thread is finished. This is specified in radius.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetLastDepthOfCut(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned radius depth is in metric when getValueInMetric is true.
    result = NativeModule.TlCuttingConfigurationThreading_GetLastDepthOfCut(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Value specifying the smallest DOC to do before either just resting
/// or spring cutting until the thread is finished. This is specified in radius.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetLastDepthOfCut(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit the radius value is in.
    NativeModule.TlCuttingConfigurationThreading_SetLastDepthOfCut(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// Value specifying the amount of stock to leave for the finish pass(es).
/// </summary>

public double FinishPassAllowance
{


get {

    double result;
    uint hr = 0;
    // Reads in the native default unit because no unit flag is given.
    result = NativeModule.TlCuttingConfigurationThreading_GetFinishPassAllowance(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlCuttingConfigurationThreading_SetFinishPassAllowance(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Value specifying the amount of stock to leave for the finish pass(es).
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetFinishPassAllowance(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned allowance is in metric when getValueInMetric is true.
    result = NativeModule.TlCuttingConfigurationThreading_GetFinishPassAllowance(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Value specifying the amount of stock to leave for the finish pass(es).
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetFinishPassAllowance(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlCuttingConfigurationThreading_SetFinishPassAllowance(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// A distance specifying how far the tool should retract from the workpiece
/// after each pass.
/// </summary>

public double PullOff
{


get {

    double result;
    uint hr = 0;
    // Reads in the native default unit because no unit flag is given.
    result = NativeModule.TlCuttingConfigurationThreading_GetPullOff(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlCuttingConfigurationThreading_SetPullOff(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// A distance specifying how far the tool should retract from the workpiece
/// after each pass.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetPullOff(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned distance is in metric when getValueInMetric is true.
    result = NativeModule.TlCuttingConfigurationThreading_GetPullOff(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// A distance specifying how far the tool should retract from the workpiece
/// after each pass.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetPullOff(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlCuttingConfigurationThreading_SetPullOff(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// Value specifying the number of spring cuts.
/// </summary>

public short NumSpringCuts
{


get {

    short result;
    uint hr = 0;
    // The native getter returns a pointer, so it is dereferenced here; the count is a count, so it
    // has no unit form and no setter.
    result = *NativeModule.TlCuttingConfigurationThreading_GetNumSpringCuts(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}


}






/// <summary>
/// Value specifying the minimum pitch this holder can cut. If this value is 0.0, the holder
/// can cut with any pitch down to the VBitInsert's MinPitch.
/// </summary>

public double MinThreadPitch
{


// A result of 0.0 means the holder adds no lower limit and the insert's MinPitch applies.
get {

    double result;
    uint hr = 0;
    result = NativeModule.TlCuttingConfigurationThreading_GetMinThreadPitch(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
// Setting 0.0 removes the holder's lower limit rather than allowing a pitch of zero.
set {
    uint hr = 0;
    NativeModule.TlCuttingConfigurationThreading_SetMinThreadPitch(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Value specifying the minimum pitch this holder can cut. If this value is 0.0, the holder
/// can cut with any pitch down to the VBitInsert's MinPitch.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetMinThreadPitch(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned pitch is in metric when getValueInMetric is true; 0.0 still means no holder
    // limit.
    result = NativeModule.TlCuttingConfigurationThreading_GetMinThreadPitch(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Value specifying the minimum pitch this holder can cut. If this value is 0.0, the holder
/// can cut with any pitch down to the VBitInsert's MinPitch.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetMinThreadPitch(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlCuttingConfigurationThreading_SetMinThreadPitch(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// Value specifying the maximum pitch this holder can cut. If this value is 0.0, the holder
/// can cut with any pitch up to the VBitInsert's MaxPitch.
/// </summary>

public double MaxThreadPitch
{


// A result of 0.0 means the holder adds no upper limit and the insert's MaxPitch applies.
get {

    double result;
    uint hr = 0;
    result = NativeModule.TlCuttingConfigurationThreading_GetMaxThreadPitch(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
// Setting 0.0 removes the holder's upper limit rather than capping the pitch at zero.
set {
    uint hr = 0;
    NativeModule.TlCuttingConfigurationThreading_SetMaxThreadPitch(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Value specifying the maximum pitch this holder can cut. If this value is 0.0, the holder
/// can cut with any pitch up to the VBitInsert's MaxPitch.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetMaxThreadPitch(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned pitch is in metric when getValueInMetric is true; 0.0 still means no holder
    // limit.
    result = NativeModule.TlCuttingConfigurationThreading_GetMaxThreadPitch(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Value specifying the maximum pitch this holder can cut. If this value is 0.0, the holder
/// can cut with any pitch up to the VBitInsert's MaxPitch.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetMaxThreadPitch(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlCuttingConfigurationThreading_SetMaxThreadPitch(
        NativeModule.AsCuttingConfigurationThreading(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}

}
}
