using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;


namespace Zennomex.Tool.Interop
{
/// <summary>
/// Represents a set of Grooving Cutting Configuration.
/// </summary>
public unsafe class TlCuttingConfigurationGrooving : TlCuttingConfiguration
{
/// <summary>
/// Internal use only.
/// </summary>
public TlCuttingConfigurationGrooving(TlObjectProxy* pProxy)
    :base(pProxy)
{
}


/// <summary>
/// Value indicating the distance from the face of the chuck to which
/// the tool can safely move.
/// </summary>

public double StockClearance
{


// Reads the value through the overload that takes no unit flag, so the result is in whatever unit
// the native side defaults to; use GetStockClearance(bool) when the unit matters.
get {

    double result;
    uint hr = 0;
    result = NativeModule.TlCuttingConfigurationGrooving_GetStockClearance(
        NativeModule.AsCuttingConfigurationGrooving(m_pNativeInstance));
    // The native pointer is only valid while this wrapper is alive, so the call must finish before
    // the object can be collected.
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
// The value is passed without a unit flag and the native side reads it in its default unit; call
// SetStockClearance(value, valueIsMetric) to set the unit explicitly.
set {
    uint hr = 0;
    NativeModule.TlCuttingConfigurationGrooving_SetStockClearance(
        NativeModule.AsCuttingConfigurationGrooving(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Value indicating the distance from the face of the chuck to which
/// the tool can safely move.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetStockClearance(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    // The flag picks the unit of the returned value, so the same stored clearance gives different
    // numbers for true and false.
    double result;
    uint hr = 0;
    result = NativeModule.TlCuttingConfigurationGrooving_GetStockClearance(
        NativeModule.AsCuttingConfigurationGrooving(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Value indicating the distance from the face of the chuck to which
/// the tool can safely move.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetStockClearance(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    // The value is taken as metric when valueIsMetric is true and as the other unit otherwise, so
    // passing the wrong flag stores a different distance.
    uint hr = 0;
    NativeModule.TlCuttingConfigurationGrooving_SetStockClearance(
        NativeModule.AsCuttingConfigurationGrooving(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// Value specifying the percentage the tool will back off after rapid
/// moving down close to finish.
/// </summary>

public double BackoffPercent
{


// The native getter returns a pointer to the value, so it is dereferenced here and no unit form
// exists; the property has no setter.
get {

    double result;
    uint hr = 0;
    result = *NativeModule.TlCuttingConfigurationGrooving_GetBackoffPercent(
        NativeModule.AsCuttingConfigurationGrooving(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}


}






/// <summary>
/// Value specifying the amount of stock to remove from each pass for rough cuts.
/// </summary>

public double RoughDepthOfCut
{


// Reads in the native default unit because no unit flag is given.
get {

    double result;
    uint hr = 0;
    result = NativeModule.TlCuttingConfigurationGrooving_GetRoughDepthOfCut(
        NativeModule.AsCuttingConfigurationGrooving(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
// Writes in the native default unit because no unit flag is given.
set {
    uint hr = 0;
    NativeModule.TlCuttingConfigurationGrooving_SetRoughDepthOfCut(
        NativeModule.AsCuttingConfigurationGrooving(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Value specifying the amount of stock to remove from each pass for rough cuts.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetRoughDepthOfCut(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned depth is in metric when getValueInMetric is true.
    result = NativeModule.TlCuttingConfigurationGrooving_GetRoughDepthOfCut(
        NativeModule.AsCuttingConfigurationGrooving(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Value specifying the amount of stock to remove from each pass for rough cuts.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetRoughDepthOfCut(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlCuttingConfigurationGrooving_SetRoughDepthOfCut(
        NativeModule.AsCuttingConfigurationGrooving(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// Value specifying the amount of stock to remove from each pass for finish cuts.
/// </summary>

public double FinishDepthOfCut
{


get {

    double result;
    uint hr = 0;
    // Reads in the native default unit because no unit flag is given.
    result = NativeModule.TlCuttingConfigurationGrooving_GetFinishDepthOfCut(
        NativeModule.AsCuttingConfigurationGrooving(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlCuttingConfigurationGrooving_SetFinishDepthOfCut(
        NativeModule.AsCuttingConfigurationGrooving(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Value specifying the amount of stock to remove from each pass for finish cuts.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetFinishDepthOfCut(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned depth is in metric when getValueInMetric is true.
    result = NativeModule.TlCuttingConfigurationGrooving_GetFinishDepthOfCut(
        NativeModule.AsCuttingConfigurationGrooving(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Value specifying the amount of stock to remove from each pass for finish cuts.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetFinishDepthOfCut(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlCuttingConfigurationGrooving_SetFinishDepthOfCut(
        NativeModule.AsCuttingConfigurationGrooving(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}

}
}
