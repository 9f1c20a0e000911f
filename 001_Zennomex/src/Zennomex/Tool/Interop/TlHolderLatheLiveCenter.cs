using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;


namespace Zennomex.Tool.Interop
{
/// <summary>
/// Represents a Live Center Holder.
/// </summary>
public unsafe class TlHolderLatheLiveCenter : TlHolderLathe
{
/// <summary>
/// Internal use only.
/// </summary>
public TlHolderLatheLiveCenter(TlObjectProxy* pProxy)
    :base(pProxy)
{
}

/// <summary>
/// Value specifying the style of the pointed end of the live center, if the style is a pointed style.
/// </summary>

public TlLiveCenterPointStyle PointStyle
{


get {

    TlLiveCenterPointStyle result;
    uint hr = 0;
    // The native getter returns a pointer to the enum. It is read as an int, cast to the native
    // enum type and then mapped to the managed enum, so the two enums do not have to share values.
    result = NativeModule.ToManagedLiveCenterPointStyle(
        (global::TlLiveCenterPointStyle)(*(int*)NativeModule.TlHolderLatheLiveCenter_GetPointStyle(
            NativeModule.AsHolderLatheLiveCenter(m_pNativeInstance))));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!

    return result;
}


}






/// <summary>
/// Specifies the compression length of the live center.
/// After this length of insertion into the center hole, the workpiece is in the same
/// plane as the face of the tailstock.
/// </summary>

public double CompressionLength
{


get {

    double result;
    uint hr = 0;
    // Reads in the native default unit because no unit flag is given.
    result = NativeModule.TlHolderLatheLiveCenter_GetCompressionLength(
        NativeModule.AsHolderLatheLiveCenter(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlHolderLatheLiveCenter_SetCompressionLength(
        NativeModule.AsHolderLatheLiveCenter(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Specifies the compression length of the live center.
/// After this length of insertion into the center hole, the workpiece is in the same
/// plane as the face of the tailstock.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetCompressionLength(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned length is in metric when getValueInMetric is true.
    result = NativeModule.TlHolderLatheLiveCenter_GetCompressionLength(
        NativeModule.AsHolderLatheLiveCenter(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Specifies the compression length of the live center.
/// After this length of insertion into the center hole, the workpiece is in the same
/// plane as the face of the tailstock.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetCompressionLength(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlHolderLatheLiveCenter_SetCompressionLength(
        NativeModule.AsHolderLatheLiveCenter(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// Value specifying the maximum weight of workpiece that can be used with the center.
/// </summary>

public double MaxWorkpieceWeight
{


get {

    double result;
    uint hr = 0;
    // The value is read through a pointer with no unit flag, so its unit is whatever the native
    // side stores; the property has no setter.
    result = *NativeModule.TlHolderLatheLiveCenter_GetMaxWorkpieceWeight(
        NativeModule.AsHolderLatheLiveCenter(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}


}






/// <summary>
/// Value specifying the maximum rate at which the center can be used (measured in RPM).
/// </summary>

public int MaxRPM
{


get {

    int result;
    uint hr = 0;
    // The native getter returns a pointer to the value, so it is dereferenced here; the property
    // has no setter.
    result = *NativeModule.TlHolderLatheLiveCenter_GetMaxRPM(
        NativeModule.AsHolderLatheLiveCenter(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}


}






/// <summary>
/// Value specifying the style of taper on the live center.
/// </summary>

public TlLiveCenterTaperStyle TaperStyle
{


get {

    TlLiveCenterTaperStyle result;
    uint hr = 0;
    // Read as an int through the pointer, cast to the native enum type and mapped to the managed
    // enum, as for PointStyle.
    result = NativeModule.ToManagedLiveCenterTaperStyle(
        (global::TlLiveCenterTaperStyle)(*(int*)NativeModule.TlHolderLatheLiveCenter_GetTaperStyle(
            NativeModule.AsHolderLatheLiveCenter(m_pNativeInstance))));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!

    return result;
}


}






/// <summary>
/// Value specifying the distance across improperly angled tapers on live centers.
/// </summary>

public double TaperSize
{


get {

    double result;
    uint hr = 0;
    // The value is read through a pointer with no unit overload, so it comes in the unit the
    // native side stores.
    result = *NativeModule.TlHolderLatheLiveCenter_GetTaperSize(
        NativeModule.AsHolderLatheLiveCenter(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}


}

}
}
