/*
 * Describes the managed result of a profile import and an adapter that copies that result out of
 * the native engine. Each Result read builds a new ResultData, fills it through one NativeMethods
 * call and returns it as a snapshot.
 */
using System;
using NativeLayout;
using System.Runtime.CompilerServices;
using Zennomex.Tool;
using Zennomex.Tool.Engines.ProfileImport;
using Zennomex.Tool.Interop;


namespace Zennomex.Tool.Engines.ProfileImport.Interop
{
  public interface IEngine // C# interface for Engines::ProfileImport::IEngine
  {
    IEngine.ResultData Result {get;}

    public class ResultData
    {
      public ResultData()
      {
        // These defaults hold until the native call fills the fields; m_SourceLevel is not set
        // here and starts null.
        m_ResultCode = TlProfileResultCode.CustomToolProblemWithFileOrData;
        m_ResultProfile = null;
        m_TransmitFilePath = null;
        m_SourceFile = null;
      }

      public TlProfileResultCode m_ResultCode;
      public TlProfile m_ResultProfile;
      public Uri m_TransmitFilePath;
      public Uri m_SourceFile;
      public int? m_SourceLevel;
    }
  }

  internal class IEngineAdapter : ProfileImportEngineHandle, IEngine
  {
    public unsafe IEngineAdapter(Zennomex.Tool.Engines.ProfileImport.IEngine* pNativeInstance)
      : base(pNativeInstance)
    {
    }

    /// <summary>
    /// Copies the engine's last result.
    /// </summary>
    public unsafe IEngine.ResultData Result
    {
      get
      {
        var result = new IEngine.ResultData();
        NativeMethods.ProfileImportEngine_GetResult(GetNativeInstancePtr(), out int resultCode, out result.m_ResultProfile, out result.m_TransmitFilePath, out result.m_SourceFile, out result.m_SourceLevel);
        // Native code reports the code as an int, which is cast to TlProfileResultCode without a
        // range check.
        result.m_ResultCode = (TlProfileResultCode)resultCode;
        // Keeps the handle reachable until the native call has returned.
        GC.KeepAlive(this);
        return result;
      }
    }
  }
}
