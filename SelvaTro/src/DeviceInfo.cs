/*
 * Holds a snapshot of one connected device's identity, versions, ratings, limits, installed
 * options and feature-support flags, read through the broker's function wrapper. Construct it with
 * a Broker, then call Init once: Init fills every field in a fixed order and stops at the first
 * nonzero return code. The getters, the option checks, CheckFirmware and the formatting helpers
 * only read those stored values, so anything read before Init, or after Init stopped early, yields
 * the field defaults. GetCopy returns a member-wise clone for callers that want a detached
 * snapshot.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace SelvaTro
{
    /// <summary>
    /// device types
    /// </summary>
    [Serializable]
    public class DeviceInfo
    {
        /// <summary>
        /// Raw codes returned by DllGetDeviceType; Init rejects any code outside these four and
        /// stores the accepted one both as uint and as this enum.
        /// </summary>
        [Serializable]
        public enum DeviceType : uint
        {
            DevTypeCtr40 = 100U,
            DevTypeTcLinC = 160U,
            DevTypeCtr42 = 102U,
            DevTypeTcLinCTR2 = 161U
        }

        /// <summary>
        /// Display texts that GetOptionsStrings adds, one for each option check that passes; the
        /// undefined text covers any set bit in 0xFF80.
        /// </summary>
        private const string m_FuncGenOptionString = "Function generator (SelvaTro TFE)";
        private const string m_AccuOptionString = "BatControl";
        private const string m_SASOptionString = "SASControl";
        private const string m_BATSimOptionString = "BatSim";
        private const string m_FuelCellSimOptionString = "FuelCellSim";
        private const string m_AVLeStorageSystemOptionString = "AVL eStorage System";
        private const string m_CapSimOptionString = "CapSim";
        private const string m_UndefOptionString = "undefined option installed";

        /// <summary>
        /// Marked NonSerialized, so a deserialized instance has a null broker and can only be read,
        /// not re-initialized with Init.
        /// </summary>
        [NonSerialized]
        private Broker m_broker;
        /// <summary>
        /// Module nominal ratings filled by TC4GetModulePhysicalValues and
        /// TC4GetAdditionalPhysicalValues; they stay 0 if Init stops before those calls.
        /// </summary>
        private int vnom;
        private int inom;
        private int pnom;
        private int rnom;
        private int vznom;
        private int ipnom;
        private int tnom;
        private int _voltageSystemNom;
        private int _currentSystemNom;
        private int _powerSystemNom;
        private int _resistanceSystemNom;
        /// <summary>
        /// Module and system min/max limits, read near the end of Init; they stay 0.0 whenever an
        /// earlier step fails.
        /// </summary>
        private double _voltageModuleMin = 0.0;
        private double _currentModuleMin = 0.0;
        private double _powerModuleMin = 0.0;
        private double _resistanceModuleMin = 0.0;
        private double _voltageSystemMin = 0.0;
        private double _currentSystemMin = 0.0;
        private double _powerSystemMin = 0.0;
        private double _resistanceSystemMin = 0.0;
        private double _voltageModuleMax = 0.0;
        private double _currentModuleMax = 0.0;
        private double _powerModuleMax = 0.0;
        private double _resistanceModuleMax = 0.0;
        private double _voltageSystemMax = 0.0;
        private double _currentSystemMax = 0.0;
        private double _powerSystemMax = 0.0;
        private double _resistanceSystemMax = 0.0;
        /// <summary>
        /// Module ID 0 marks the master; m_isMaster starts true, so an instance that never reached
        /// TC4GetModuleID reports itself as master.
        /// </summary>
        private uint m_moduleID = 0;
        private uint m_deviceType;
        private string m_serialNumber = string.Empty;
        private bool m_isMaster = true;
        private uint m_versionMain = 0;
        private uint m_versionSub = 0;
        private uint m_versionRev = 0;
        private uint m_baseVersionMainDSP = 0;
        private uint m_versionPDSP;
        private uint m_versionMDSP;
        private uint m_versionBootloader;
        private UInt16 m_versionPLD;
        /// <summary>
        /// Step sizes for device and system values; GetSystemPowerProtectMaxQ1/Q4 multiply raw
        /// counts by m_incSysPower.
        /// </summary>
        private double m_incDevVoltage = 0.0;
        private double m_incDevCurrent = 0.0;
        private double m_incDevPower = 0.0;
        private double m_incDevResistance = 0.0;
        private double m_incSysVoltage = 0.0;
        private double m_incSysCurrent = 0.0;
        private double m_incSysPower = 0.0;
        private double m_incSysResistance = 0.0;
        /// <summary>
        /// Both masks are ORed in every option check, so a bit set in either one counts as
        /// installed.
        /// </summary>
        private uint m_installedOptions;
        private uint m_activeEvaluationOptions;
        private int m_FuncgenSupported;
        private uint m_SASControlInterfaceVersion;
        private uint m_AccuControlInterfaceVersion;
        private uint m_BATSimInterfaceVersion;
        private uint m_OfflineScopeInterfaceVersion;
        private uint m_TCLINSystemInterfaceVersion;
        private uint m_AuxilaryFunctionsInterfaceVersion;
        private uint m_operatingSeconds;
        private float m_operatingHoursAtVoltageOn;
        /// <summary>
        /// TCLIN mask and the lowest set bit among bits 0 to 7; the ID stays 0 when the mask is
        /// empty or has only higher bits set.
        /// </summary>
        private uint m_TCLINActiveBitmask = 0;
        private uint m_TCLINFirstActiveID = 0;
        private DeviceType _deviceType = DeviceType.DevTypeCtr40;
        private uint _ibcDeviceVersion = 0;
        private bool _isGSSDevice = false;
        private bool _isGSSDeviceReady = false;
        private bool _isSupportedQ4UserLimits = false;
        private bool _isSupportedQ4VoltageUserLimit = false;
        private bool _isSupportedQ4CurrentSinkActiveQuery = false;
        private bool _isSupportedVoltageOnHoursCounter = false;
        private bool _isSupportedQ1Q4LimitMode = false;
        private bool _isSupportedReGenControlSettings = false;
        /// <summary>
        /// Module counts default to 1, which classifies as SingleDevice if
        /// TC4GetSystemConfigDetected is never reached.
        /// </summary>
        private uint _numParallel = 1;
        private uint _numSerie = 1;
        private uint _numMultiload = 1;
        private SystemConfiguration _systemConfiguration;
        private ushort _deviceInfoSupport;
        private ushort _deviceInfoSupportLimitedBySystem;
        private ushort _systemQuadrantMode;
        private ushort _deviceSubType;
        /// <summary>
        /// Stays None unless TC4GetTCMACMode succeeds; the raw value is cast unchecked, so it may
        /// fall outside the three named members.
        /// </summary>
        private MacMode _macMode = MacMode.None;
        private bool _isSupportedExtenedProtect;
        private short _maxAbsLimitedSystemQ1;
        private short _maxAbsLimitedSystemQ4;
        private bool _isSupportedModuleConfig;
        private ushort _moduleConfigOption;

        [Serializable]
        public enum SystemConfiguration : uint
        {
            SingleDevice = 0,
            Matrix,
            MultiLoad
        }
        [Serializable]
        public enum MacMode : uint
        {
            None = 0,
            TcMac,
            ControlledByTcMac
        }
        /// <summary>
        /// Flag view of _moduleConfigOption as returned by GetModuleConfigOption; several bits can
        /// be set at once.
        /// </summary>
        [Serializable, Flags]
        public enum ModuleConfigOption : ushort
        {
            Bit230vac = 0x0001,
            HighCap = 0x0002,
            TcPLin = 0x0004,
            S3rMode = 0x0008,
            ActiveRectifier = 0x0010,
            InductorCurrent = 0x0020,
            Rpp = 0x0040
        }
        /// <summary>
        /// Flag view of _systemQuadrantMode; GetSystemQuadrantMode casts the raw ushort, so bits
        /// above Q4 pass through unnamed.
        /// </summary>
        [Serializable, Flags]
        public enum QuadrantMode : ushort
        {
            None = 0x0000,
            Q1 = 0x0001,
            Q2 = 0x0002,
            Q3 = 0x0004,
            Q4 = 0x0008
        }

        /// <summary>
        /// Stores the broker only; no device access happens until Init is called.
        /// </summary>
        public DeviceInfo(Broker broker)
        {
            this.m_broker = broker;
        }

        /// <summary>
        /// Creates an instance with no broker; Init on such an instance would fail when it
        /// dereferences m_broker.
        /// </summary>
        private DeviceInfo()
        {
        }

        /// <summary>
        /// Reads all device data in sequence and returns the first nonzero wrapper code, -1 for an
        /// unknown or rejected device type, or 0 on success. Each step after the type check runs
        /// only while ret is 0, so fields of later steps keep their defaults on failure. Several
        /// steps depend on earlier results: PLD only for Ctr42, GSS ready only for a GSS device,
        /// IBC only when ready, hours-at-voltage-on only when supported.
        /// </summary>
        public int Init()
        {
            int ret = -1;
            // A nonzero init result from the DLL helper is passed through unchanged, before any
            // device call is made.
            ret = m_broker.GetSydebexDllHelper().GetInitResult();
            if (0 != ret)
            {
                return ret;
            }
            ret = this.m_broker.GetFunctionWrapper().DllGetDeviceType(ref this.m_deviceType);
            if (0 == ret)
            {
                // Only the four DeviceType codes are accepted; for example, a raw code of 101
                // returns -1 and leaves _deviceType at its default Ctr40.
                if (this.m_deviceType != (uint)DeviceType.DevTypeCtr40 &&
                    this.m_deviceType != (uint)DeviceType.DevTypeCtr42 &&
                    this.m_deviceType != (uint)DeviceType.DevTypeTcLinC &&
                    this.m_deviceType != (uint)DeviceType.DevTypeTcLinCTR2
                    )
                {
                    return -1;
                }
            }
            else
            {
                return -1;
            }

            this._deviceType = (DeviceType)(this.m_deviceType);
            if (DeviceType.DevTypeTcLinC == _deviceType ||
                DeviceType.DevTypeTcLinCTR2 == _deviceType
               )
            {
                // TcLin device types end Init here: the result depends only on
                // Broker.IsTcLinConnectAllowed, and no module, version, option or limit field is
                // read for them.
                return (Broker.IsTcLinConnectAllowed() ? 0 : -1);
            }
 
            // ret is always 0 here, because every nonzero path above has already returned.
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetModuleID(ref this.m_moduleID);
                if (0 == ret)
                {
                    // A module ID of 0 makes this instance the master; any other ID clears the
                    // flag.
                    this.m_isMaster = (this.m_moduleID == 0 ? true : false);
                }
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetSerialString(ref this.m_serialNumber);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetDeviceVersion(ref this.m_versionMain, ref this.m_versionSub, ref this.m_versionRev);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetDeviceBaseVersionLong(ref this.m_baseVersionMainDSP);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetPeripherieVersion(ref this.m_versionPDSP, ref this.m_versionMDSP, ref this.m_versionBootloader);
            }
            // The PLD firmware version is read only for Ctr42; for other types m_versionPLD stays
            // 0 and GetVersionPLDString gives "0.00".
            if ((0 == ret) && (_deviceType == DeviceType.DevTypeCtr42))
            {
                ret = this.m_broker.GetFunctionWrapper().TC42GetFirmwareVersionPLD(ref this.m_versionPLD);
            }

            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetPhysicalValuesIncrement(
                    ref this.m_incDevVoltage, ref this.m_incDevCurrent,
                    ref this.m_incDevPower, ref this.m_incDevResistance,
                    ref this.m_incSysVoltage, ref this.m_incSysCurrent,
                    ref this.m_incSysPower, ref this.m_incSysResistance);
            }

            if (0 == ret)
            {
                // The selector is set before the module, additional and system value reads that
                // follow.
                ret = this.m_broker.GetFunctionWrapper().TC4SetModuleSelector(64);
            }

            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetModulePhysicalValues(ref this.vnom, ref this.inom, ref this.pnom, ref this.rnom);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetAdditionalPhysicalValues(ref this.vznom, ref this.ipnom, ref this.tnom);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetSystemPhysicalValues(ref this._voltageSystemNom, ref this._currentSystemNom, ref this._powerSystemNom, ref this._resistanceSystemNom);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetInstalledOptions(ref this.m_installedOptions);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetActiveEvaluationOptions(ref this.m_activeEvaluationOptions);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetFuncgenSupported(ref this.m_FuncgenSupported);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetSASControlInterfaceVersion(ref this.m_SASControlInterfaceVersion);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetAccuControlInterfaceVersion(ref this.m_AccuControlInterfaceVersion);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetOfflineScopeInterfaceVersion(ref this.m_OfflineScopeInterfaceVersion);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetTCLINSystemInterfaceVersion(ref this.m_TCLINSystemInterfaceVersion);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetAuxilaryFunctionsInterfaceVersion(ref this.m_AuxilaryFunctionsInterfaceVersion);
            }
            if (0 == ret)
            {
                // A failed MAC mode read resets _macMode to None, but the nonzero ret still ends
                // the remaining steps.
                UInt32 tcMacMode = 0;
                ret = this.m_broker.GetFunctionWrapper().TC4GetTCMACMode(ref tcMacMode);
                if (0 != ret)
                {
                    this._macMode = MacMode.None;
                }
                else
                {
                    this._macMode = (MacMode)tcMacMode;
                }
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetOperatingSeconds(ref this.m_operatingSeconds);
            }
            if (0 == ret)
            {
                ushort isSupported = 0x00;
                ret = this.m_broker.GetFunctionWrapper().TC4GetIsSupportedVoltageOnHoursCounter(ref isSupported);
                // Only bit 0 of the reply counts. The local starts at 0, so the flag is false when
                // the reply leaves it unchanged.
                this._isSupportedVoltageOnHoursCounter = 
                    ((isSupported & 0x0001) == 0) ? false : true;
            }
            // The hours counter is read only when supported; otherwise m_operatingHoursAtVoltageOn
            // stays 0.
            if ((0 == ret) && this._isSupportedVoltageOnHoursCounter)
            {
                ret = this.m_broker.GetFunctionWrapper().TC42GetOperatingHoursAtVoltageOn(ref this.m_operatingHoursAtVoltageOn);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetTCLINActiveDevices(ref this.m_TCLINActiveBitmask);
            }
            // Scans bits 0 to 7 upward and keeps the first set one; for example, mask 0x0C gives
            // ID 2.
            if ((0 == ret) && (0U < this.GetTCLINActiveBitmask()))
            {
                for (int i = 0; i <= 7; i++)
                {
                    if (0 != (this.GetTCLINActiveBitmask() & (0x01 << i)))
                    {
                        this.m_TCLINFirstActiveID = (uint)i;
                        break;
                    }
                }
            }
            if (0 == ret)
            {
                UInt32 isSupported = 0u;
                ret = this.m_broker.GetFunctionWrapper().TC4GetReGenControlSettingsSupported(ref isSupported);
                this._isSupportedReGenControlSettings =
                    ((isSupported & 0x00000001) == 0) ? false : true;
            }
            // The GSS query runs only for Ctr42, so _isGSSDevice, _isGSSDeviceReady and
            // _ibcDeviceVersion stay false or 0 for Ctr40.
            if ((0 == ret) && (_deviceType == DeviceType.DevTypeCtr42))
            {
                UInt16 isDevice = 0;
                ret = this.m_broker.GetFunctionWrapper().TC42GetIsGSSDevice(ref isDevice);
                this._isGSSDevice = ((isDevice & 0x0001) == 0) ? false : true;
            }
            if ((0 == ret) && this._isGSSDevice)
            {
                UInt16 isReady = 0;
                ret = this.m_broker.GetFunctionWrapper().TC42GetIsGSSDeviceReady(ref isReady);
                this._isGSSDeviceReady =
                    ((isReady & 0x0001) == 0) ? false : true;
            }
            // The IBC firmware version is read only after the device reports itself ready, which
            // in turn needs it to be a GSS device.
            if ((0 == ret) && this._isGSSDeviceReady)
            {
                UInt16 ibcDeviceVersion = 0;
                ret = this.m_broker.GetFunctionWrapper().TC42GetFirmwareVersionIBC(ref ibcDeviceVersion);
                this._ibcDeviceVersion = ibcDeviceVersion;
            }
            if (0 == ret)
            {
                ushort isSupported = 0x00;
                ret = this.m_broker.GetFunctionWrapper().TC4GetIsSupportedQ4UserLimits(ref isSupported);
                this._isSupportedQ4UserLimits =
                    ((isSupported & 0x0001) == 0) ? false : true;
            }
            if (0 == ret)
            {
                ushort isSupported = 0x00;
                ret = this.m_broker.GetFunctionWrapper().TC42GetIsSupportedQ4VoltageUserLimit(ref isSupported);
                this._isSupportedQ4VoltageUserLimit =
                    ((isSupported & 0x0001) == 0) ? false : true;
            }
            if (0 == ret)
            {
                ushort isSupported = 0x00;
                ret = this.m_broker.GetFunctionWrapper().TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref isSupported);
                this._isSupportedQ4CurrentSinkActiveQuery =
                    ((isSupported & 0x0001) == 0) ? false : true;
            }
            if (0 == ret)
            {
                ushort isSupported = 0x00;
                ret = this.m_broker.GetFunctionWrapper().TC4GetIsSupportedQ1Q4LimitMode(ref isSupported);
                this._isSupportedQ1Q4LimitMode =
                    ((isSupported & 0x0001) == 0) ? false : true;
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetSystemConfigDetected(ref this._numParallel, ref this._numSerie, ref this._numMultiload);
                if (0 == ret)
                {
                    // Multiload takes priority: for example, parallel 2 with multiload 3 gives
                    // MultiLoad. Otherwise more than one parallel or serial module gives Matrix,
                    // and 1/1/1 gives SingleDevice.
                    if (1U < this._numMultiload)
                    {
                        this._systemConfiguration = SystemConfiguration.MultiLoad;
                    }
                    else if ((1U < this._numParallel) || (1U < this._numSerie))
                    {
                        this._systemConfiguration = SystemConfiguration.Matrix;
                    }
                    else
                    {
                        this._systemConfiguration = SystemConfiguration.SingleDevice;
                    }
                }
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetModulePhysicalLimitMin(ref this._voltageModuleMin, ref this._currentModuleMin, ref this._powerModuleMin, ref this._resistanceModuleMin);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetModulePhysicalLimitMax(ref this._voltageModuleMax, ref this._currentModuleMax, ref this._powerModuleMax, ref this._resistanceModuleMax);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetSystemPhysicalLimitMin(ref this._voltageSystemMin, ref this._currentSystemMin, ref this._powerSystemMin, ref this._resistanceSystemMin);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetSystemPhysicalLimitMax(ref this._voltageSystemMax, ref this._currentSystemMax, ref this._powerSystemMax, ref this._resistanceSystemMax);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC42GetDeviceInfoSupport(ref this._deviceInfoSupport);
            }
            // The subtype is queried only when the info-support word is nonzero; otherwise
            // _deviceSubType stays 0.
            if ((0 == ret) && (this._deviceInfoSupport != 0))
            {
               ret = this.m_broker.GetFunctionWrapper().TC42DeviceSubType(ref this._deviceSubType);
            }
            if (0 == ret)
            {
                ret = this.m_broker.GetFunctionWrapper().TC4GetSystemQuadrantMode(ref this._systemQuadrantMode);
            }
            if (0 == ret)
            {
                ushort isSupported = 0x00;
                ret = this.m_broker.GetFunctionWrapper().TC42GetExtenedProtectSupported(ref isSupported);
                // Unlike the earlier flags, any nonzero reply counts here, not only bit 0.
                this._isSupportedExtenedProtect =
                    (0 == isSupported) ? false : true;
            }
            // The Q1/Q4 maxima are raw counts; GetSystemPowerProtectMaxQ1/Q4 scale them by the
            // system power increment.
            if ((0 == ret) && this._isSupportedExtenedProtect)
            {
                ret = this.m_broker.GetFunctionWrapper().TC42GetMaximasPower(ref this._maxAbsLimitedSystemQ1, ref this._maxAbsLimitedSystemQ4);
            }
            if (0 == ret)
            {
                ushort isSupported = 0x00;
                ret = this.m_broker.GetFunctionWrapper().TC42GetModuleConfigSupport(ref isSupported);
                this._isSupportedModuleConfig =
                    (0 == isSupported) ? false : true;
            }
            // Module config options are read only when the support query reports a nonzero value;
            // otherwise GetModuleConfigOption returns no flags.
            if ((0 == ret) && this._isSupportedModuleConfig)
            {
                ret = this.m_broker.GetFunctionWrapper().TC42GetModuleConfigOptions(ref this._moduleConfigOption);
            }

            return ret;
        }

        public DeviceInfo GetCopy()
        {
            // MemberwiseClone makes a shallow copy: value fields are duplicated, while the copy
            // shares the same Broker and serial string references.
            DeviceInfo newCopy = (DeviceInfo)this.MemberwiseClone();
            return newCopy;
        }

        /// <summary>
        /// Lists the ID, master flag, versions and increments as "label: value; " pairs; the
        /// limits, options and flags are not included.
        /// </summary>
        public override string ToString()
        {
            StringBuilder hlp = null;
            hlp = new StringBuilder();
            hlp.Append("Module ID: ").Append(this.m_moduleID).Append("; ");
            hlp.Append("Is device master? ").Append(this.m_isMaster).Append("; ");
            hlp.Append("Version main: ").Append(this.m_versionMain).Append("; ");
            hlp.Append("Version sub: ").Append(this.m_versionSub).Append("; ");
            hlp.Append("Version rev: ").Append(this.m_versionRev).Append("; ");
            hlp.Append("Version long: ").Append(this.m_baseVersionMainDSP).Append("; ");
            hlp.Append("Device voltage inc.: ").Append(this.m_incDevVoltage).Append("; ");
            hlp.Append("Device current inc.: ").Append(this.m_incDevCurrent).Append("; ");
            hlp.Append("Device power inc.: ").Append(this.m_incDevPower).Append("; ");
            hlp.Append("Device resistance inc.: ").Append(this.m_incDevResistance).Append("; ");
            hlp.Append("System voltage inc.: ").Append(this.m_incSysVoltage).Append("; ");
            hlp.Append("System current inc.: ").Append(this.m_incSysCurrent).Append("; ");
            hlp.Append("System power inc.: ").Append(this.m_incSysPower).Append("; ");
            hlp.Append("System resistance inc.: ").Append(this.m_incSysResistance).Append("; ");
            String str3 = hlp.ToString();
            return str3;
        }

        public int GetNominalModuleVoltage()
        {
            int hlp = this.vnom;
            return hlp;
        }

        public int GetNominalModuleCurrent()
        {
            int hlp = this.inom;
            return hlp;
        }

        public int GetNominalModulePower()
        {
            int hlp = this.pnom;
            return hlp;
        }

        public int GetNominalModuleResistance()
        {
            int hlp = this.rnom;
            return hlp;
        }

        /// <summary>
        /// Returns vznom, filled by TC4GetAdditionalPhysicalValues together with ipnom and tnom.
        /// </summary>
        public int GetNominalModuleDCLinkVoltage()
        {
            int hlp = this.vznom;
            return hlp;
        }

        public int GetNominalModulePrimaryCurrent()
        {
            int hlp = this.ipnom;
            return hlp;
        }

        public int GetNominalModuleTemperature()
        {
            int hlp = this.tnom;
            return hlp;
        }

        public int GetNominalSystemVoltage()
        {
            int hlp = this._voltageSystemNom;
            return hlp;
        }

        public int GetNominalSystemCurrent()
        {
            int hlp = this._currentSystemNom;
            return hlp;
        }

        public int GetNominalSystemPower()
        {
            int hlp = this._powerSystemNom;
            return hlp;
        }

        public int GetNominalSystemResistance()
        {
            int hlp = this._resistanceSystemNom;
            return hlp;
        }

        public double GetModuleVoltageMin()
        {
            double hlp = this._voltageModuleMin;
            return hlp;
        }

        public double GetModuleCurrentMin()
        {
            double hlp = this._currentModuleMin;
            return hlp;
        }

        public double GetModulePowerMin()
        {
            double hlp = this._powerModuleMin;
            return hlp;
        }

        public double GetModuleResistanceMin()
        {
            double hlp = this._resistanceModuleMin;
            return hlp;
        }

        public double GetModuleVoltageMax()
        {
            double hlp = this._voltageModuleMax;
            return hlp;
        }

        public double GetModuleCurrentMax()
        {
            double hlp = this._currentModuleMax;
            return hlp;
        }

        public double GetModulePowerMax()
        {
            double hlp = this._powerModuleMax;
            return hlp;
        }

        public double GetModuleResistanceMax()
        {
            double hlp = this._resistanceModuleMax;
            return hlp;
        }

        public double GetSystemVoltageMin()
        {
            double hlp = this._voltageSystemMin;
            return hlp;
        }

        public double GetSystemCurrentMin()
        {
            double hlp = this._currentSystemMin;
            return hlp;
        }

        public double GetSystemPowerMin()
        {
            double hlp = this._powerSystemMin;
            return hlp;
        }

        public double GetSystemResistanceMin()
        {
            double hlp = this._resistanceSystemMin;
            return hlp;
        }

        public double GetSystemVoltageMax()
        {
            double hlp = this._voltageSystemMax;
            return hlp;
        }

        public double GetSystemCurrentMax()
        {
            double hlp = this._currentSystemMax;
            return hlp;
        }

        public double GetSystemPowerMax()
        {
            double hlp = this._powerSystemMax;
            return hlp;
        }

        public double GetSystemResistanceMax()
        {
            double hlp = this._resistanceSystemMax;
            return hlp;
        }

        public uint GetModuleID()
        {
            uint hlp = this.m_moduleID;
            return hlp;
        }

        public string GetSerialNumber()
        {
            string hlp = this.m_serialNumber;
            return hlp;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsMaster()
        {
            bool hlp = this.m_isMaster;
            return hlp;
        }

        public uint GetVersionMain()
        {
            uint hlp = this.m_versionMain;
            return hlp;
        }

        public uint GetVersionSub()
        {
            uint hlp = this.m_versionSub;
            return hlp;
        }

        public uint GetVersionRev()
        {
            uint hlp = this.m_versionRev;
            return hlp;
        }

        public string GetVersionString()
        {
            // Sub and revision are zero-padded to two digits; for example, 4, 5, 3 gives
            // "4.05.03". Main is written unpadded.
            string hlp = this.m_versionMain.ToString() + "." +
                           string.Format("{0,2:00}", this.m_versionSub) + "." +
                           string.Format("{0,2:00}", this.m_versionRev)
                        ;
            return hlp;
        }

        public uint GetBaseVersionMainDSP()
        {
            uint hlp = this.m_baseVersionMainDSP;
            return hlp;
        }

        public string GetVersionPDSPString()
        {
            // The raw value holds hundredths; for example, 123 gives "1.23" through the F2 format.
            string hlp = string.Format("{0,2:F2}", (float)((float)(double)m_versionPDSP / 100));
            return hlp;
        }

        public string GetVersionMDSPString()
        {
            string hlp = string.Format("{0,2:F2}", (float)((float)(double)m_versionMDSP / 100));
            return hlp;
        }

        public string GetVersionBootloaderString()
        {
            string hlp = string.Format("{0,2:F2}", (float)((float)(double)m_versionBootloader / 100));
            return hlp;
        }

        public string GetVersionPLDString()
        {
            // Same scaling as the other peripheral versions; with the default 0 this gives "0.00".
            string hlp = string.Format("{0,2:F2}", ((float)(double)m_versionPLD / 100));
            return hlp;
        }

        /// <summary>
        /// Only Ctr40 and Ctr42 have names here; TcLin types, and the raw 0 before Init, give
        /// "Unknown device".
        /// </summary>
        public string GetDeviceEnumToString()
        {
            string hlp = null;
            hlp = null;
            switch (this.m_deviceType)
            {
                case (uint)DeviceType.DevTypeCtr40:
                    hlp = "SelvaTro CTR V4.0";
                    break;

                case (uint)DeviceType.DevTypeCtr42:
                    hlp = "SelvaTro CTR V4.2x";
                    break;

                default:
                    hlp = "Unknown device";
                    break;
            }
            string str2 = hlp;
            return str2;
        }

        public double GetModuleVoltageInc()
        {
            double hlp = this.m_incDevVoltage;
            return hlp;
        }

        public double GetModuleCurretnInc()
        {
            double hlp = this.m_incDevCurrent;
            return hlp;
        }

        public double GetModulePowerInc()
        {
            double hlp = this.m_incDevPower;
            return hlp;
        }

        public double GetModuleResistanceInc()
        {
            double hlp = this.m_incDevResistance;
            return hlp;
        }

        public double GetSystemVoltageInc()
        {
            double hlp = this.m_incSysVoltage;
            return hlp;
        }

        public double GetSystemCurrentInc()
        {
            double hlp = this.m_incSysCurrent;
            return hlp;
        }

        public double GetSystemPowerInc()
        {
            double hlp = this.m_incSysPower;
            return hlp;
        }

        public double GetSystemResistanecInc()
        {
            double hlp = this.m_incSysResistance;
            return hlp;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsValidFuncGenOptionInstalled()
        {
            // Bit 0 of either mask is not enough on its own: the function generator also needs
            // m_FuncgenSupported to be exactly 1.
            bool hlp = ((((this.m_installedOptions | this.m_activeEvaluationOptions) & 0x00000001) != 0) && (this.m_FuncgenSupported == 1)) ? true : false;
            return hlp;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsValidAccuControlOptionInstalled()
        {
            // Delegates to IsValidBatControlOptionInstalled, so both names always give the same
            // answer.
            bool hlp = this.IsValidBatControlOptionInstalled();
            return hlp;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsValidBatControlOptionInstalled()
        {
            // Needs bit 1 in either mask and an Accu control interface version from 100 to 199;
            // for example, 150 passes and 200 fails.
            bool hlp = ((((this.m_installedOptions | this.m_activeEvaluationOptions) & 0x00000002) != 0) &&
                        ((this.m_AccuControlInterfaceVersion >= 100) && (this.m_AccuControlInterfaceVersion < 200))
                       ) ? true : false;
            return hlp;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsValidSASControlOptionInstalled()
        {
            // Needs bit 2 in either mask and a SAS interface version from 200 to 299.
            bool hlp = ((((this.m_installedOptions | this.m_activeEvaluationOptions) & 0x00000004) != 0) &&
                        ((this.m_SASControlInterfaceVersion >= 200) && (this.m_SASControlInterfaceVersion < 300))
                       ) ? true : false;
            return hlp;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsValidBATSimOptionInstalled()
        {
            bool hlp;
            // Checks only bit 3 of the combined masks; unlike the SAS and BatControl checks, no
            // interface version is tested.
            hlp = ((this.m_installedOptions | this.m_activeEvaluationOptions) & 0x00000008) > 0;
            return hlp;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsValidFuelCellSimOptionInstalled()
        {
            bool hlp;
            hlp = ((this.m_installedOptions | this.m_activeEvaluationOptions) & 0x00000010) > 0;
            return hlp;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsValidAVLeStorageSystemOptionInstalled()
        {
            bool hlp;
            hlp = ((this.m_installedOptions | this.m_activeEvaluationOptions) & 0x00000020) > 0;
            return hlp;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsValidCapSimOptionInstalled()
        {
            bool hlp;
            hlp = ((this.m_installedOptions | this.m_activeEvaluationOptions) & 0x00000040) > 0;
            return hlp;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsUndefOptionInstalled()
        {
            bool hlp;
            // Any set bit from 7 through 15 of the combined masks counts; bits 16 and above are
            // not checked by any option method.
            hlp = ((this.m_installedOptions | this.m_activeEvaluationOptions) & 0x0000FF80) > 0;
            return hlp;
        }

        public uint GetSASControlInterfaceVersion()
        {
            uint hlp = this.m_SASControlInterfaceVersion;
            return hlp;
        }
        public uint GetAccuControlInterfaceVersion()
        {
            uint hlp = this.m_AccuControlInterfaceVersion;
            return hlp;
        }
        public uint GetBATSimInterfaceVersion()
        {
            uint hlp = this.m_BATSimInterfaceVersion;
            return hlp;
        }
        public uint GetOfflineScopeInterfaceVersion()
        {
            uint hlp = this.m_OfflineScopeInterfaceVersion;
            return hlp;
        }
        public uint GetTCLINSystemInterfaceVersion()
        {
            uint hlp = this.m_TCLINSystemInterfaceVersion;
            return hlp;
        }
        public uint GetAuxilaryFunctionsInterfaceVersion()
        {
            uint hlp = this.m_AuxilaryFunctionsInterfaceVersion;
            return hlp;
        }

        /// <summary>
        /// Packs the stored version as main*10000 + sub*100 + rev and tests it against five
        /// inclusive ranges. It returns 0 if any range holds it, and -1 if all three parts are 0.
        /// Every other case returns -33; the -34 markers only record which side of each range was
        /// missed and never reach the caller.
        /// </summary>
        public int CheckFirmware()
        {
            uint ui32vtarg = 0;
            uint ui32vmincurrlow = 0;
            uint ui32vmincurrhigh = 0;
            uint ui32vlowa = 0;
            uint ui32vhigha = 0;
            uint ui32vlowp = 0;
            uint ui32vhighp = 0;
            uint ui32vlowr = 0;
            uint ui32vhighr = 0;
            uint ui32vlowg = 0;
            uint ui32vhighg = 0;
            uint ui32vmaintarg = 0;
            uint ui32vsubtarg = 0;
            uint ui32vrevtarg = 0;
            int iresult4 = 0;
            int iresult3 = 0;
            int iresult2 = 0;
            int iresult1 = 0;
            int iresult0 = 0;
            int iret = -1;

            // Example: version 4.15.20 packs to 40000 + 1500 + 20 = 41520, which lies inside the
            // standard range 41509..41599.
            ui32vtarg += this.GetVersionMain() * 10000;
            ui32vtarg += this.GetVersionSub() * 100;
            ui32vtarg += this.GetVersionRev();

            // A packed value of 0 means the version fields were never filled, typically because
            // Init failed or was skipped.
            if (0 == ui32vtarg)
            {
                return -1;
            }

            // standard range
            ui32vmaintarg = 4;
            // Standard range bounds 4.15.9 to 4.15.99; GetVersionStringMinSupported and
            // GetVersionStringMaxSupported print the same numbers and must change with them.
            ui32vsubtarg = 15;
            ui32vrevtarg = 9;
            ui32vmincurrlow += (ui32vmaintarg * 10000);
            ui32vmincurrlow += (ui32vsubtarg * 100);
            ui32vmincurrlow += (ui32vrevtarg * 1);

            ui32vmaintarg = 4;
            ui32vsubtarg = 15;
            ui32vrevtarg = 99;
            ui32vmincurrhigh += (ui32vmaintarg * 10000);
            ui32vmincurrhigh += (ui32vsubtarg * 100);
            ui32vmincurrhigh += (ui32vrevtarg * 1);
            if (ui32vtarg < ui32vmincurrlow)
            {
                iresult0 = -33;
            }
            else if (ui32vtarg > ui32vmincurrhigh)
            {
                iresult0 = -34;
            }

            // slimmed down range
            ui32vmaintarg = 4;
            // Slimmed-down range 4.13.1 to 4.13.99, packing to 41301..41399; mirrored by the
            // slimmed-down string methods.
            ui32vsubtarg = 13;
            ui32vrevtarg = 1;
            ui32vlowa += (ui32vmaintarg * 10000);
            ui32vlowa += (ui32vsubtarg * 100);
            ui32vlowa += (ui32vrevtarg * 1);

            ui32vmaintarg = 4;
            ui32vsubtarg = 13;
            ui32vrevtarg = 99;
            ui32vhigha += (ui32vmaintarg * 10000);
            ui32vhigha += (ui32vsubtarg * 100);
            ui32vhigha += (ui32vrevtarg * 1);
            if (ui32vtarg < ui32vlowa)
            {
                iresult1 = -33;
            }
            else if (ui32vtarg > ui32vhigha)
            {
                iresult1 = -34;
            }

            // MRC range
            ui32vmaintarg = 11;
            // MRC range 11.12.2 to 11.12.99, packing to 111202..111299; mirrored by the MRC string
            // methods.
            ui32vsubtarg = 12;
            ui32vrevtarg = 2;
            ui32vlowp += (ui32vmaintarg * 10000);
            ui32vlowp += (ui32vsubtarg * 100);
            ui32vlowp += (ui32vrevtarg * 1);

            ui32vmaintarg = 11;
            ui32vsubtarg = 12;
            ui32vrevtarg = 99;
            ui32vhighp += (ui32vmaintarg * 10000);
            ui32vhighp += (ui32vsubtarg * 100);
            ui32vhighp += (ui32vrevtarg * 1);
            if (ui32vtarg < ui32vlowp)
            {
                iresult2 = -33;
            }
            else if (ui32vtarg > ui32vhighp)
            {
                iresult2 = -34;
            }

            // 12.10.x range
            ui32vmaintarg = 12;
            // Range 12.10.69 to 12.10.99, packing to 121069..121099; no string method reports this
            // range.
            ui32vsubtarg = 10;
            ui32vrevtarg = 69;
            ui32vlowr += (ui32vmaintarg * 10000);
            ui32vlowr += (ui32vsubtarg * 100);
            ui32vlowr += (ui32vrevtarg * 1);

            ui32vmaintarg = 12;
            ui32vsubtarg = 10;
            ui32vrevtarg = 99;
            ui32vhighr += (ui32vmaintarg * 10000);
            ui32vhighr += (ui32vsubtarg * 100);
            ui32vhighr += (ui32vrevtarg * 1);
            if (ui32vtarg < ui32vlowr)
            {
                iresult3 = -33;
            }
            else if (ui32vtarg > ui32vhighr)
            {
                iresult3 = -34;
            }

            // GSS range
            ui32vmaintarg = 4;
            // GSS range spans several sub versions, 4.20.40 to 4.29.99, packing to 42040..42999;
            // for example, 4.25.0 packs to 42500 and passes.
            ui32vsubtarg = 20;
            ui32vrevtarg = 40;
            ui32vlowg += (ui32vmaintarg * 10000);
            ui32vlowg += (ui32vsubtarg * 100);
            ui32vlowg += (ui32vrevtarg * 1);

            ui32vmaintarg = 4;
            ui32vsubtarg = 29;
            ui32vrevtarg = 99;
            ui32vhighg += (ui32vmaintarg * 10000);
            ui32vhighg += (ui32vsubtarg * 100);
            ui32vhighg += (ui32vrevtarg * 1);
            if (ui32vtarg < ui32vlowg)
            {
                iresult4 = -33;
            }
            else if (ui32vtarg > ui32vhighg)
            {
                iresult4 = -34;
            }

            // A zero in any iresult means that range matched, and one match is enough.
            if ((0 == iresult0) || (0 == iresult1) || (0 == iresult2) || (0 == iresult3) || (0 == iresult4))
                iret = 0;                                                                                    //OK
            else
                iret = -33;           // no supported range matched

            return iret;
        }
        public static String GetVersionStringMinSupported()
        {
            string hlp = null;
            // Builds "4.15.9" without zero padding, unlike GetVersionString, which would print
            // 4.15.09; the numbers must match the bounds in CheckFirmware.
            hlp = (4 + ".") + 15 + "." + 9;
            String str = hlp;
            return str;
        }
        public static String GetVersionStringMaxSupported()
        {
            string hlp = null;
            hlp = (4 + ".") + 15 + "." + 99;
            String str = hlp;
            return str;
        }
        public static String GetVersionStringSlimmedDownMinSupported()
        {
            string hlp = null;
            // Lower bound of the slimmed-down range in CheckFirmware, printed as "4.13.1".
            hlp = (4 + ".") + 13 + "." + 1;
            String str = hlp;
            return str;
        }
        public static String GetVersionStringSlimmedDownMaxSupported()
        {
            string hlp = null;
            hlp = (4 + ".") + 13 + "." + 99;
            String str = hlp;
            return str;
        }
        public static String GetVersionStringMRCMinSupported()
        {
            string hlp = null;
            // Lower bound of the MRC range in CheckFirmware, printed as "11.12.2".
            hlp = (11 + ".") + 12 + "." + 2;
            String str = hlp;
            return str;
        }
        public static String GetVersionStringMRCMaxSupported()
        {
            string hlp = null;
            hlp = (11 + ".") + 12 + "." + 99;
            String str = hlp;
            return str;
        }
        public static String GetVersionStringGSSMinSupported()
        {
            string hlp = null;
            // Lower bound of the GSS range in CheckFirmware, printed as "4.20.40".
            hlp = (4 + ".") + 20 + "." + 40;
            String str = hlp;
            return str;
        }
        public static String GetVersionStringGSSMaxSupported()
        {
            string hlp = null;
            // Upper bound of the GSS range; the sub version here is 29, not 20 as in the lower
            // bound.
            hlp = (4 + ".") + 29 + "." + 99;
            String str = hlp;
            return str;
        }

        /// <summary>
        /// Collects the display text of every passing option check, always in this fixed order; the
        /// array is empty when none pass. Accu and BatControl share one check, so that text appears
        /// at most once.
        /// </summary>
        public string[] GetOptionsStrings()
        {
            List<string> hlp = null;
            hlp = new List<string>(new List<string>());
            if (this.IsValidFuncGenOptionInstalled())
            {
                hlp.Add(DeviceInfo.m_FuncGenOptionString);
            }
            if (this.IsValidAccuControlOptionInstalled())
            {
                hlp.Add(DeviceInfo.m_AccuOptionString);
            }
            if (this.IsValidSASControlOptionInstalled())
            {
                hlp.Add(DeviceInfo.m_SASOptionString);
            }
            if (this.IsValidBATSimOptionInstalled())
            {
                hlp.Add(DeviceInfo.m_BATSimOptionString);
            }
            if (this.IsValidFuelCellSimOptionInstalled())
            {
                hlp.Add(DeviceInfo.m_FuelCellSimOptionString);
            }
            if (this.IsValidAVLeStorageSystemOptionInstalled())
            {
                hlp.Add(DeviceInfo.m_AVLeStorageSystemOptionString);
            }
            if (this.IsValidCapSimOptionInstalled())
            {
                hlp.Add(DeviceInfo.m_CapSimOptionString);
            }
            if (this.IsUndefOptionInstalled())
            {
                // The undefined entry is added once no matter how many of bits 7 to 15 are set.
                hlp.Add(DeviceInfo.m_UndefOptionString);
            }

            string[] iRet = hlp.ToArray();
            return iRet;
        }

        public uint GetOperatingSeconds()
        {
            uint iRet = this.m_operatingSeconds;
            return iRet;
        }
        public float GetOperatingHoursAtVoltageOn()
        {
            float iRet = this.m_operatingHoursAtVoltageOn;
            return iRet;
        }

        public uint GetTCLINActiveBitmask()
        {
            uint iRet = this.m_TCLINActiveBitmask;
            return iRet;
        }
        public uint GetTCLINFirstActiveID()
        {
            uint iRet = this.m_TCLINFirstActiveID;
            return iRet;
        }

        public DeviceType GetDeviceType()
        {
            DeviceType iRet = this._deviceType;
            return iRet;
        }
        public uint GetIbcDeviceVersion()
        {
            // The value was read as a 16-bit number and is only widened here; it is 0 unless Init
            // reached the IBC read.
            uint iRet = (uint)this._ibcDeviceVersion;
            return iRet;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsGSSDevice()
        {
            bool iRet = this._isGSSDevice;
            return iRet;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsGSSDeviceReady()
        {
            bool iRet = this._isGSSDeviceReady;
            return iRet;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSupportedQ4UserLimits()
        {
            bool iRet = this._isSupportedQ4UserLimits;
            return iRet;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSupportedQ4VoltageUserLimit()
        {
            bool iRet = this._isSupportedQ4VoltageUserLimit;
            return iRet;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSupportedQ4CurrentSinkActiveQuery()
        {
            bool iRet = this._isSupportedQ4CurrentSinkActiveQuery;
            return iRet;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSupportedVoltageOnHoursCounter()
        {
            bool iRet = this._isSupportedVoltageOnHoursCounter;
            return iRet;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSupportedQ1Q4LimitMode()
        {
            bool iRet = this._isSupportedQ1Q4LimitMode;
            return iRet;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSupportedReGenControlSettings()
        {
            bool iRet = this._isSupportedReGenControlSettings;
            return iRet;
        }
        
        public uint GetNumberOfParallelModules()
        {
            uint iRet = (uint)this._numParallel;
            return iRet;
        }

        public uint GetNumberOfInSerieModules()
        {
            uint iRet = (uint)this._numSerie;
            return iRet;
        }

        public uint GetNumberOfMultiLoadModules()
        {
            uint iRet = (uint)this._numMultiload;
            return iRet;
        }

        public SystemConfiguration GetSystemConfiguration()
        {
            SystemConfiguration iRet = this._systemConfiguration;
            return iRet;
        }

        public QuadrantMode GetSystemQuadrantMode()
        {
            // The raw ushort is cast directly, so a value like 0x0009 reads as Q1 | Q4.
            QuadrantMode iRet = (QuadrantMode)this._systemQuadrantMode;
            return iRet;
        }
        
        public MacMode GetMACMode()
        {
            MacMode iRet = (MacMode)this._macMode;
            return iRet;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSupportedExtenedProtect()
        {
            bool iRet = this._isSupportedExtenedProtect;
            return iRet;
        }

        public double GetSystemPowerProtectMaxQ1()
        {
            // Scales the raw Q1 count by the system power increment; for example, 500 counts at
            // 0.1 per count gives 50.0. Both parts are 0 before Init reaches them.
            double iRet = (double)this._maxAbsLimitedSystemQ1 * m_incSysPower;
            return iRet;
        }

        public double GetSystemPowerProtectMaxQ4()
        {
            // Same scaling for Q4; the stored count is signed, so a negative count yields a
            // negative result.
            double iRet = (double)this._maxAbsLimitedSystemQ4 * m_incSysPower;
            return iRet;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSupportedModuleConfig()
        {
            bool iRet = this._isSupportedModuleConfig;
            return iRet;
        }

        public ModuleConfigOption GetModuleConfigOption()
        {
            // Casts the raw option word to flags; with no module config support it stays 0 and no
            // flag is set.
            ModuleConfigOption iRet = (ModuleConfigOption)this._moduleConfigOption;
            return iRet;
        }
    }
}
