namespace Zennomex.Tool.Interop
{
  using System;

  /// <summary>
  /// The <see cref="TlInsertThreading"/> derived class is the C# equivalent of
  /// of the C++ equivalent _OCX::TlInsertThreading native class,
  /// which inherits from its _OCX::TlInsert(<see cref="TlInsert">TlInsert</see>) class.
  /// </summary>
  /// <remarks>
  ///   Encapsulates a threading insert object.
  /// </remarks>
  /// <doc-id>f098cf70-9cbc-4ef2-ba14-e0a1547de013.htm</doc-id>
  public class TlInsertThreading : TlInsert
  {
    /// <summary>
    /// Create an instance of the <see cref="TlInsertThreading"/> class from an existing
    /// unmanaged pointer to the native proxy class.  Internal use only.
    /// </summary>
    /// <param name="pProxy">Pointer to the native proxy instance</param>
    public unsafe TlInsertThreading(TlObjectProxy* pProxy) : base(pProxy)
    {
    }

    /// <summary>
    /// Gets the Insert Style.
    /// </summary>
    public unsafe int InsertStyle
    {
      get
      {
        uint ret_val_nativeTypeDetect_57 = 0;
        // Read-only integer code from the native pointer. The int is copied before GC.KeepAlive,
        // so it does not depend on the native object afterwards.
        int tmp33 = *Wrapper.TlInsertThreading.TlInsertThreading_get_InsertStyle(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp33;
      }
    }

    /// <summary>
    /// Gets the ThreadType.
    /// </summary>
    public unsafe int ThreadType
    {
      get
      {
        uint ret_val_nativeTypeDetect_58 = 0;
        // Read-only integer code, returned unmapped.
        int tmp34 = *Wrapper.TlInsertThreading.TlInsertThreading_get_ThreadType(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp34;
      }
    }

    /// <summary>
    /// Gets thread is external thread flag.
    /// </summary>
    public unsafe bool IsExternalThread
    {
      get
      {
        bool tmp35;
        uint ret_val_nativeTypeDetect_59 = 0;
        // The native flag is read as a single byte through the pointer. Any nonzero byte maps to
        // true, so values other than 1 still read as true.
        tmp35 = *Wrapper.TlInsertThreading.TlInsertThreading_get_IsExternalThread(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance)) != 0;

        GC.KeepAlive(this);
        return tmp35;
      }
    }

    /// <summary>
    /// Gets or sets the Minimum Thread Pitch for the tool.
    /// </summary>
    public unsafe double MinThreadPitch
    {
      get
      {
        double tmp36;
        uint ret_val_nativeTypeDetect_60 = 0;
        // The property reads the length in the native object's stored units. GetMinThreadPitch
        // chooses metric or inch explicitly.
        tmp36 = Wrapper.TlInsertThreading.TlInsertThreading_get_MinThreadPitch(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp36;
      }
      set
      {
        uint ret_val_nativeTypeDetect_61 = 0;
        // Stored-unit write with no conversion. No check is made here against MaxThreadPitch.
        Wrapper.TlInsertThreading.TlInsertThreading_set_MinThreadPitch(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the Minimum threadpitch for the tool specifying whether the length should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetMinThreadPitch(bool getValueInMetric)
    {
      double tmp37;
      uint ret_val_nativeTypeDetect_62 = 0;
      // true returns metric units and false returns inch units. The conversion happens on the
      // native side.
      tmp37 = Wrapper.TlInsertThreading.TlInsertThreading_GetMinThreadPitch__MIDL_0029(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp37;
    }

    /// <summary>
    /// Sets the Minimum threadpitch for the tool specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetMinThreadPitch(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_63 = 0;
      // valueIsMetric states the unit of the argument. For example, 1.5 with true and about 0.059
      // with false describe roughly the same pitch.
      Wrapper.TlInsertThreading.TlInsertThreading_SetMinThreadPitch__MIDL_0030(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets or sets the Max Thread Pitch for the tool.
    /// </summary>
    public unsafe double MaxThreadPitch
    {
      get
      {
        double tmp38;
        uint ret_val_nativeTypeDetect_64 = 0;
        // Stored-unit read. GetMaxThreadPitch picks the unit explicitly.
        tmp38 = Wrapper.TlInsertThreading.TlInsertThreading_get_MaxThreadPitch(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp38;
      }
      set
      {
        uint ret_val_nativeTypeDetect_65 = 0;
        // Stored-unit write with no conversion. No check is made here against MinThreadPitch.
        Wrapper.TlInsertThreading.TlInsertThreading_set_MaxThreadPitch(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the Max threadpitch for the tool specifying whether the length should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetMaxThreadPitch(bool getValueInMetric)
    {
      double tmp39;
      uint ret_val_nativeTypeDetect_66 = 0;
      // true returns metric units and false returns inch units.
      tmp39 = Wrapper.TlInsertThreading.TlInsertThreading_GetMaxThreadPitch__MIDL_0031(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp39;
    }

    /// <summary>
    /// Sets the Maximum threadpitch for the tool specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetMaxThreadPitch(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_67 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertThreading.TlInsertThreading_SetMaxThreadPitch__MIDL_0032(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets or sets the Notch Point Location for the tool.
    /// </summary>
    public unsafe double NotchPointLocation
    {
      get
      {
        double tmp40;
        uint ret_val_nativeTypeDetect_68 = 0;
        // Stored-unit read. GetNotchPointLocation picks the unit explicitly.
        tmp40 = Wrapper.TlInsertThreading.TlInsertThreading_get_NotchPointLocation(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp40;
      }
      set
      {
        uint ret_val_nativeTypeDetect_69 = 0;
        // Stored-unit write. SetNotchPointLocation states the unit explicitly.
        Wrapper.TlInsertThreading.TlInsertThreading_set_NotchPointLocation(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the Notch Point Location specifying whether it should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetNotchPointLocation(bool getValueInMetric)
    {
      double tmp41;
      uint ret_val_nativeTypeDetect_70 = 0;
      // true returns metric units and false returns inch units.
      tmp41 = Wrapper.TlInsertThreading.TlInsertThreading_GetNotchPointLocation__MIDL_0033(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp41;
    }

    /// <summary>
    /// Sets the Notch Point Location specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetNotchPointLocation(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_71 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertThreading.TlInsertThreading_SetNotchPointLocation__MIDL_0034(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets or sets the Laydown Height for the tool.
    /// </summary>
    public unsafe double LaydownHeight
    {
      get
      {
        double tmp42;
        uint ret_val_nativeTypeDetect_72 = 0;
        // Stored-unit read. GetLaydownHeight picks the unit explicitly.
        tmp42 = Wrapper.TlInsertThreading.TlInsertThreading_get_LaydownHeight(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp42;
      }
      set
      {
        uint ret_val_nativeTypeDetect_73 = 0;
        // Stored-unit write. SetLaydownHeight states the unit explicitly.
        Wrapper.TlInsertThreading.TlInsertThreading_set_LaydownHeight(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the Laydown Height specifying whether it should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetLaydownHeight(bool getValueInMetric)
    {
      double tmp43;
      uint ret_val_nativeTypeDetect_74 = 0;
      // true returns metric units and false returns inch units.
      tmp43 = Wrapper.TlInsertThreading.TlInsertThreading_GetLaydownHeight__MIDL_0035(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp43;
    }

    /// <summary>
    /// Sets the Laydown Height specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetLaydownHeight(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_75 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertThreading.TlInsertThreading_SetLaydownHeight__MIDL_0036(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets or sets the FlatWidth for the tool.
    /// </summary>
    public unsafe double FlatWidth
    {
      get
      {
        double tmp44;
        uint ret_val_nativeTypeDetect_76 = 0;
        // Stored-unit read. GetFlatWidth picks the unit explicitly.
        tmp44 = Wrapper.TlInsertThreading.TlInsertThreading_get_FlatWidth(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp44;
      }
      set
      {
        uint ret_val_nativeTypeDetect_77 = 0;
        // Stored-unit write. SetFlatWidth states the unit explicitly.
        Wrapper.TlInsertThreading.TlInsertThreading_set_FlatWidth(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the FlatWidth specifying whether it should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetFlatWidth(bool getValueInMetric)
    {
      double tmp45;
      uint ret_val_nativeTypeDetect_78 = 0;
      // true returns metric units and false returns inch units.
      tmp45 = Wrapper.TlInsertThreading.TlInsertThreading_GetFlatWidth__MIDL_0037(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp45;
    }

    /// <summary>
    /// Sets the FlatWidth specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetFlatWidth(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_79 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertThreading.TlInsertThreading_SetFlatWidth__MIDL_0038(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets or sets the first depth of cut.
    /// </summary>
    public unsafe double FirstDepthOfCut
    {
      get
      {
        double tmp46;
        uint ret_val_nativeTypeDetect_80 = 0;
        // Stored-unit read. GetFirstDepthOfCut picks the unit explicitly.
        tmp46 = Wrapper.TlInsertThreading.TlInsertThreading_get_FirstDepthOfCut(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp46;
      }
      set
      {
        uint ret_val_nativeTypeDetect_81 = 0;
        // Stored-unit write. No ordering against LastDepthOfCut is enforced here.
        Wrapper.TlInsertThreading.TlInsertThreading_set_FirstDepthOfCut(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the first depth of cut specifying whether it should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetFirstDepthOfCut(bool getValueInMetric)
    {
      double tmp47;
      uint ret_val_nativeTypeDetect_82 = 0;
      // true returns metric units and false returns inch units.
      tmp47 = Wrapper.TlInsertThreading.TlInsertThreading_GetFirstDepthOfCut__MIDL_0039(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp47;
    }

    /// <summary>
    /// Sets the first depth of cut specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetFirstDepthOfCut(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_83 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertThreading.TlInsertThreading_SetFirstDepthOfCut__MIDL_0040(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets or sets the last depth of cut.
    /// </summary>
    public unsafe double LastDepthOfCut
    {
      get
      {
        double tmp48;
        uint ret_val_nativeTypeDetect_84 = 0;
        // Stored-unit read. GetLastDepthOfCut picks the unit explicitly.
        tmp48 = Wrapper.TlInsertThreading.TlInsertThreading_get_LastDepthOfCut(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp48;
      }
      set
      {
        uint ret_val_nativeTypeDetect_85 = 0;
        // Stored-unit write. SetLastDepthOfCut states the unit explicitly.
        Wrapper.TlInsertThreading.TlInsertThreading_set_LastDepthOfCut(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the last depth of cut specifying whether it should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetLastDepthOfCut(bool getValueInMetric)
    {
      double tmp49;
      uint ret_val_nativeTypeDetect_86 = 0;
      // true returns metric units and false returns inch units.
      tmp49 = Wrapper.TlInsertThreading.TlInsertThreading_GetLastDepthOfCut__MIDL_0041(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp49;
    }

    /// <summary>
    /// Sets the last depth of cut specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetLastDepthOfCut(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_87 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertThreading.TlInsertThreading_SetLastDepthOfCut__MIDL_0042(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets or sets the Finish Allowance for the tool.
    /// </summary>
    public unsafe double FinishAllowance
    {
      get
      {
        double tmp50;
        uint ret_val_nativeTypeDetect_88 = 0;
        // Stored-unit read. GetFinishAllowance picks the unit explicitly.
        tmp50 = Wrapper.TlInsertThreading.TlInsertThreading_get_FinishAllowance(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp50;
      }
      set
      {
        uint ret_val_nativeTypeDetect_89 = 0;
        // Stored-unit write. SetFinishAllowance states the unit explicitly.
        Wrapper.TlInsertThreading.TlInsertThreading_set_FinishAllowance(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the Finish Allowance specifying whether it should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetFinishAllowance(bool getValueInMetric)
    {
      double tmp51;
      uint ret_val_nativeTypeDetect_90 = 0;
      // true returns metric units and false returns inch units.
      tmp51 = Wrapper.TlInsertThreading.TlInsertThreading_GetFinishAllowance__MIDL_0043(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp51;
    }

    /// <summary>
    /// Sets the Finish Allowance specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetFinishAllowance(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_91 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertThreading.TlInsertThreading_SetFinishAllowance__MIDL_0044(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets or sets the pull-off location for the tool.
    /// </summary>
    public unsafe double Pulloff
    {
      get
      {
        double tmp52;
        uint ret_val_nativeTypeDetect_92 = 0;
        // Stored-unit read. GetPulloff picks the unit explicitly.
        tmp52 = Wrapper.TlInsertThreading.TlInsertThreading_get_Pulloff(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance));

        GC.KeepAlive(this);
        return tmp52;
      }
      set
      {
        uint ret_val_nativeTypeDetect_93 = 0;
        // Stored-unit write. SetPulloff states the unit explicitly.
        Wrapper.TlInsertThreading.TlInsertThreading_set_Pulloff(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets the pull-off specifying whether it should be
    /// returned in metric units.
    /// </summary>
    public unsafe double GetPulloff(bool getValueInMetric)
    {
      double tmp53;
      uint ret_val_nativeTypeDetect_94 = 0;
      // true returns metric units and false returns inch units.
      tmp53 = Wrapper.TlInsertThreading.TlInsertThreading_GetPulloff__MIDL_0045(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), getValueInMetric);

      GC.KeepAlive(this);
      return tmp53;
    }

    /// <summary>
    /// Sets the pull-off specifying whether the value is in metric units.
    /// </summary>
    public unsafe void SetPulloff(double value, bool valueIsMetric)
    {
      uint ret_val_nativeTypeDetect_95 = 0;
      // valueIsMetric describes the argument only.
      Wrapper.TlInsertThreading.TlInsertThreading_SetPulloff__MIDL_0046(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance), value, valueIsMetric);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Gets the Spring Cuts.
    /// </summary>
    public unsafe short SpringCuts
    {
      get
      {
        short tmp54;
        uint ret_val_nativeTypeDetect_96 = 0;
        // Read-only 16-bit count, copied from the native pointer. It is a short, so callers
        // widening it to int lose nothing.
        tmp54 = *Wrapper.TlInsertThreading.TlInsertThreading_get_SpringCuts(Wrapper.TlInsertThreading.TlInsertThreading_FromProxy(m_pNativeInstance));

        // Keeps this wrapper reachable until the native read above has finished. Removing it lets
        // the object be collected while its native instance is still in use.
        GC.KeepAlive(this);
        return tmp54;
      }
    }
  }
}
