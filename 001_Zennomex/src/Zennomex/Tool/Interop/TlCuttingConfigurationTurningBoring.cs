using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;


namespace Zennomex.Tool.Interop
{
/// <summary>
/// Represents a set of Turning/Boring Cutting Configuration.
/// </summary>
public unsafe class TlCuttingConfigurationTurningBoring : TlCuttingConfiguration
{
/// <summary>
/// Internal use only.
/// </summary>
public TlCuttingConfigurationTurningBoring(TlObjectProxy* pProxy)
    :base(pProxy)
{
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
    result = NativeModule.TlCuttingConfigurationTurningBoring_GetRoughDepthOfCut(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlCuttingConfigurationTurningBoring_SetRoughDepthOfCut(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance), value);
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
    result = NativeModule.TlCuttingConfigurationTurningBoring_GetRoughDepthOfCut(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance), getValueInMetric);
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
    NativeModule.TlCuttingConfigurationTurningBoring_SetRoughDepthOfCut(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance), value, valueIsMetric);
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
    result = NativeModule.TlCuttingConfigurationTurningBoring_GetFinishDepthOfCut(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlCuttingConfigurationTurningBoring_SetFinishDepthOfCut(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance), value);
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
    result = NativeModule.TlCuttingConfigurationTurningBoring_GetFinishDepthOfCut(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance), getValueInMetric);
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
    NativeModule.TlCuttingConfigurationTurningBoring_SetFinishDepthOfCut(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// Amount of overlap of adjacent passes on rough cycle.
/// </summary>

public double RoughOverlapAmount
{


get {

    double result;
    uint hr = 0;
    // Reads in the native default unit because no unit flag is given.
    result = NativeModule.TlCuttingConfigurationTurningBoring_GetRoughOverlapAmount(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlCuttingConfigurationTurningBoring_SetRoughOverlapAmount(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Amount of overlap of adjacent passes on rough cycle.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetRoughOverlapAmount(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned overlap is in metric when getValueInMetric is true.
    result = NativeModule.TlCuttingConfigurationTurningBoring_GetRoughOverlapAmount(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Amount of overlap of adjacent passes on rough cycle.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetRoughOverlapAmount(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlCuttingConfigurationTurningBoring_SetRoughOverlapAmount(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// Clearance distance in Z to retract on facing cycle.
/// </summary>

public double FacingRetractionAmount
{


get {

    double result;
    uint hr = 0;
    // This is a Z distance and is read in the native default unit.
    result = NativeModule.TlCuttingConfigurationTurningBoring_GetFacingRetractionAmount(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlCuttingConfigurationTurningBoring_SetFacingRetractionAmount(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Clearance distance in Z to retract on facing cycle.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetFacingRetractionAmount(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned Z clearance is in metric when getValueInMetric is true.
    result = NativeModule.TlCuttingConfigurationTurningBoring_GetFacingRetractionAmount(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Clearance distance in Z to retract on facing cycle.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetFacingRetractionAmount(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlCuttingConfigurationTurningBoring_SetFacingRetractionAmount(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// Overcut amount in X direction on facing cycle.
/// </summary>

public double FacingXOvercutAmount
{


get {

    double result;
    uint hr = 0;
    // This is an X overcut and is read in the native default unit.
    result = NativeModule.TlCuttingConfigurationTurningBoring_GetFacingXOvercutAmount(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlCuttingConfigurationTurningBoring_SetFacingXOvercutAmount(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Overcut amount in X direction on facing cycle.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetFacingXOvercutAmount(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned X overcut is in metric when getValueInMetric is true.
    result = NativeModule.TlCuttingConfigurationTurningBoring_GetFacingXOvercutAmount(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Overcut amount in X direction on facing cycle.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetFacingXOvercutAmount(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlCuttingConfigurationTurningBoring_SetFacingXOvercutAmount(
        NativeModule.AsCuttingConfigurationTurningBoring(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}

}
}
