using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;


namespace Zennomex.Tool.Interop
{
/// <summary>
/// Represents a Grooving Insert.
/// </summary>
public unsafe class TlInsertGrooving : TlInsert
{
/// <summary>
/// Internal use only.
/// </summary>
public TlInsertGrooving(TlObjectProxy* pProxy)
    :base(pProxy)
{
}


/// <summary>
/// Value specifying the maximum cut length of the Grooving insert.
/// </summary>

public double CutLength
{


get {

    double result;
    uint hr = 0;
    // Reads in the native default unit because no unit flag is given.
    result = NativeModule.TlInsertGrooving_GetCutLength(
        NativeModule.AsInsertGrooving(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlInsertGrooving_SetCutLength(
        NativeModule.AsInsertGrooving(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Value specifying the maximum cut length of the Grooving insert.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetCutLength(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned length is in metric when getValueInMetric is true.
    result = NativeModule.TlInsertGrooving_GetCutLength(
        NativeModule.AsInsertGrooving(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Value specifying the maximum cut length of the Grooving insert.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetCutLength(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlInsertGrooving_SetCutLength(
        NativeModule.AsInsertGrooving(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// Value specifying the width of the shank of the tool.
/// </summary>

public double ShankWidth
{


get {

    double result;
    uint hr = 0;
    // Reads in the native default unit because no unit flag is given.
    result = NativeModule.TlInsertGrooving_GetShankWidth(
        NativeModule.AsInsertGrooving(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlInsertGrooving_SetShankWidth(
        NativeModule.AsInsertGrooving(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Value specifying the width of the shank of the tool.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetShankWidth(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned width is in metric when getValueInMetric is true.
    result = NativeModule.TlInsertGrooving_GetShankWidth(
        NativeModule.AsInsertGrooving(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Value specifying the width of the shank of the tool.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetShankWidth(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlInsertGrooving_SetShankWidth(
        NativeModule.AsInsertGrooving(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// Value specifying the endpoint X value for when the tool actually cuts on the lathe
/// face.
/// </summary>

public double EndLength
{


get {

    double result;
    uint hr = 0;
    // This is an X position, read in the native default unit.
    result = NativeModule.TlInsertGrooving_GetEndLength(
        NativeModule.AsInsertGrooving(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlInsertGrooving_SetEndLength(
        NativeModule.AsInsertGrooving(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Value specifying the endpoint X value for when the tool actually cuts on the lathe
/// face.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetEndLength(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned X value is in metric when getValueInMetric is true.
    result = NativeModule.TlInsertGrooving_GetEndLength(
        NativeModule.AsInsertGrooving(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Value specifying the endpoint X value for when the tool actually cuts on the lathe
/// face.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetEndLength(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlInsertGrooving_SetEndLength(
        NativeModule.AsInsertGrooving(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// Value specifying the distance from the face of the insert reference point where
/// the tooling clears stock initially.
/// </summary>

public double NotchPointLocation
{


get {

    double result;
    uint hr = 0;
    // Reads in the native default unit because no unit flag is given.
    result = NativeModule.TlInsertGrooving_GetNotchPointLocation(
        NativeModule.AsInsertGrooving(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlInsertGrooving_SetNotchPointLocation(
        NativeModule.AsInsertGrooving(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Value specifying the distance from the face of the insert reference point where
/// the tooling clears stock initially.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetNotchPointLocation(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned distance is in metric when getValueInMetric is true.
    result = NativeModule.TlInsertGrooving_GetNotchPointLocation(
        NativeModule.AsInsertGrooving(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Value specifying the distance from the face of the insert reference point where
/// the tooling clears stock initially.
/// </summary>
///<param name="value">
/// A double value to be set.
/// </param>
///<param name="valueIsMetric">
/// A Boolean value to set a metric value when TRUE.
/// </param>

public void SetNotchPointLocation(
    double value,
    [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
{

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlInsertGrooving_SetNotchPointLocation(
        NativeModule.AsInsertGrooving(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// The end angle of the tool (in degrees).
/// 
/// This is used to indicate which side of the tool is the &quot;turn around&quot; side
/// with regard to looking at a Milltrac simulation.
/// </summary>

public double EndAngle
{


get {

    double result;
    uint hr = 0;
    // The angle is in degrees, so it has no metric form; it is read through a pointer and the
    // property has no setter.
    result = *NativeModule.TlInsertGrooving_GetEndAngle(
        NativeModule.AsInsertGrooving(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}


}






/// <summary>
/// Amount of stock to remove from each pass for rough cuts.
/// </summary>

public double RoughDepthOfCut
{


get {

    double result;
    uint hr = 0;
    // This is the insert's own depth value, stored apart from the one on
    // TlCuttingConfigurationGrooving, and it is read in the native default unit.
    result = NativeModule.TlInsertGrooving_GetRoughDepthOfCut(
        NativeModule.AsInsertGrooving(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlInsertGrooving_SetRoughDepthOfCut(
        NativeModule.AsInsertGrooving(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Amount of stock to remove from each pass for rough cuts.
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
    result = NativeModule.TlInsertGrooving_GetRoughDepthOfCut(
        NativeModule.AsInsertGrooving(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Amount of stock to remove from each pass for rough cuts.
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
    NativeModule.TlInsertGrooving_SetRoughDepthOfCut(
        NativeModule.AsInsertGrooving(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// Amount of stock to remove from each pass for finish cuts.
/// </summary>

public double FinishDepthOfCut
{


get {

    double result;
    uint hr = 0;
    // Reads in the native default unit because no unit flag is given.
    result = NativeModule.TlInsertGrooving_GetFinishDepthOfCut(
        NativeModule.AsInsertGrooving(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlInsertGrooving_SetFinishDepthOfCut(
        NativeModule.AsInsertGrooving(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// Amount of stock to remove from each pass for finish cuts.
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
    result = NativeModule.TlInsertGrooving_GetFinishDepthOfCut(
        NativeModule.AsInsertGrooving(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// Amount of stock to remove from each pass for finish cuts.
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
    NativeModule.TlInsertGrooving_SetFinishDepthOfCut(
        NativeModule.AsInsertGrooving(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// A distance specifying how far the tool will back off after rapid moving down
/// close to finish.
/// </summary>

public double StockClearance
{


get {

    double result;
    uint hr = 0;
    // On the insert this clearance is a back-off distance, which is not the chuck-face clearance
    // of the grooving configuration; read in the native default unit.
    result = NativeModule.TlInsertGrooving_GetStockClearance(
        NativeModule.AsInsertGrooving(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}
set {
    uint hr = 0;
    NativeModule.TlInsertGrooving_SetStockClearance(
        NativeModule.AsInsertGrooving(m_pNativeInstance), value);
    GC.KeepAlive(this);
}

}




/// <summary>
/// A distance specifying how far the tool will back off after rapid moving down
/// close to finish.
/// </summary>
///<param name="getValueInMetric">
/// A Boolean value that gets a value in Metric when TRUE.
/// </param>

public double GetStockClearance(
    [MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
{


    double result;
    uint hr = 0;
    // The returned distance is in metric when getValueInMetric is true.
    result = NativeModule.TlInsertGrooving_GetStockClearance(
        NativeModule.AsInsertGrooving(m_pNativeInstance), getValueInMetric);
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;

}



/// <summary>
/// A distance specifying how far the tool will back off after rapid moving down
/// close to finish.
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

    uint hr = 0;
    // valueIsMetric says which unit value is in before it is stored.
    NativeModule.TlInsertGrooving_SetStockClearance(
        NativeModule.AsInsertGrooving(m_pNativeInstance), value, valueIsMetric);
    GC.KeepAlive(this);

}






/// <summary>
/// Value specifying the percentage the tool will back off after rapid moving down
/// close to finish.
/// </summary>

public double BackoffPercent
{


get {

    double result;
    uint hr = 0;
    // A percentage has no unit form; it is read through a native pointer and the property has no
    // setter.
    result = *NativeModule.TlInsertGrooving_GetBackoffPercent(
        NativeModule.AsInsertGrooving(m_pNativeInstance));
    GC.KeepAlive(this); // need to keep 'this' alive until the end of this function!
    return result;
}


}

}
}
