namespace Zennomex.Tool.Interop
{
  using System;

  /// <summary>
  /// The <see cref="TlInsertLatheDrill"/> derived class is the C# equivalent of
  /// of the C++ equivalent _OCX::TlInsertLatheDrill native class,
  /// which inherits from its _OCX::TlInsert(<see cref="TlInsert">TlInsert</see>) class.
  /// </summary>
  /// <remarks>
  ///   Encapsulates a Lathe Drill insert object.
  /// </remarks>
  /// <doc-id>75fba841-c7b3-4ce7-8ab8-04652717e5e1.htm</doc-id>
  public class TlInsertLatheDrill : TlInsert
  {
    /// <summary>
    /// Create an instance of the <see cref="TlInsertLatheDrill"/> class from an existing
    /// unmanaged pointer to the native proxy class.  Internal use only.
    /// </summary>
    /// <param name="pProxy">Pointer to the native proxy instance</param>
    public unsafe TlInsertLatheDrill(TlObjectProxy* pProxy) : base(pProxy)
    {
    }

    /// <summary>
    /// Gets drill type.
    /// </summary>
    public unsafe int DrillType
    {
      // Read-only: the native side exposes this value only through a getter that returns a
      // pointer, so there is no setter here.
      get
      {
        uint ret_val_nativeTypeDetect_1 = 0;
        // The native getter returns a pointer to the value. The pointer is dereferenced at once so
        // the int is copied out before anything else runs.
        int tmp1 = *Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_DrillType(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        // Keeps this wrapper reachable until the native call has returned. Without it, this object
        // could become unreachable as soon as m_pNativeInstance is read, and be collected while
        // the native code is still using that instance. Every member below ends the same way for
        // the same reason, and the call must stay after the native call.
        GC.KeepAlive(this);
        return tmp1;
      }
    }

    /// <summary>
    /// Gets or sets the drill diameter.
    /// </summary>
    public unsafe double Diameter
    {
      get
      {
        double tmp2;
        uint ret_val_nativeTypeDetect_2 = 0;
        // The property reads the length in whatever units the native object stores it. Use
        // GetDiameter to choose metric or inch explicitly.
        tmp2 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_Diameter(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp2;
      }
      set
      {
        uint ret_val_nativeTypeDetect_3 = 0;
        // Writes the value in the stored units with no conversion. A caller that holds a value in
        // a known unit should use SetDiameter instead, or the value may be read in the wrong unit
        // system.
        Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_set_Diameter(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the drill diameter specifying whether the diameter should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetDiameter(bool getValueInMetric)
    {
      double tmp3;
      uint ret_val_nativeTypeDetect_4 = 0;
      // Passing true asks for the value in metric units and false asks for inch units. The
      // conversion happens on the native side. The stored value is not changed by reading it.
      tmp3 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_GetDiameter__MIDL_0033(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp3;
    }

    /// <summary>
    /// Sets the drill diameter specifying whether the diameter value is in
    /// metric units.
    /// </summary>
    public unsafe void SetDiameter(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_5 = 0;
      // The flag describes the unit of the value passed in, not the unit the object stores. For
      // example, 10.0 with valueIsMetric true and 0.3937 with it false describe roughly the same
      // diameter.
      Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_SetDiameter__MIDL_0034(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets or sets the shank diameter.
    /// </summary>
    public unsafe double ShankDiameter
    {
      get
      {
        double tmp4;
        uint ret_val_nativeTypeDetect_6 = 0;
        // Same stored-unit read as Diameter. For an explicit unit, use GetShankDiameter.
        tmp4 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_ShankDiameter(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp4;
      }
      set
      {
        uint ret_val_nativeTypeDetect_7 = 0;
        // Stored-unit write with no conversion. SetShankDiameter lets the caller state the unit.
        Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_set_ShankDiameter(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the drill shank diameter specifying whether the diameter should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetShankDiameter(bool getValueInMetric)
    {
      double tmp5;
      uint ret_val_nativeTypeDetect_8 = 0;
      // true returns metric units and false returns inch units. The stored value is left as is.
      tmp5 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_GetShankDiameter__MIDL_0035(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp5;
    }

    /// <summary>
    /// Sets the drill shank diameter specifying whether the diameter value is in
    /// metric units.
    /// </summary>
    public unsafe void SetShankDiameter(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_9 = 0;
      // valueIsMetric describes the argument only. The native side converts it to the stored
      // units.
      Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_SetShankDiameter__MIDL_0036(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets the tip angle of a drill.
    /// </summary>
    public unsafe double TipAngle
    {
      get
      {
        double tmp6;
        uint ret_val_nativeTypeDetect_10 = 0;
        // Angles are read through a pointer and have no unit-specific overload. This value is not
        // a length, so no metric or inch variant exists.
        tmp6 = *Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_TipAngle(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp6;
      }
    }

    /// <summary>
    /// Gets or sets the flute length of the drill.
    /// </summary>
    public unsafe double FluteLength
    {
      get
      {
        double tmp7;
        uint ret_val_nativeTypeDetect_11 = 0;
        // Stored-unit read. GetFluteLength picks the unit explicitly.
        tmp7 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_FluteLength(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp7;
      }
      set
      {
        uint ret_val_nativeTypeDetect_12 = 0;
        // Stored-unit write. SetFluteLength lets the caller state the unit of the argument.
        Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_set_FluteLength(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the flute length of the drill specifying whether the length should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetFluteLength(bool getValueInMetric)
    {
      double tmp8;
      uint ret_val_nativeTypeDetect_13 = 0;
      // true returns metric units and false returns inch units.
      tmp8 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_GetFluteLength__MIDL_0037(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp8;
    }

    /// <summary>
    /// Sets the flute length of the drill specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetFluteLength(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_14 = 0;
      // The flag states the unit of value. Mixing it up writes a length that is wrong by the
      // inch-to-millimetre factor.
      Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_SetFluteLength__MIDL_0038(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets or sets the cut length for the tool.
    /// </summary>
    public unsafe double CutLength
    {
      get
      {
        double tmp9;
        uint ret_val_nativeTypeDetect_15 = 0;
        // Stored-unit read. GetCutLength picks the unit explicitly.
        tmp9 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_CutLength(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp9;
      }
      set
      {
        uint ret_val_nativeTypeDetect_16 = 0;
        // Stored-unit write. SetCutLength states the unit explicitly.
        Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_set_CutLength(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the cut length for tool specifying whether the length should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetCutLength(bool getValueInMetric)
    {
      double tmp10;
      uint ret_val_nativeTypeDetect_17 = 0;
      // true returns metric units and false returns inch units.
      tmp10 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_GetCutLength__MIDL_0039(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp10;
    }

    /// <summary>
    /// Sets the cut length for the tool specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetCutLength(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_18 = 0;
      // valueIsMetric describes the argument, not the stored units.
      Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_SetCutLength__MIDL_0040(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets the flute angle on the drill.
    /// </summary>
    public unsafe double FluteAngle
    {
      get
      {
        double tmp11;
        uint ret_val_nativeTypeDetect_19 = 0;
        // Read-only angle, dereferenced from the pointer the native getter returns.
        tmp11 = *Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_FluteAngle(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp11;
      }
    }

    /// <summary>
    /// Gets the flutes count on the drill.
    /// </summary>
    public unsafe int FluteCount
    {
      get
      {
        uint ret_val_nativeTypeDetect_20 = 0;
        // Read-only count. The int is copied out of the returned pointer before GC.KeepAlive.
        int tmp12 = *Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_FluteCount(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp12;
      }
    }

    /// <summary>
    /// Gets or sets the Chamfer Height for the tool.
    /// </summary>
    public unsafe double ChamferHeight
    {
      get
      {
        double tmp13;
        uint ret_val_nativeTypeDetect_21 = 0;
        // Stored-unit read. GetChamferHeight picks the unit explicitly.
        tmp13 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_ChamferHeight(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp13;
      }
      set
      {
        uint ret_val_nativeTypeDetect_22 = 0;
        // Stored-unit write. SetChamferHeight states the unit explicitly.
        Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_set_ChamferHeight(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the chamfer height for the tool specifying whether the length should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetChamferHeight(bool getValueInMetric)
    {
      double tmp14;
      uint ret_val_nativeTypeDetect_23 = 0;
      // true returns metric units and false returns inch units.
      tmp14 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_GetChamferHeight__MIDL_0041(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp14;
    }

    /// <summary>
    /// Sets the chamfer height for the tool specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetChamferHeight(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_24 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_SetChamferHeight__MIDL_0042(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets or sets the Tip Diameter.
    /// </summary>
    public unsafe double TipDiameter
    {
      get
      {
        double tmp15;
        uint ret_val_nativeTypeDetect_25 = 0;
        // Stored-unit read. GetTipDiameter picks the unit explicitly.
        tmp15 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_TipDiameter(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp15;
      }
      set
      {
        uint ret_val_nativeTypeDetect_26 = 0;
        // Stored-unit write. SetTipDiameter states the unit explicitly.
        Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_set_TipDiameter(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the tip diameter specifying whether it should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetTipDiameter(bool getValueInMetric)
    {
      double tmp16;
      uint ret_val_nativeTypeDetect_27 = 0;
      // true returns metric units and false returns inch units.
      tmp16 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_GetTipDiameter__MIDL_0043(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp16;
    }

    /// <summary>
    /// Sets the tip diameter specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetTipDiameter(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_28 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_SetTipDiameter__MIDL_0044(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets or sets the Tip Length.
    /// </summary>
    public unsafe double TipLength
    {
      get
      {
        double tmp17;
        uint ret_val_nativeTypeDetect_29 = 0;
        // Stored-unit read. GetTipLength picks the unit explicitly.
        tmp17 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_TipLength(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp17;
      }
      set
      {
        uint ret_val_nativeTypeDetect_30 = 0;
        // Stored-unit write. SetTipLength states the unit explicitly.
        Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_set_TipLength(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the tip length specifying whether it should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetTipLength(bool getValueInMetric)
    {
      double tmp18;
      uint ret_val_nativeTypeDetect_31 = 0;
      // true returns metric units and false returns inch units.
      tmp18 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_GetTipLength__MIDL_0045(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp18;
    }

    /// <summary>
    /// Sets the tip length specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetTipLength(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_32 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_SetTipLength__MIDL_0046(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets the shoulder angle of a drill.
    /// </summary>
    public unsafe double ShoulderAngle
    {
      get
      {
        double tmp19;
        uint ret_val_nativeTypeDetect_33 = 0;
        // Read-only angle, copied out of the native pointer.
        tmp19 = *Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_ShoulderAngle(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp19;
      }
    }

    /// <summary>
    /// Gets or sets the pitch for the tool.
    /// </summary>
    public unsafe double Pitch
    {
      get
      {
        double tmp20;
        uint ret_val_nativeTypeDetect_34 = 0;
        // Stored-unit read. GetPitch picks the unit explicitly.
        tmp20 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_Pitch(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp20;
      }
      set
      {
        uint ret_val_nativeTypeDetect_35 = 0;
        // Stored-unit write. SetPitch states the unit explicitly.
        Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_set_Pitch(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the pitch specifying whether it should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetPitch(bool getValueInMetric)
    {
      double tmp21;
      uint ret_val_nativeTypeDetect_36 = 0;
      // true returns metric units and false returns inch units.
      tmp21 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_GetPitch__MIDL_0047(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp21;
    }

    /// <summary>
    /// Sets the pitch specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetPitch(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_37 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_SetPitch__MIDL_0048(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets the tap type.
    /// </summary>
    public unsafe int TapType
    {
      get
      {
        uint ret_val_nativeTypeDetect_38 = 0;
        // Read-only integer code, returned as the native side holds it with no mapping in this
        // wrapper.
        int tmp22 = *Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_TapType(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp22;
      }
    }

    /// <summary>
    /// Gets or sets the Peck1 for the drill.
    /// </summary>
    public unsafe double Peck1
    {
      get
      {
        double tmp23;
        uint ret_val_nativeTypeDetect_39 = 0;
        // Stored-unit read. GetPeck1 picks the unit explicitly.
        tmp23 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_Peck1(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp23;
      }
      set
      {
        uint ret_val_nativeTypeDetect_40 = 0;
        // Stored-unit write. SetPeck1 states the unit explicitly.
        Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_set_Peck1(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the Peck1 specifying whether it should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetPeck1(bool getValueInMetric)
    {
      double tmp24;
      uint ret_val_nativeTypeDetect_41 = 0;
      // true returns metric units and false returns inch units.
      tmp24 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_GetPeck1__MIDL_0049(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp24;
    }

    /// <summary>
    /// Sets the Peck1 specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetPeck1(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_42 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_SetPeck1__MIDL_0050(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets or sets the Peck2 for the drill.
    /// </summary>
    public unsafe double Peck2
    {
      get
      {
        double tmp25;
        uint ret_val_nativeTypeDetect_43 = 0;
        // Stored-unit read. GetPeck2 picks the unit explicitly.
        tmp25 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_Peck2(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp25;
      }
      set
      {
        uint ret_val_nativeTypeDetect_44 = 0;
        // Stored-unit write. SetPeck2 states the unit explicitly.
        Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_set_Peck2(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the Peck2 specifying whether it should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetPeck2(bool getValueInMetric)
    {
      double tmp26;
      uint ret_val_nativeTypeDetect_45 = 0;
      // true returns metric units and false returns inch units.
      tmp26 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_GetPeck2__MIDL_0051(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp26;
    }

    /// <summary>
    /// Sets the Peck2 specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetPeck2(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_46 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_SetPeck2__MIDL_0052(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets or sets the PeckClr for the drill.
    /// </summary>
    public unsafe double PeckClr
    {
      get
      {
        double tmp27;
        uint ret_val_nativeTypeDetect_47 = 0;
        // Stored-unit read. GetPeckClr picks the unit explicitly.
        tmp27 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_PeckClr(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp27;
      }
      set
      {
        uint ret_val_nativeTypeDetect_48 = 0;
        // Stored-unit write. SetPeckClr states the unit explicitly.
        Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_set_PeckClr(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the PeckClr specifying whether it should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetPeckClr(bool getValueInMetric)
    {
      double tmp28;
      uint ret_val_nativeTypeDetect_49 = 0;
      // true returns metric units and false returns inch units.
      tmp28 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_GetPeckClr__MIDL_0053(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp28;
    }

    /// <summary>
    /// Sets the PeckClr specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetPeckClr(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_50 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_SetPeckClr__MIDL_0054(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets or sets the Retract for the drill.
    /// </summary>
    public unsafe double Retract
    {
      get
      {
        double tmp29;
        uint ret_val_nativeTypeDetect_51 = 0;
        // Stored-unit read. GetRetract picks the unit explicitly.
        tmp29 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_Retract(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp29;
      }
      set
      {
        uint ret_val_nativeTypeDetect_52 = 0;
        // Stored-unit write. SetRetract states the unit explicitly.
        Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_set_Retract(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the Retract specifying whether it should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetRetract(bool getValueInMetric)
    {
      double tmp30;
      uint ret_val_nativeTypeDetect_53 = 0;
      // true returns metric units and false returns inch units.
      tmp30 = Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_GetRetract__MIDL_0055(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp30;
    }

    /// <summary>
    /// Sets the Retract specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetRetract(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_54 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_SetRetract__MIDL_0056(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets Dwell time.
    /// </summary>
    public unsafe double DwellTime
    {
      get
      {
        double tmp31;
        uint ret_val_nativeTypeDetect_55 = 0;
        // Read-only time value. It is not a length, so it has no metric or inch variant.
        tmp31 = *Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_DwellTime(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp31;
      }
    }

    /// <summary>
    /// Gets drill cycle.
    /// </summary>
    public unsafe int Cycle
    {
      get
      {
        uint ret_val_nativeTypeDetect_56 = 0;
        // Read-only integer code, copied from the native pointer with no mapping here.
        int tmp32 = *Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_get_Cycle(Wrapper.TlInsertLatheDrill.TlInsertLatheDrill_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp32;
      }
    }
  }
}
