using SelvaTro;
using System;
namespace SelvaTro
{
  public class SydebexDllHelper
  {
    public const Int32 dllVersionError = -30;
    private Broker m_broker;
    private UInt32 m_versionMain = 0;
    private UInt32 m_versionSub = 0;
    private UInt32 m_versionRevision = 0;
    private string m_versionString = "";

    /// <summary>
    /// Stays at the version error until Init completes, so GetInitResult reports failure before any
    /// initialization.
    /// </summary>
    private Int32 m_initResult = dllVersionError;

    //—————————————————————-
    // Constructor link Dll to a particular device (tciononline)
    public SydebexDllHelper (Broker broker)
    {
      m_broker = broker;
    }
    /// <summary>
    /// Hidden so every instance has a broker to call through.
    /// </summary>
    private SydebexDllHelper ()
    {
    }
    // ———————————————————————————————————————————————————
    // Initializes the Dll and the connection with a string on the
    // devices by the broker.
    // ———————————————————————————————————————————————————
    public Int32 Init ()
    {
      Int32 result = -1;


      UInt32 pVersion = 0;
      string versionString = null;
      // Closing first lets Init be called again on an already open library before it is
      // reinitialized.
      result = m_broker.GetFunctionWrapper().DllClose();
      // The result of DllInit is overwritten by the next call, so only the compatibility call and
      // the version read decide success.
      result = m_broker.GetFunctionWrapper().DllInit();
      result = m_broker.GetFunctionWrapper().TC4SetFnSeqMaxUserCompatibleVersion(3);
      if (0 == result) {
        result = m_broker.GetFunctionWrapper().DllReadVersion(ref pVersion, ref m_versionRevision, ref m_versionString);
        if (0 != result) {
          // A failed version read closes the library, stores the failure and returns at once.
          m_broker.GetFunctionWrapper().DllClose();
          m_initResult = -1009;
          return -1009;
        }
      }
      if (0 == result) {
        // The packed version keeps the main number in the high 16 bits and the sub number in the
        // low 16 bits, so 0x30057 splits into main 3 and sub 0x57 (87).
        m_versionMain = pVersion / 65536;
        m_versionSub = pVersion % 65536;
        versionString = "SelvaTro API x64; Ixmeto AG, Switzerland\0";
        //check protocol
        if ((0 != String.Compare (versionString, m_versionString)) || (pVersion != 0x30057)) // version 3 is expected
        {
          result = dllVersionError; //overwrite by version error in case of mismatch
          m_broker.GetFunctionWrapper().DllClose();
          m_versionMain = 0;
          m_versionSub = 0;
          m_versionRevision = 0;
          m_versionString = "";
        }
      }
      m_initResult = result;
      return result;
    }
    // ———————————————————————————————————————————————————
    // Closes the Dll and the connection with a string on the devices by the broker.
    // ———————————————————————————————————————————————————
    public Int32 Close ()
    {
      Int32 result = -1;

      result = m_broker.GetFunctionWrapper().DllClose();
      return result;
    }
    // ———————————————————————————————————————————————————
    // returns all Dll version info of the loaded Dll
    // ———————————————————————————————————————————————————
    public override String ToString ()
    {
      System.Text.StringBuilder stringBuilder = null;

      stringBuilder = new System.Text.StringBuilder ();
      stringBuilder.Append ("Version Main: ").Append (m_versionMain).Append ("; ");
      stringBuilder.Append ("Version Sub: ").Append (m_versionSub).Append ("; ");
      stringBuilder.Append ("Version Build: ").Append (m_versionRevision).Append ("; ");
      stringBuilder.Append ("Version String: ").Append (m_versionString).Append ("; ");
      string myString = stringBuilder.ToString ();
      return myString;
    }

    // ######
    // Getters
    // ######
    public UInt32 GetVersionMain ()
    {
      UInt32 versionMain = m_versionMain;
      return versionMain;
    }

    public UInt32 GetVersionSub ()
    {
      UInt32 versionSub = m_versionSub;
      return versionSub;
    }

    public UInt32 GetVersionRevision ()
    {
      UInt32 versionRevision = m_versionRevision;
      return versionRevision;
    }

    public string GetVersionString ()
    {
      string versionString = m_versionString;
      return versionString;
    }

    public Int32 GetInitResult ()
    {
      Int32 result = m_initResult;
      return result;
    }
  }
}
