/*
 * Stand-in for the native driver sydebex.dll and for the DC power supply behind it.
 *
 * The real driver talks to the device over a COM port and cannot be had here, so this file takes
 * the place of both: it exports every entry point that the library's DllImports name, with the
 * prototype of the C# declaration (cdecl, int status, pointers for ref/out and arrays), and
 * answers as one simulated device would. The build compiles it into a Linux shared object and
 * copies it to sydebex.dll (slot 1) and sydebex_2.dll ... sydebex_7.dll (slots 2-7); each copy is
 * loaded once and keeps its own globals, so each file is one device with its own state. It is
 * linked with -Bsymbolic, so that a copy's calls to its own exports stay inside that copy.
 *
 * - Devices answer on the COM ports listed in SYDEBEX_STUB_PORTS (e.g. "1,3"; default "1").
 *   DllSearchDevice opens the first one in range; until then, and after DllClose, every device
 *   call fails with ST_NOT_OPEN. The driver calls (Dll..., SetWrapperString and the function
 *   sequence compatibility version that the library sets before any search) work without a port.
 * - The device is a CTR 4.0 (type 100) with firmware 4.15.12. It reports no installed options and
 *   none in evaluation; only the test-only exports (Stub...) change that, the firmware, the type,
 *   raised warnings/errors, the load and the ports. The library never calls them.
 * - Output: bit 0 of TC4SetControlIn switches it. While it is on the actual values come from the
 *   references into a resistive load (default 10 ohm): V = min(Vref, Iref*R, sqrt(Pref*R)),
 *   I = V/R, P = V*I. They are zero while it is off.
 * - Plain settings (a Set and its Get) are stored values; measurements the stand-in does not model
 *   read zero.
 * - Function generator curves live in a simulated flash and the SAS follows the active curve; their
 *   sections say how. A reset clears the flash. Setting the SAS references and reading their
 *   actual values or the actual MPP need the SAS option (bit 2), installed or in evaluation.
 * - Errors: every error raised by the test-only call is recorded in the flash error history; the
 *   error and warning trees give the raised flags until TC4ClearError.
 * - Offline scope: a capture started with control bit 0 completes at once with the actual values.
 *   The watchdog is supported; its settings are stored values.
 */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

/* Status codes (WrapperBase: dllStOk, dllStCommError, dllReadTimeout) */
#define ST_OK          0
#define ST_NOT_OPEN    (-10)    /* no device port is open: nothing answers */
#define ST_NOT_FOUND   (-21)    /* no device answered in the searched range */

/* TC4StateActSystem values, as the library's own state code uses them */
#define STATE_READY    4
#define STATE_WARNING  10
#define STATE_ERROR    12

#define DEVICE_TYPE    100      /* CTR 4.0 */
#define LOAD_OHM       10.0
#define TIMEOUT        11       /* default read/write timeout multipliers */
#define OPERATING_SECONDS 3600
#define DLL_VERSION    0x30057  /* 3.0.87, what SydebexDllHelper.Init expects */
#define DLL_TEXT       "SelvaTro API x64; Ixmeto AG, Switzerland"

/* ------------------------------------------------------------------------------------------ */
/* State                                                                                      */
/* ------------------------------------------------------------------------------------------ */

static struct device {
    unsigned int ports;         /* bit n-1 set: a device answers on COM port n */
    int port;                   /* the open port, 0 when none */
    int searchProgress;
    unsigned int readTimeout, writeTimeout;
    unsigned int fnSeqMaxUserVersion;

    unsigned int type;
    unsigned int version[3];    /* main, sub, revision */
    unsigned int installed, evaluation;

    unsigned int controlIn;
    unsigned short warnFlags, errorFlags;
    double vRef, iRef, pRef, rRef;
    double load;
} dev;

/* The plain settings and the records of the later sections live in their own section, so that a
   reset can clear them all at once. */
#define SETTING __attribute__((section("stub_settings")))
extern char __start_stub_settings[], __stop_stub_settings[];

static void recordError(unsigned short errorFlags);    /* error history section */

static unsigned int portsFromEnvironment(void)
{
    const char *text = getenv("SYDEBEX_STUB_PORTS");
    unsigned int ports = 0;
    char *end;
    long port;

    if (text == NULL)
        return 1u;
    while (*text != '\0') {
        port = strtol(text, &end, 10);
        if (end == text) {
            text++;
            continue;
        }
        if (port >= 1 && port <= 32)
            ports |= 1u << (port - 1);
        text = end;
    }
    return ports;
}

/* Power-on state: closed port, defaults, settings cleared, ports from the environment. */
static void reset(void)
{
    memset(&dev, 0, sizeof dev);
    memset(__start_stub_settings, 0, (size_t)(__stop_stub_settings - __start_stub_settings));
    dev.ports = portsFromEnvironment();
    dev.readTimeout = TIMEOUT;
    dev.writeTimeout = TIMEOUT;
    dev.type = DEVICE_TYPE;
    dev.version[0] = 4;
    dev.version[1] = 15;
    dev.version[2] = 12;
    dev.pRef = 6000.0;          /* the nominal power, so a voltage and a current limit suffice */
    dev.load = LOAD_OHM;
}

__attribute__((constructor)) static void onLoad(void)
{
    reset();
}

/* Every device call starts with this: without an open port nothing answers. */
#define OPEN() do { if (dev.port == 0) return ST_NOT_OPEN; } while (0)

/* A plain setting: the Set export stores its values, the Get export returns them. */
#define PAIR1(set, get, T1, a) \
    static SETTING struct { T1 a; } set##_; \
    int set(T1 a) { OPEN(); set##_.a = a; return ST_OK; } \
    int get(T1 *a) { OPEN(); *a = set##_.a; return ST_OK; }
#define PAIR2(set, get, T1, a, T2, b) \
    static SETTING struct { T1 a; T2 b; } set##_; \
    int set(T1 a, T2 b) { OPEN(); set##_.a = a; set##_.b = b; return ST_OK; } \
    int get(T1 *a, T2 *b) { OPEN(); *a = set##_.a; *b = set##_.b; return ST_OK; }
#define PAIR3(set, get, T1, a, T2, b, T3, c) \
    static SETTING struct { T1 a; T2 b; T3 c; } set##_; \
    int set(T1 a, T2 b, T3 c) { OPEN(); set##_.a = a; set##_.b = b; set##_.c = c; return ST_OK; } \
    int get(T1 *a, T2 *b, T3 *c) { OPEN(); *a = set##_.a; *b = set##_.b; *c = set##_.c; return ST_OK; }
#define PAIR4(set, get, T1, a, T2, b, T3, c, T4, d) \
    static SETTING struct { T1 a; T2 b; T3 c; T4 d; } set##_; \
    int set(T1 a, T2 b, T3 c, T4 d) \
    { OPEN(); set##_.a = a; set##_.b = b; set##_.c = c; set##_.d = d; return ST_OK; } \
    int get(T1 *a, T2 *b, T3 *c, T4 *d) \
    { OPEN(); *a = set##_.a; *b = set##_.b; *c = set##_.c; *d = set##_.d; return ST_OK; }
#define PAIR5(set, get, T1, a, T2, b, T3, c, T4, d, T5, e) \
    static SETTING struct { T1 a; T2 b; T3 c; T4 d; T5 e; } set##_; \
    int set(T1 a, T2 b, T3 c, T4 d, T5 e) \
    { OPEN(); set##_.a = a; set##_.b = b; set##_.c = c; set##_.d = d; set##_.e = e; return ST_OK; } \
    int get(T1 *a, T2 *b, T3 *c, T4 *d, T5 *e) \
    { OPEN(); *a = set##_.a; *b = set##_.b; *c = set##_.c; *d = set##_.d; *e = set##_.e; return ST_OK; }

/* A read of the device's own values, all of type T. */
#define VALUE1(get, T, v1) \
    int get(T *a) { OPEN(); *a = (v1); return ST_OK; }
#define VALUE2(get, T, v1, v2) \
    int get(T *a, T *b) { OPEN(); *a = (v1); *b = (v2); return ST_OK; }
#define VALUE3(get, T, v1, v2, v3) \
    int get(T *a, T *b, T *c) { OPEN(); *a = (v1); *b = (v2); *c = (v3); return ST_OK; }
#define VALUE4(get, T, v1, v2, v3, v4) \
    int get(T *a, T *b, T *c, T *d) { OPEN(); *a = (v1); *b = (v2); *c = (v3); *d = (v4); return ST_OK; }

/* A command the device accepts; nothing to read back. */
#define COMMAND0(name) \
    int name(void) { OPEN(); return ST_OK; }
#define COMMAND1(name, T1, a) \
    int name(T1 a) { OPEN(); return ST_OK; }
#define COMMAND2(name, T1, a, T2, b) \
    int name(T1 a, T2 b) { OPEN(); return ST_OK; }

/* ------------------------------------------------------------------------------------------ */
/* Test-only exports: the tests call these, the library never does                            */
/* ------------------------------------------------------------------------------------------ */

int StubReset(void)
{
    reset();
    return ST_OK;
}

/* Bit n-1 set: a device answers on COM port n. */
int StubSetPorts(unsigned int ports)
{
    dev.ports = ports;
    return ST_OK;
}

/* Turns options on, as a purchase (installed) or for evaluation. */
int StubSetOptions(unsigned int installed, unsigned int evaluation)
{
    dev.installed = installed;
    dev.evaluation = evaluation;
    return ST_OK;
}

int StubSetFirmware(unsigned int main, unsigned int sub, unsigned int revision)
{
    dev.version[0] = main;
    dev.version[1] = sub;
    dev.version[2] = revision;
    return ST_OK;
}

int StubSetDeviceType(unsigned int type)
{
    dev.type = type;
    return ST_OK;
}

/* Non-zero flags raise a warning or an error until TC4ClearError. */
int StubRaise(unsigned short warnFlags, unsigned short errorFlags)
{
    dev.warnFlags = warnFlags;
    dev.errorFlags = errorFlags;
    recordError(errorFlags);
    return ST_OK;
}

int StubSetLoad(double ohm)
{
    dev.load = ohm;
    return ST_OK;
}

/* ------------------------------------------------------------------------------------------ */
/* Driver                                                                                     */
/* ------------------------------------------------------------------------------------------ */

int SetWrapperString(char *string)
{
    (void)string;
    return ST_OK;
}

int DllInit(void)
{
    return ST_OK;
}

int DllClose(void)
{
    dev.port = 0;
    return ST_OK;
}

/* Opens the first port in range that has a device; a search closes the port opened before. */
int DllSearchDevice(int fromPort, int toPort, int *portNumberFound)
{
    int port;

    dev.port = 0;
    for (port = fromPort; port <= toPort; port++) {
        dev.searchProgress = port;
        if (port >= 1 && port <= 32 && (dev.ports & (1u << (port - 1))) != 0) {
            dev.port = port;
            *portNumberFound = port;
            return ST_OK;
        }
    }
    return ST_NOT_FOUND;
}

int DllAbortDeviceSearch(void)
{
    return ST_OK;
}

int DllGetDeviceSearchProgress(int *comPort)
{
    *comPort = dev.searchProgress;
    return ST_OK;
}

int DllGetStatus(int *state, int *errorNumber)
{
    *state = 0;
    *errorNumber = 0;
    return ST_OK;
}

int DllReadVersion(unsigned int *version, unsigned int *build, char *string)
{
    *version = DLL_VERSION;
    *build = 0;
    if (string != NULL)
        strcpy(string, DLL_TEXT);
    return ST_OK;
}

int DllSetDefaultCommTimeouts(void)
{
    dev.readTimeout = TIMEOUT;
    dev.writeTimeout = TIMEOUT;
    return ST_OK;
}

int DllSetCommTimeouts(unsigned int readTimeoutMultiplier, unsigned int writeTimeoutMultiplier)
{
    dev.readTimeout = readTimeoutMultiplier;
    dev.writeTimeout = writeTimeoutMultiplier;
    return ST_OK;
}

int DllGetCommTimeouts(unsigned int *readTimeoutMultiplier, unsigned int *writeTimeoutMultiplier)
{
    *readTimeoutMultiplier = dev.readTimeout;
    *writeTimeoutMultiplier = dev.writeTimeout;
    return ST_OK;
}

int DllSetComPortFastDetection(unsigned int fastDetection)
{
    (void)fastDetection;
    return ST_OK;
}

int DllGetTalkQueueCount(unsigned int *talkQueueCount, unsigned int *talkQueueSendBytesCount,
                         unsigned int *talkQueueReceiveBytesCount)
{
    *talkQueueCount = 0;
    *talkQueueSendBytesCount = 0;
    *talkQueueReceiveBytesCount = 0;
    return ST_OK;
}

/* The driver keeps this for the function sequences it exchanges with the device. */
int TC4SetFnSeqMaxUserCompatibleVersion(unsigned int maxUserVersion)
{
    dev.fnSeqMaxUserVersion = maxUserVersion;
    return ST_OK;
}

VALUE1(DllGetCommBaudrate, int, 115200)

/* ------------------------------------------------------------------------------------------ */
/* Identity                                                                                   */
/* ------------------------------------------------------------------------------------------ */

VALUE1(DllGetDeviceType, unsigned int, dev.type)
VALUE1(TC4GetModuleID, unsigned int, 0)
VALUE1(TC4GetSerialNr, unsigned int, 41012345)      /* shown as 0410BC345 */
VALUE3(TC4GetDeviceVersion, unsigned int, dev.version[0], dev.version[1], dev.version[2])
VALUE1(TC4GetDeviceBaseVersionLong, unsigned int, dev.version[0] * 10000 + dev.version[1] * 100 + dev.version[2])
VALUE3(TC4GetPeripherieVersion, unsigned int, 123, 123, 105)

int TC4GetPhysicalValuesIncrement(double *incModV, double *incModC, double *incModP, double *incModR,
                                  double *incSysV, double *incSysC, double *incSysP, double *incSysR)
{
    OPEN();
    *incModV = *incSysV = 0.01;
    *incModC = *incSysC = 0.01;
    *incModP = *incSysP = 1.0;
    *incModR = *incSysR = 0.001;
    return ST_OK;
}

/* 100 V, 60 A, 6 kW, 100 ohm; one module, so the system has the same values */
VALUE4(TC4GetModulePhysicalValues, int, 100, 60, 6000, 100)
VALUE4(TC4GetSystemPhysicalValues, int, 100, 60, 6000, 100)
VALUE3(TC4GetAdditionalPhysicalValues, int, 650, 20, 80)   /* DC link V, primary A, deg C */
VALUE4(TC4GetSupplyPhysicalValues, int, 5, 15, -15, 24)
VALUE4(TC4GetModulePhysicalLimitMin, double, 0, 0, 0, 0)
VALUE4(TC4GetModulePhysicalLimitMax, double, 100, 60, 6000, 100)
VALUE4(TC4GetSystemPhysicalLimitMin, double, 0, 0, 0, 0)
VALUE4(TC4GetSystemPhysicalLimitMax, double, 100, 60, 6000, 100)
VALUE3(TC4GetSystemConfigDetected, unsigned int, 1, 1, 1)
VALUE1(TC4GetSystemQuadrantMode, unsigned short, 0x0001)   /* Q1 */
VALUE1(TC4GetOperatingSeconds, unsigned int, OPERATING_SECONDS)

/* Options are purchases: none unless a test turned one on. */
VALUE1(TC4GetInstalledOptions, unsigned int, dev.installed)
VALUE1(TC4GetInstalledEvaluationOptions, unsigned int, dev.evaluation)
VALUE1(TC4GetActiveEvaluationOptions, unsigned int, dev.evaluation)

int TC4GetEvaluationTimeRemaining(unsigned int optionNr, double *remainingSeconds)
{
    (void)optionNr;
    OPEN();
    *remainingSeconds = 0;
    return ST_OK;
}

VALUE1(TC4GetFuncgenSupported, int, 1)
VALUE1(TC4GetFnSeqMaxSupportedVersion, unsigned int, 3)
VALUE1(TC4GetSASControlInterfaceVersion, unsigned int, 201)
VALUE1(TC4GetAccuControlInterfaceVersion, unsigned int, 101)
VALUE1(TC4GetOfflineScopeInterfaceVersion, unsigned int, 1)
VALUE1(TC4GetTCLINSystemInterfaceVersion, unsigned int, 1)
VALUE1(TC4GetAuxilaryFunctionsInterfaceVersion, unsigned int, 1)
VALUE1(TC4GetTCMACMode, unsigned int, 0)
VALUE1(TC4GetTCLINActiveDevices, unsigned int, 0)
VALUE1(TC42GetTcMacModuleIsMac, unsigned short, 0)

/* Features: sense and extended protection (Q1/Q4 power maxima in system power increments) */
VALUE1(TC4GetSenseSupported, unsigned int, 1)
VALUE1(TC42GetExtenedProtectSupported, unsigned short, 1)
VALUE2(TC42GetMaximasPower, short, 6000, 6000)

/* Features this device lacks */
VALUE1(TC42GetUsenseSerieSupported, unsigned int, 0)
VALUE1(TC4GetIsSupportedQ4UserLimits, unsigned short, 0)
VALUE1(TC42GetIsSupportedQ4VoltageUserLimit, unsigned short, 0)
VALUE1(TC4GetIsSupportedQ4CurrentSinkActiveQuery, unsigned short, 0)
VALUE1(TC4GetIsSupportedVoltageOnHoursCounter, unsigned short, 0)
VALUE1(TC4GetIsSupportedQ1Q4LimitMode, unsigned short, 0)
VALUE1(TC4GetReGenControlSettingsSupported, unsigned int, 0)
VALUE1(TC42GetDeviceInfoSupport, unsigned short, 0)
VALUE1(TC42DeviceSubType, unsigned short, 0)
VALUE1(TC42GetModuleConfigSupport, unsigned short, 0)
VALUE1(TC42GetModuleConfigOptions, unsigned short, 0)
VALUE1(TC42GetIsGSSDevice, unsigned short, 0)
VALUE1(TC42GetIsGSSDeviceReady, unsigned short, 0)
VALUE1(TC42GetFirmwareVersionIBC, unsigned short, 0)
VALUE1(TC42GetFirmwareVersionPLD, unsigned short, 0)
VALUE1(TC42GetOperatingHoursAtVoltageOn, float, 0)
VALUE1(TC42GetCapSimOptionSupported, unsigned short, 0)
VALUE1(TC42GetPwmLutSupport, unsigned short, 0)
VALUE1(TC4IsSupported4xLookup, unsigned short, 0)
VALUE1(TC42GetRPPSupportedByDevice, unsigned short, 0)
VALUE1(TC42GetTalkVarsInterfaceVersion, unsigned short, 0)
VALUE1(TC4GetCaseInsideTempEnabled, unsigned int, 0)

/* ------------------------------------------------------------------------------------------ */
/* Output and readings                                                                        */
/* ------------------------------------------------------------------------------------------ */

int TC4SetControlIn(unsigned int control)
{
    OPEN();
    dev.controlIn = control;
    return ST_OK;
}

VALUE1(TC4GetControlIn, unsigned int, dev.controlIn)

int TC4StateActSystem(unsigned int *state)
{
    OPEN();
    *state = dev.errorFlags != 0 ? STATE_ERROR : dev.warnFlags != 0 ? STATE_WARNING : STATE_READY;
    return ST_OK;
}

int TC4ClearError(void)
{
    OPEN();
    dev.warnFlags = 0;
    dev.errorFlags = 0;
    return ST_OK;
}

/* The flag words that the library reads for the state of a TC-LIN unit */
VALUE1(TCLINCGetWarnFlags, unsigned short, dev.warnFlags)
VALUE1(TCLINCGetErrorFlags, unsigned short, dev.errorFlags)
VALUE1(TCLINCGetCANErrorFlags, unsigned short, 0)

int TC4SetVoltageRef(double vRef)     { OPEN(); dev.vRef = vRef; return ST_OK; }
int TC4SetCurrentRef(double iRef)     { OPEN(); dev.iRef = iRef; return ST_OK; }
int TC4SetPowerRef(double pRef)       { OPEN(); dev.pRef = pRef; return ST_OK; }
int TC4SetResistanceRef(double rRef)  { OPEN(); dev.rRef = rRef; return ST_OK; }
VALUE1(TC4GetVoltageRef, double, dev.vRef)
VALUE1(TC4GetCurrentRef, double, dev.iRef)
VALUE1(TC4GetPowerRef, double, dev.pRef)
VALUE1(TC4GetResistanceRef, double, dev.rRef)

/* Output voltage into the load: the lowest of the three limits, 0 while the output is off. */
static double voltageAct(void)
{
    double v;

    if ((dev.controlIn & 1u) == 0)
        return 0.0;
    v = fmin(dev.vRef, fmin(dev.iRef * dev.load, sqrt(dev.pRef * dev.load)));
    return v > 0.0 ? v : 0.0;
}

VALUE1(TC4GetVoltageAct, double, voltageAct())
VALUE1(TC4GetCurrentAct, double, voltageAct() / dev.load)
VALUE1(TC4GetPowerAct, double, voltageAct() * voltageAct() / dev.load)
VALUE1(TC4GetResistanceAct, double, voltageAct() > 0.0 ? dev.load : 0.0)
VALUE1(TC4GetVoltageActSense, double, voltageAct())
VALUE1(TC4GetPowerActSense, double, voltageAct() * voltageAct() / dev.load)

int TC4GetUIPMinMax(double *voltageActMin, double *voltageActMax, double *currentActMin,
                    double *currentActMax, double *powerActMin, double *powerActMax)
{
    OPEN();
    *voltageActMin = *voltageActMax = voltageAct();
    *currentActMin = *currentActMax = voltageAct() / dev.load;
    *powerActMin = *powerActMax = voltageAct() * voltageAct() / dev.load;
    return ST_OK;
}

VALUE1(TC4GetControlMode, unsigned int, 0)

/* ------------------------------------------------------------------------------------------ */
/* Plain settings                                                                             */
/* ------------------------------------------------------------------------------------------ */

PAIR1(TC4SetRemoteControlInput, TC4GetRemoteControlInput, unsigned int, remoteinput)
PAIR1(TC4SetSenseEnable, TC4GetSenseEnable, int, senseEnable)
PAIR3(TC4SetSenseDeltaUError, TC4GetSenseDeltaUError, double, errorLevel, unsigned int, errorDelay, int, errorDisable)
PAIR1(TC4SetSenseDeltaUMax, TC4GetSenseDeltaUMax, double, vMaxDelta)
PAIR2(TC4SetUIPMinMaxSettings, TC4GetUIPMinMaxSettings, double, minMaxTimeWindowInSeconds, unsigned int, mixMaxFilterKoeff)
PAIR1(TC4SetUIPActFilterBW, TC4GetUIPActFilterBW, unsigned int, filterBW)
PAIR3(TC4SetSystemConfig, TC4GetSystemConfig, unsigned int, numSerie, unsigned int, numParallel, unsigned int, numMultiLoad)
PAIR1(TC4SetOutputCharge, TC4GetOutputCharge, double, charge)
PAIR1(TC4SetOutputEnergy, TC4GetOutputEnergy, double, energy)
PAIR1(TC4SetX105AppDigIn1OutputSelector, TC4GetX105AppDigIn1OutputSelector, unsigned int, outputSelector)
PAIR1(TC4SetX105AppDigIn1ManualOutputState, TC4GetX105AppDigIn1ManualOutputState, unsigned int, manualOutputState)

/* Controllers */
PAIR5(TC4SetVoltageControlSettings, TC4GetVoltageControlSettings, unsigned int, pGain, unsigned int, iGain, unsigned int, dGain, unsigned int, feed, unsigned int, t1)
PAIR5(TC4SetCurrentControlSettings, TC4GetCurrentControlSettings, unsigned int, pGain, unsigned int, iGain, unsigned int, dGain, unsigned int, feed, unsigned int, t1)
PAIR2(TC4SetPowerControlSettings, TC4GetPowerControlSettings, unsigned int, pGain, unsigned int, iGain)
PAIR4(TC4SetAdaptivControlSettings, TC4GetAdaptivControlSettings, unsigned int, vPAdaptiv, unsigned int, vIAdaptiv, unsigned int, cPAdaptiv, unsigned int, cIAdaptiv)
PAIR2(TC4SetLoadReject, TC4GetLoadReject, unsigned int, reduction, unsigned int, cDifference)
PAIR2(TC4SetVoltageSlopeRamp, TC4GetVoltageSlopeRamp, unsigned int, slope, unsigned int, ramp)
PAIR2(TC4SetCurrentSlopeRamp, TC4GetCurrentSlopeRamp, unsigned int, slope, unsigned int, ramp)
PAIR3(TC4SetReGenVoltageControlSettings, TC4GetReGenVoltageControlSettings, unsigned int, pGain, unsigned int, iGain, unsigned int, ffwd)
PAIR3(TC4SetReGenCurrentControlSettings, TC4GetReGenCurrentControlSettings, unsigned int, pGain, unsigned int, iGain, unsigned int, ffwd)
PAIR3(TC4SetReGenPowerControlSettings, TC4GetReGenPowerControlSettings, unsigned int, pGain, unsigned int, iGain, unsigned int, ffwd)
PAIR1(TC42SetQ4ControllerVoltagePGain, TC42GetQ4ControllerVoltagePGain, short, gain)
PAIR1(TC42SetQ4ControllerVoltageIGain, TC42GetQ4ControllerVoltageIGain, short, gain)
PAIR1(TC42SetQ4ControllerVoltageFFWDGain, TC42GetQ4ControllerVoltageFFWDGain, short, gain)
PAIR1(TC42SetQ4ControllerCurrentPGain, TC42GetQ4ControllerCurrentPGain, short, gain)
PAIR1(TC42SetQ4ControllerCurrentIGain, TC42GetQ4ControllerCurrentIGain, short, gain)
PAIR1(TC42SetQ4ControllerCurrentFFWDGain, TC42GetQ4ControllerCurrentFFWDGain, short, gain)
PAIR1(TC42SetQ4ControllerPowerPGain, TC42GetQ4ControllerPowerPGain, short, gain)
PAIR1(TC42SetQ4ControllerPowerIGain, TC42GetQ4ControllerPowerIGain, short, gain)
PAIR2(TC42SetUBottomControlSettings, TC42GetUBottomControlSettings, short, pGain, short, iGain)
PAIR1(TC42SetUBottomRef, TC42GetUBottomRef, double, uBottomRef)
PAIR2(TC42SetUBottomParam, TC42GetUBottomParam, short, gain, short, offset)

/* Protection: delays of the Q1 parameters in device ticks, of the Q4 ones in seconds */
PAIR4(TC4SetOvervoltageParam, TC4GetOvervoltageParam, double, limit, unsigned int, limitDelay, double, warn, unsigned int, warnDelay)
PAIR4(TC4SetOvercurrentParam, TC4GetOvercurrentParam, double, limit, unsigned int, limitDelay, double, warn, unsigned int, warnDelay)
PAIR3(TC4SetI2tCurrentParam, TC4GetI2tCurrentParam, double, i2tCurrent, unsigned int, limit, unsigned int, warn)
PAIR5(TC42SetUnderVoltageParam, TC42GetUnderVoltageParam, double, limit, unsigned short, limitDelay, double, warn, unsigned short, warnDelay, unsigned short, enableDelay)
PAIR4(TC42SetOverLoadPowerQ1Param, TC42GetOverLoadPowerQ1Param, double, limit, unsigned short, limitDelay, double, warn, unsigned short, warnDelay)
PAIR4(TC42SetOverLoadPowerQ4Param, TC42GetOverLoadPowerQ4Param, double, limit, unsigned short, limitDelay, double, warn, unsigned short, warnDelay)
PAIR1(TC42SetQ4LimitOverCurrentError, TC42GetQ4LimitOverCurrentError, double, current)
PAIR1(TC42SetQ4LimitOverCurrentErrorDelay, TC42GetQ4LimitOverCurrentErrorDelay, double, time)
PAIR1(TC42SetQ4LimitOverCurrentWarn, TC42GetQ4LimitOverCurrentWarn, double, current)
PAIR1(TC42SetQ4LimitOverCurrentWarnDelay, TC42GetQ4LimitOverCurrentWarnDelay, double, time)

/* Q4 limits and operating modes */
PAIR1(TC42SetQ4LimitVoltage, TC42GetQ4LimitVoltage, double, voltage)
PAIR1(TC4SetQ4LimitCurrent, TC4GetQ4LimitCurrent, double, current)
PAIR1(TC4SetQ4LimitPower, TC4GetQ4LimitPower, double, power)
PAIR1(TC4SetOperatingModeQ1Only, TC4GetOperatingModeQ1Only, unsigned short, limitToQ1only)
PAIR1(TC4SetOperatingModeQ4Only, TC4GetOperatingModeQ4Only, unsigned short, limitToQ4only)

/* Module options */
PAIR1(TC42SetMatrixConnectionType, TC42GetMatrixConnectionType, unsigned short, type)
PAIR1(TC42SetHighCap, TC42GetHighCap, unsigned short, enable)
PAIR1(TC42SetS3RMode, TC42GetS3RMode, unsigned short, enable)
PAIR1(TC42SetPwmLutEnable, TC42GetPwmLutEnable, unsigned short, enable)
PAIR1(TC4Set4xPwmLutEnable, TC4Get4xPwmLutEnable, unsigned short, enable)
PAIR1(TC42SetRPPEnable, TC42GetRPPEnable, unsigned short, enable)

/* Watchdog */
VALUE1(TC4GetWatchdogSupported, unsigned int, 1)
PAIR1(TC4SetWatchdogEnable, TC4GetWatchdogEnable, unsigned int, watchdogEnable)
PAIR1(TC4SetWatchdogActive, TC4GetWatchdogActive, unsigned int, watchdogActive)
PAIR1(TC4SetWatchdogAutoActiveTime, TC4GetWatchdogAutoActiveTime, double, timeInSeconds)
PAIR1(TC4SetWatchdogTimeoutTime, TC4GetWatchdogTimeoutTime, double, timeInSeconds)
COMMAND0(TC4SetWatchdogReset)

/* Capacitor (EDLC) simulation */
PAIR1(TC42SetEDLCSimEnable, TC42GetEDLCSimEnable, unsigned short, enable)
PAIR1(TC42SetEDLCSimMainCapacity, TC42GetEDLCSimMainCapacity, double, capacity)
PAIR1(TC42SetEDLCSimDynamicCapacity, TC42GetEDLCSimDynamicCapacity, double, capacity)
PAIR1(TC42SetEDLCSimMainResistance, TC42GetEDLCSimMainResistance, double, resistance)
PAIR1(TC42SetEDLCSimDynamicResistance, TC42GetEDLCSimDynamicResistance, double, resistance)
PAIR1(TC42SetEDLCSimESR, TC42GetEDLCSimESR, double, resistance)
PAIR1(TC42SetEDLCSimActImoduleSim, TC42GetEDLCSimActImoduleSim, double, current)
PAIR1(TC42SetEDLCSimActIsystemBW, TC42GetEDLCSimActIsystemBW, unsigned short, filterBW)
COMMAND0(TC42SetEDLCSimApplyNewKoeff)
VALUE1(TC42GetEDLCSimCounter32NewKoeff, unsigned int, 0)

/* Commands */
COMMAND1(TC4SetModuleSelector, unsigned int, selector)
COMMAND0(TC4StoreParameters)
COMMAND0(TC4CopyEEParametersToFlash)
VALUE1(TC4GetCopyEEParametersToFlashState, unsigned short, 1)

/* ------------------------------------------------------------------------------------------ */
/* Measurements and diagnostics the stand-in does not model: they read zero                   */
/* ------------------------------------------------------------------------------------------ */

VALUE4(TC4GetAnalogInDigitalValues, int, 0, 0, 0, 0)
VALUE1(TC4GetX105Pin2AnalogIn, double, 0)
VALUE1(TC4GetX105Pin3AnalogIn, double, 0)
VALUE1(TC4GetX105Pin14AnalogIn, double, 0)
VALUE1(TC4GetX105Pin15AnalogIn, double, 0)
VALUE2(TC4GetMeasurementDigitalValues, int, 0, 0)
VALUE2(TC4GetDigitalInputs, unsigned int, 0, 0)
VALUE2(TC4GetTempDigital, int, 0, 0)
VALUE2(TC4GetCaseInsideTempDigital, int, 0, 0)
VALUE4(TC4GetSupplyDigital, int, 0, 0, 0, 0)
VALUE1(TC4GetIPrimDigital, int, 0)
VALUE1(TC4GetDCLinkDigital, int, 0)
VALUE2(TC4GetSystemDigital, int, 0, 0)
VALUE1(TC4GetSenseDigital, int, 0)
VALUE2(TC4GetMaximas, unsigned int, 0, 0)
VALUE1(TC4GetI2TScaleFactor, double, 0)
VALUE1(TC4GetQ4ControllerActive, unsigned short, 0)
VALUE1(TC42GetTemperaturePCB, short, 0)
VALUE1(TC42GetQ4CurrentAct, double, 0)
VALUE1(TC42GetQ4LimitOverCurrentAbs, double, 0)
VALUE1(TC42GetUBottomAct, double, 0)

/* Inverter (IBC) of a GSS device, which this one is not */
VALUE1(TCIBCGetFirmwareVersion, unsigned short, 0)
VALUE1(TCIBCGetState, unsigned short, 0)
VALUE1(TCIBCGetTransformerSecondaryCurrent, double, 0)
VALUE1(TCIBCGetBoosterReactorCurrent, double, 0)
VALUE1(TCIBCGetClampVoltage, double, 0)
VALUE1(TCIBCGetFirmwareVersionInverter, unsigned short, 0)
VALUE3(TCIBCGetSupplyVoltages, double, 0, 0, 0)
VALUE1(TCIBCGetDigitalInputs, unsigned int, 0)
VALUE1(TCIBCGetInverterSwitchingFrequencyMax, unsigned short, 0)
VALUE1(TCIBCGetInverterLineFrequency, float, 0)
VALUE3(TCIBCGetInverterLineVoltageRMS, float, 0, 0, 0)
VALUE3(TCIBCGetInverterLineCurrentRMS, float, 0, 0, 0)
VALUE3(TCIBCGetInverterLinePowerRMS, float, 0, 0, 0)
VALUE1(TCIBCGetInverterTemperatureHeatsink, float, 0)
VALUE3(TCIBCGetInverterLinePowerFactor, float, 0, 0, 0)

/* Linked TC-LIN system (active mask 0: none) */
PAIR1(TC4SetTCLINEnable, TC4GetTCLINEnable, unsigned int, enable)
PAIR1(TC4SetTCLINDefaultCurrentRangeAll, TC4GetTCLINDefaultCurrentRangeAll, unsigned int, enable)
PAIR2(TC4SetTCLINSystemVoltageControlSettings, TC4GetTCLINSystemVoltageControlSettings, unsigned int, voltagePGain, unsigned int, voltageIGain)
PAIR2(TC4SetTCLINSystemCurrentControlSettings, TC4GetTCLINSystemCurrentControlSettings, unsigned int, currentPGain, unsigned int, currentIGain)
COMMAND1(TC4SetTCLINSystemControlSettingsEnable, unsigned short, enable)
COMMAND0(TC4ReadTCLINOutputSystemStats)
COMMAND0(TC4SetTCLINSASMppEfficiencyMeasurementStart)
VALUE3(TC4GetTCLINOutputVoltageSystemStatsShadow, double, 0, 0, 0)
VALUE3(TC4GetTCLINOutputCurrentSystemStatsShadow, double, 0, 0, 0)
VALUE3(TC4GetTCLINOutputPowerSystemStatsShadow, double, 0, 0, 0)
VALUE3(TC4GetTCLINOutputVoltageSystemStats, double, 0, 0, 0)
VALUE3(TC4GetTCLINOutputCurrentSystemStats, double, 0, 0, 0)
VALUE3(TC4GetTCLINOutputPowerSystemStats, double, 0, 0, 0)
VALUE3(TC4GetTCLINSASActualMPPSystem, double, 0, 0, 0)
VALUE1(TC4GetTCLINSASMppEfficiency, double, 0)
VALUE2(TC4GetTCLINOutputAndMPPEnergyAll, double, 0, 0)

int TC4GetTCLINOutputVoltageStats(unsigned int moduleID, double *voltageMean, double *voltageMin, double *voltageMax)
{
    (void)moduleID;
    OPEN();
    *voltageMean = *voltageMin = *voltageMax = 0;
    return ST_OK;
}

int TC4GetTCLINOutputCurrentStats(unsigned int moduleID, double *currentMean, double *currentMin, double *currentMax)
{
    (void)moduleID;
    OPEN();
    *currentMean = *currentMin = *currentMax = 0;
    return ST_OK;
}

int TC4GetTCLINOutputPowerStats(unsigned int moduleID, double *powerMean, double *powerMin, double *powerMax)
{
    (void)moduleID;
    OPEN();
    *powerMean = *powerMin = *powerMax = 0;
    return ST_OK;
}

int TC4GetTCLINSASActualMPP(unsigned int moduleID, double *voltageMPP, double *currentMPP)
{
    (void)moduleID;
    OPEN();
    *voltageMPP = *currentMPP = 0;
    return ST_OK;
}

int TC4GetTCLINOutputEnergy(unsigned int moduleID, double *energy)
{
    (void)moduleID;
    OPEN();
    *energy = 0;
    return ST_OK;
}

/* Monitor access to the controller's memory */
COMMAND0(MonActResetDev)
COMMAND2(MonC28x32BitSetUINT16, unsigned int, addr, unsigned short, data)
COMMAND2(MonC28x32BitSetSINT16, unsigned int, addr, short, data)
COMMAND2(MonC28x32BitSetUINT32, unsigned int, addr, unsigned int, data)
COMMAND2(MonC28x32BitSetSINT32, unsigned int, addr, int, data)
COMMAND2(MonC28x32BitSetFLOAT, unsigned int, addr, float, data)
COMMAND2(MonC28x32GetMemBlock, unsigned int, addr, unsigned int, index)

int MonC28x32BitGetUINT16(unsigned int addr, unsigned short *data) { (void)addr; OPEN(); *data = 0; return ST_OK; }
int MonC28x32BitGetSINT16(unsigned int addr, short *data)          { (void)addr; OPEN(); *data = 0; return ST_OK; }
int MonC28x32BitGetUINT32(unsigned int addr, unsigned int *data)   { (void)addr; OPEN(); *data = 0; return ST_OK; }
int MonC28x32BitGetSINT32(unsigned int addr, int *data)            { (void)addr; OPEN(); *data = 0; return ST_OK; }
int MonC28x32BitGetFLOAT(unsigned int addr, float *data)           { (void)addr; OPEN(); *data = 0; return ST_OK; }
int MonC28x32GetMemBlockUInt32AtIndex(unsigned int *data, unsigned short index)   { (void)index; OPEN(); *data = 0; return ST_OK; }
int MonC28x32GetMemBlockInt32AtIndex(int *data, unsigned short index)             { (void)index; OPEN(); *data = 0; return ST_OK; }
int MonC28x32GetMemBlockUInt16AtIndex(unsigned short *data, unsigned short index) { (void)index; OPEN(); *data = 0; return ST_OK; }
int MonC28x32GetMemBlockInt16AtIndex(short *pdata, unsigned short index)          { (void)index; OPEN(); *pdata = 0; return ST_OK; }

/* ------------------------------------------------------------------------------------------ */
/* Function generator and its curves in flash                                                 */
/* ------------------------------------------------------------------------------------------ */

/*
 * The Set calls write a shadow buffer that the Get calls read. A store copies it into the flash
 * place of its sequence number; a load copies a stored sequence back and makes it the active
 * curve; a header read copies its header, header extension and EN50530 parameters. Flash actions
 * finish at once: TC4GetFnSeqActionResult then reads FN_DONE, or FN_NO_SEQUENCE for a sequence
 * that is not stored and at the end of the header list, which runs in store order. User data
 * (time or AAP points) belong to the sequence stored or loaded last; a store leaves them empty
 * for the caller to write unless it asks to copy them. The structures are the packed C# classes
 * of FnSeqHeaderStruct.cs and FnSeq.cs, field for field.
 */
#define ST_DEVICE_ERROR  (-100)     /* the device refuses the request (WrapperBase: dllStDeviceError) */
#define FN_DONE          0
#define FN_FAULT         (-1)
#define FN_NO_SEQUENCE   (-6)
#define FN_SEQUENCES     100        /* sequence numbers 0 ... 99 */
#define FN_BLOCKS        3          /* voltage, current, power */
#define FN_POINTS        128        /* user data points per block */
#define FN_CHUNK         8          /* points per user data read: the size of the library's arrays */

#pragma pack(1)
struct fnSeqHeader {
    unsigned int totalSize, userDefSize, version, seqNumber;
    char seqName[32];
    unsigned int dateYear, dateMonth, dateDay, timeHour, timeMinute, timeSecond;
    unsigned int sysNomVoltage, sysMaxCurrent, sysNomPower;
    unsigned int headerExtensionVersion, headerExtensionSize;
};

struct fnSeqHeaderExtension {
    unsigned int curveID48, curveID32, curveID16, curveID0;
    unsigned char curveIDValid;
    float nominalIrradiance, nominalTemperature, mppVoltage, mppCurrent;
    float openCircuitVoltage, shortCircuitCurrent;
    unsigned int mathModel, cellTechnology;
    unsigned char mppValid;
};

struct sasTechnologyParams {
    float ffv, ffi, cg, cv, cr, alpha, beta, nuL2H;
    float reserved[10];
};

struct fnSeq {
    unsigned int startTrigger, endAction;
    double delay;
    unsigned int repeat, enabledFnBlocks;
    int generalEnable;
};

struct fnBlock {
    unsigned int baseFunction;
    double amplitude, offset, symmetry, frequency;
    int bipolarAmplitude, rectifyAmplitude;
    double expTimeConstant;
    unsigned int numPeriods, userDefAmplitude, userDefTimePrescaler;
    double userDefPeriodLength;
    unsigned int userDefNumPoints, inactiveLevelType;
    double inactiveLevel;
    unsigned int aapInputType, aapInputFilterKoeff, aapFlags;
    double aapInputScaling;
};
#pragma pack()

/* One sequence: what a store keeps per sequence number. */
struct fnCurve {
    unsigned int stored;        /* store order, 0 while the place is empty */
    struct fnSeqHeader header;
    struct fnSeqHeaderExtension extension;
    struct sasTechnologyParams technology;
    struct fnSeq seq;
    struct fnBlock block[FN_BLOCKS];
    unsigned int numPoints[FN_BLOCKS];
    int x[FN_BLOCKS][FN_POINTS];        /* time delta or AAP input */
    int y[FN_BLOCKS][FN_POINTS];        /* amplitude */
};

static SETTING struct {
    struct fnCurve shadow;
    struct fnCurve active;      /* the sequence loaded last */
    struct fnCurve flash[FN_SEQUENCES];
    unsigned int stores;        /* counts the stores: the flash order */
    unsigned int cursor;        /* store order of the header read last */
    struct fnCurve *user;       /* the sequence stored or loaded last: where user data go */
    unsigned int userPos[FN_BLOCKS];
    int result;
    unsigned int actual, loads;
    double amplitudeRef[FN_BLOCKS], inputScalingRef[FN_BLOCKS];
} fn;

int TC4SetFnSeqHeader(struct fnSeqHeader *header)               { OPEN(); fn.shadow.header = *header; return ST_OK; }
int TC4GetFnSeqHeader(struct fnSeqHeader *header)               { OPEN(); *header = fn.shadow.header; return ST_OK; }
int TC4GetFnSeqHeaderOfActualCurve(struct fnSeqHeader *header)  { OPEN(); *header = fn.active.header; return ST_OK; }
int TC4SetFnSeqSettings(struct fnSeq *seq)                      { OPEN(); fn.shadow.seq = *seq; return ST_OK; }
int TC4GetFnSeqSettings(struct fnSeq *seq)                      { OPEN(); *seq = fn.shadow.seq; return ST_OK; }

int TC4SetFnBlockSettings(struct fnBlock *block, unsigned int type)
{
    OPEN();
    if (type >= FN_BLOCKS)
        return ST_DEVICE_ERROR;
    fn.shadow.block[type] = *block;
    return ST_OK;
}

int TC4GetFnBlockSettings(struct fnBlock *block, unsigned int type)
{
    OPEN();
    if (type >= FN_BLOCKS)
        return ST_DEVICE_ERROR;
    *block = fn.shadow.block[type];
    return ST_OK;
}

int TC4SetFnSeqHeaderExtension(unsigned int headerExtensionVersion, struct fnSeqHeaderExtension *fnSeqHeaderExtension,
                               struct sasTechnologyParams *sasTechnologyParamsEN50530)
{
    (void)headerExtensionVersion;
    OPEN();
    fn.shadow.extension = *fnSeqHeaderExtension;
    fn.shadow.technology = *sasTechnologyParamsEN50530;
    return ST_OK;
}

int TC4GetFnSeqHeaderExtension(unsigned int headerExtensionVersion, struct fnSeqHeaderExtension *fnSeqHeaderExtension,
                               struct sasTechnologyParams *sasTechnologyParamsEN50530)
{
    (void)headerExtensionVersion;
    OPEN();
    *fnSeqHeaderExtension = fn.shadow.extension;
    *sasTechnologyParamsEN50530 = fn.shadow.technology;
    return ST_OK;
}

int TC4GetFnSeqHeaderExtensionOfActualCurve(unsigned int headerExtensionVersion, struct fnSeqHeaderExtension *fnSeqHeaderExtension,
                                            struct sasTechnologyParams *sasTechnologyParamsEN50530)
{
    (void)headerExtensionVersion;
    OPEN();
    *fnSeqHeaderExtension = fn.active.extension;
    *sasTechnologyParamsEN50530 = fn.active.technology;
    return ST_OK;
}

VALUE1(TC4GetFnSeqHeaderExtensionVersion, unsigned int, fn.shadow.header.headerExtensionVersion)
VALUE1(TC4GetFnSeqHeaderExtensionVersionOfActualCurve, unsigned int, fn.active.header.headerExtensionVersion)
VALUE1(TC4GetFnSeqHeaderExtensionVersionGenerator, unsigned int, 0)
VALUE2(TC4GetFnSeqEnabledFnBlocks, unsigned int, fn.active.seq.generalEnable, fn.active.seq.enabledFnBlocks)
VALUE1(TC4GetFnSeqActionResult, int, fn.result)
VALUE1(TC4GetFnSeqLoadCounter, unsigned int, fn.loads)
VALUE1(TC4GetFnSeqActualSequenceNumber, unsigned int, fn.actual)

static struct fnCurve *storedCurve(unsigned int seqNr)
{
    return seqNr < FN_SEQUENCES && fn.flash[seqNr].stored != 0 ? &fn.flash[seqNr] : NULL;
}

int TC4SetFnSeqActionLoad(unsigned int seqNr)
{
    struct fnCurve *curve;
    unsigned int type;

    OPEN();
    curve = storedCurve(seqNr);
    fn.result = curve != NULL ? FN_DONE : FN_NO_SEQUENCE;
    if (curve == NULL)
        return ST_OK;
    fn.shadow = *curve;
    fn.active = *curve;
    fn.actual = seqNr;
    fn.loads++;
    fn.user = curve;
    /* each block starts at its own amplitude and input scaling */
    for (type = 0; type < FN_BLOCKS; type++) {
        fn.amplitudeRef[type] = curve->block[type].amplitude;
        fn.inputScalingRef[type] = curve->block[type].aapInputScaling;
    }
    return ST_OK;
}

int TC4SetFnSeqActionStore(unsigned int seqNr, int copyUserData)
{
    struct fnCurve *curve;

    OPEN();
    if (seqNr >= FN_SEQUENCES) {
        fn.result = FN_FAULT;
        return ST_OK;
    }
    curve = &fn.flash[seqNr];
    if (copyUserData == 0 || fn.user == NULL) {
        memset(curve->numPoints, 0, sizeof curve->numPoints);
    } else if (fn.user != curve) {
        memcpy(curve->numPoints, fn.user->numPoints, sizeof curve->numPoints);
        memcpy(curve->x, fn.user->x, sizeof curve->x);
        memcpy(curve->y, fn.user->y, sizeof curve->y);
    }
    curve->header = fn.shadow.header;
    curve->header.seqNumber = seqNr;
    curve->extension = fn.shadow.extension;
    curve->technology = fn.shadow.technology;
    curve->seq = fn.shadow.seq;
    memcpy(curve->block, fn.shadow.block, sizeof curve->block);
    curve->stored = ++fn.stores;
    fn.user = curve;
    fn.result = FN_DONE;
    return ST_OK;
}

int TC4SetFnSeqActionDelete(unsigned int seqNr)
{
    struct fnCurve *curve;

    OPEN();
    curve = storedCurve(seqNr);
    fn.result = curve != NULL ? FN_DONE : FN_NO_SEQUENCE;
    if (curve != NULL)
        memset(curve, 0, sizeof *curve);
    return ST_OK;
}

int TC4SetFnSeqActionDeleteAllFromFlash(void)
{
    OPEN();
    memset(fn.flash, 0, sizeof fn.flash);
    fn.result = FN_DONE;
    return ST_OK;
}

/* Reads the header part of the sequence stored next after the one read last. */
int TC4SetFnSeqActionReadNextHeader(void)
{
    struct fnCurve *next = NULL;
    unsigned int i;

    OPEN();
    for (i = 0; i < FN_SEQUENCES; i++)
        if (fn.flash[i].stored > fn.cursor && (next == NULL || fn.flash[i].stored < next->stored))
            next = &fn.flash[i];
    fn.result = next != NULL ? FN_DONE : FN_NO_SEQUENCE;
    if (next == NULL)
        return ST_OK;
    fn.cursor = next->stored;
    fn.shadow.header = next->header;
    fn.shadow.extension = next->extension;
    fn.shadow.technology = next->technology;
    return ST_OK;
}

int TC4SetFnSeqActionReadFirstHeader(void)
{
    OPEN();
    fn.cursor = 0;
    return TC4SetFnSeqActionReadNextHeader();
}

/* The actual amplitude and input scaling follow their references at once. */
int TC4SetFnBlockAmplitudeAndInputScalingRef(unsigned int type, double amplitudeRef, double inputScalingRef)
{
    OPEN();
    if (type >= FN_BLOCKS)
        return ST_DEVICE_ERROR;
    fn.amplitudeRef[type] = amplitudeRef;
    fn.inputScalingRef[type] = inputScalingRef;
    return ST_OK;
}

int TC4GetFnBlockAmplitudeAndInputScalingRef(unsigned int type, double *amplitudeRef, double *inputScalingRef)
{
    OPEN();
    if (type >= FN_BLOCKS)
        return ST_DEVICE_ERROR;
    *amplitudeRef = fn.amplitudeRef[type];
    *inputScalingRef = fn.inputScalingRef[type];
    return ST_OK;
}

int TC4GetFnBlockAmplitudeAndInputScalingAct(unsigned int type, double *amplitudeAct, double *inputScalingAct)
{
    return TC4GetFnBlockAmplitudeAndInputScalingRef(type, amplitudeAct, inputScalingAct);
}

int TC4GetFnBlockCurveTransitionRampTimeAct(unsigned int type, double *rampTime)
{
    (void)type;
    OPEN();
    *rampTime = 0;
    return ST_OK;
}

int TC4SetFnBlockUserDataStartAddr(unsigned int type)
{
    OPEN();
    if (type >= FN_BLOCKS || fn.user == NULL)
        return ST_DEVICE_ERROR;
    fn.userPos[type] = 0;
    return ST_OK;
}

/* Writes points at the block's position; the block then holds the points up to there. */
static int writeUserData(unsigned int type, const int *x, const int *y, unsigned int writeSize)
{
    OPEN();
    if (type >= FN_BLOCKS || fn.user == NULL || fn.userPos[type] + writeSize > FN_POINTS)
        return ST_DEVICE_ERROR;
    memcpy(&fn.user->x[type][fn.userPos[type]], x, writeSize * sizeof *x);
    memcpy(&fn.user->y[type][fn.userPos[type]], y, writeSize * sizeof *y);
    fn.userPos[type] += writeSize;
    fn.user->numPoints[type] = fn.userPos[type];
    return ST_OK;
}

/* Reads up to FN_CHUNK points from the block's position; with none left the device refuses. */
static int readUserData(unsigned int type, int *x, int *y, unsigned int *readSize)
{
    OPEN();
    if (type >= FN_BLOCKS || fn.user == NULL || fn.userPos[type] >= fn.user->numPoints[type])
        return ST_DEVICE_ERROR;
    *readSize = fn.user->numPoints[type] - fn.userPos[type];
    if (*readSize > FN_CHUNK)
        *readSize = FN_CHUNK;
    memcpy(x, &fn.user->x[type][fn.userPos[type]], *readSize * sizeof *x);
    memcpy(y, &fn.user->y[type][fn.userPos[type]], *readSize * sizeof *y);
    fn.userPos[type] += *readSize;
    return ST_OK;
}

int TC4SetNextUserTimeData(unsigned int type, unsigned int *timeDelta, int *amplitude, unsigned int maxAmplitude, unsigned int writeSize)
{
    (void)maxAmplitude;
    return writeUserData(type, (const int *)timeDelta, amplitude, writeSize);
}

int TC4GetNextUserTimeData(unsigned int type, unsigned int *timeDelta, int *amplitude, unsigned int maxAmplitude, unsigned int *readSize)
{
    (void)maxAmplitude;
    return readUserData(type, (int *)timeDelta, amplitude, readSize);
}

int TC4SetNextUserAAPData(unsigned int type, int *input, int *amplitude, unsigned int maxAmplitude, unsigned int writeSize)
{
    (void)maxAmplitude;
    return writeUserData(type, input, amplitude, writeSize);
}

int TC4GetNextUserAAPData(unsigned int type, int *input, int *amplitude, unsigned int maxAmplitude, unsigned int *readSize)
{
    (void)maxAmplitude;
    return readUserData(type, input, amplitude, readSize);
}

PAIR1(TC4SetFuncgenRampTime, TC4GetFuncgenRampTime, double, rampTime)
VALUE1(TC4GetIsAnyFuncgenRampActive, unsigned int, 0)
VALUE1(TC4GetFuncgenActiveRampsBitmask, unsigned int, 0)

int TC4GetFuncgenRampTimeRef(unsigned int rampSelector, double *totalSeconds)
{
    (void)rampSelector;
    OPEN();
    *totalSeconds = 0;
    return ST_OK;
}

int TC4GetFuncgenRampTimeAct(unsigned int rampSelector, double *remainingSeconds)
{
    (void)rampSelector;
    OPEN();
    *remainingSeconds = 0;
    return ST_OK;
}

/* ------------------------------------------------------------------------------------------ */
/* Solar array simulation (SAS)                                                               */
/* ------------------------------------------------------------------------------------------ */

/*
 * Irradiance and temperature ramp linearly from their actual value to a new reference over the
 * ramp time given with it; until a reference is given they hold the startup values. The actual
 * MPP is the active curve's, its current scaled with the actual irradiance over the curve's
 * nominal irradiance.
 */
#define SAS_IRRADIANCE   1000.0     /* W/m2 at startup */
#define SAS_TEMPERATURE  25.0       /* deg C at startup */
#define SAS_OPTION       0x04       /* SAS control, option bit 2 */

/* Setting the SAS references and reading their actual values or the actual MPP need the SAS
   option, installed or in evaluation. */
#define SAS() do { OPEN(); if (((dev.installed | dev.evaluation) & SAS_OPTION) == 0) return ST_DEVICE_ERROR; } while (0)

struct ramp {
    int started;                /* 0 until a reference is given */
    double from, to, time;
    struct timespec start;
};

static SETTING struct ramp irradiance, temperature;

/* The actual value and the remaining ramp time */
static double rampAct(const struct ramp *r, double startup, double *remaining)
{
    struct timespec now;
    double elapsed;

    *remaining = 0;
    if (!r->started)
        return startup;
    clock_gettime(CLOCK_MONOTONIC, &now);
    elapsed = (now.tv_sec - r->start.tv_sec) + (now.tv_nsec - r->start.tv_nsec) / 1e9;
    if (elapsed >= r->time)
        return r->to;
    *remaining = r->time - elapsed;
    return r->from + (r->to - r->from) * elapsed / r->time;
}

static void rampStart(struct ramp *r, double startup, double ref, double time)
{
    double remaining;

    r->from = rampAct(r, startup, &remaining);
    r->to = ref;
    r->time = time;
    r->started = 1;
    clock_gettime(CLOCK_MONOTONIC, &r->start);
}

/* A reference with its ramp time: Set starts the ramp, GetRef returns both, GetAct the ramp's state. */
#define RAMP(set, getRef, getAct, r, startup) \
    int set(double ref, double ramptimeRef) { SAS(); rampStart(&r, startup, ref, ramptimeRef); return ST_OK; } \
    int getRef(double *ref, double *ramptimeRef) \
    { OPEN(); *ref = r.started ? r.to : startup; *ramptimeRef = r.time; return ST_OK; } \
    int getAct(double *act, double *ramptimeAct) \
    { SAS(); *act = rampAct(&r, startup, ramptimeAct); return ST_OK; }

RAMP(TC4SetSASIrradianceRef, TC4GetSASIrradianceRef, TC4GetSASIrradianceAct, irradiance, SAS_IRRADIANCE)
RAMP(TC4SetSASTemperatureRef, TC4GetSASTemperatureRef, TC4GetSASTemperatureAct, temperature, SAS_TEMPERATURE)
PAIR1(TC4SetSASMppEnergy, TC4GetSASMppEnergy, double, energy)
VALUE1(TC4GetSASIsValidCalculatedCurveLoaded, unsigned int, fn.active.extension.mathModel == 1 && fn.active.extension.mppValid)
VALUE1(TC4GetSASMppEfficiency, double, 0)
VALUE2(TC4GetOutputAndMPPEnergyAll, double, TC4SetOutputEnergy_.energy, TC4SetSASMppEnergy_.energy)
COMMAND0(TC4SetSASMppEfficiencyMeasurementStart)
COMMAND0(TC4SetSASFuncgenInterfaceEnabled)

int TC4GetSASActualMPP(double *mppVoltage, double *mppCurrent, double *mppPower)
{
    const struct fnSeqHeaderExtension *curve = &fn.active.extension;
    double remaining;

    SAS();
    *mppVoltage = *mppCurrent = 0;
    if (curve->mppValid && curve->nominalIrradiance > 0) {
        *mppVoltage = curve->mppVoltage;
        *mppCurrent = curve->mppCurrent * rampAct(&irradiance, SAS_IRRADIANCE, &remaining) / curve->nominalIrradiance;
    }
    *mppPower = *mppVoltage * *mppCurrent;
    return ST_OK;
}

/*
 * The approximate model of EN 50530 from the open-circuit voltage Uoc, the short-circuit current
 * Isc and the form factors FFv = Umpp/Uoc and FFi = Impp/Isc:
 *   I(U) = Isc * (1 - Caq * (exp(U / (Cbq * Uoc)) - 1)),
 *   Cbq = (FFv - 1) / ln(1 - FFi),  Caq = (1 - FFi) * exp(-FFv / Cbq).
 * The points run evenly from 0 to Uoc and go into the current block as AAP data over the
 * voltage; the sequence enables that block and the MPP is Uoc * FFv, Isc * FFi.
 */
int TC4CreateSASCalculatedCurveIU(struct sasTechnologyParams *pCellTechnologyParams, struct fnSeqHeader *pHeader,
                                  struct fnSeqHeaderExtension *pHeaderExtension, struct fnSeq *pFnseq,
                                  struct fnBlock *pFnblock, unsigned int MaxArraySize, double *pVoltageArray,
                                  double *pCurrentArray, int *error)
{
    double ffv = pCellTechnologyParams->ffv, ffi = pCellTechnologyParams->ffi;
    double uoc = pHeaderExtension->openCircuitVoltage, isc = pHeaderExtension->shortCircuitCurrent;
    double cbq, caq;
    unsigned int i;

    (void)pHeader;
    OPEN();
    if (ffv <= 0 || ffv >= 1 || ffi <= 0 || ffi >= 1 || uoc <= 0 || isc <= 0 || MaxArraySize < 2) {
        *error = 1;
        return ST_DEVICE_ERROR;
    }
    cbq = (ffv - 1) / log(1 - ffi);
    caq = (1 - ffi) * exp(-ffv / cbq);
    for (i = 0; i < MaxArraySize; i++) {
        pVoltageArray[i] = uoc * i / (MaxArraySize - 1);
        pCurrentArray[i] = fmax(0.0, isc * (1 - caq * (exp(pVoltageArray[i] / (cbq * uoc)) - 1)));
    }
    pFnblock->baseFunction = 4;                 /* user AAP data */
    pFnblock->aapInputType = 0;                 /* over the voltage */
    pFnblock->userDefNumPoints = MaxArraySize;
    pFnseq->generalEnable = 1;
    pFnseq->enabledFnBlocks = 1u << 1;          /* the current block */
    pHeaderExtension->mppVoltage = (float)(uoc * ffv);
    pHeaderExtension->mppCurrent = (float)(isc * ffi);
    pHeaderExtension->mppValid = 1;
    *error = 0;
    return ST_OK;
}

int TC4CreateSASIrradianceAndTemperatureLookup(void *cellTechnologyParams, unsigned int headerExtensionVersion,
                                               void *headerExtension, int *error)
{
    (void)cellTechnologyParams; (void)headerExtensionVersion; (void)headerExtension;
    OPEN();
    *error = 0;
    return ST_OK;
}

COMMAND2(TC4GetSASStandardCellTechnologyParamsEN50530, unsigned int, CellTechnologyType, void *, cellTechnologyParams)

/* ------------------------------------------------------------------------------------------ */
/* Error history and error/warning trees                                                      */
/* ------------------------------------------------------------------------------------------ */

/* Every error raised (StubRaise with error flags) is one entry of the flash error history, oldest
   first and up to HISTORY_SIZE, in the layout of the library's ErrorHistoryEntry. An entry is
   active while its error is still raised; TC4ClearError clears the flags, the history stays. */
#define HISTORY_SIZE   32
#define ERROR_CLASS    1        /* an error, not a warning */
#define HISTORY_END    1        /* error of a First/Next read past the last entry */

struct historyEntry {
    unsigned int errHistoryCount, errorClass, errActiveState, timeStamp, errorNumber;
};

static SETTING struct {
    struct historyEntry entries[HISTORY_SIZE];
    unsigned int size, next;
} history;

static void recordError(unsigned short errorFlags)
{
    struct historyEntry *entry;

    if (errorFlags == 0 || history.size == HISTORY_SIZE)
        return;
    entry = &history.entries[history.size++];
    entry->errHistoryCount = history.size;
    entry->errorClass = ERROR_CLASS;
    entry->timeStamp = OPERATING_SECONDS;
    entry->errorNumber = errorFlags;
}

/* Gives the next entry, or zeros and HISTORY_END past the last one. */
static int readHistoryEntry(struct historyEntry *entry, int *error)
{
    OPEN();
    memset(entry, 0, sizeof *entry);
    *error = HISTORY_END;
    if (history.next < history.size) {
        *entry = history.entries[history.next++];
        entry->errActiveState = (entry->errorNumber & dev.errorFlags) != 0;
        *error = 0;
    }
    return ST_OK;
}

VALUE1(TC4GetFlashErrorHistorySize, unsigned int, history.size)

int TC4GetFlashErrorHistoryFirstEntry(void *entry, int *error)
{
    OPEN();
    history.next = 0;
    return readHistoryEntry(entry, error);
}

int TC4GetFlashErrorHistoryNextEntry(void *entry, int *error)
{
    return readHistoryEntry(entry, error);
}

/* The trees give the raised flag word: one UInt16, in the 32 variants one UInt32. */
int TC4ReadErrorTree(unsigned short *errorTree)     { OPEN(); *errorTree = dev.errorFlags; return ST_OK; }
int TC4ReadErrorTree32(unsigned int *errorTree32)   { OPEN(); *errorTree32 = dev.errorFlags; return ST_OK; }
int TC4ReadWarningTree(unsigned short *warnTree)    { OPEN(); *warnTree = dev.warnFlags; return ST_OK; }
int TC4ReadWarningTree32(unsigned int *warnTree32)  { OPEN(); *warnTree32 = dev.warnFlags; return ST_OK; }

/* ------------------------------------------------------------------------------------------ */
/* Offline scope                                                                              */
/* ------------------------------------------------------------------------------------------ */

/* Channels, control, trigger and time settings are kept. Control bit 0 starts a capture, which
   completes at once: each channel selected by bits 3-7 holds the actual value (channel 0 voltage,
   1 current, 2 power, 3 resistance, 4 sense voltage) in every sample of the scope memory, and bit
   10 (data storing completed) is set. A read gives the capture in the layout of the library's
   OfflineScopeData: channels, samples per channel, time slice, then the values channel after
   channel. The trigger variable is the last of the six OfflineScopeChannels addresses. */
#define SCOPE_VALUES     500
#define SCOPE_CHANNELS   5
#define SCOPE_START      (1u << 0)
#define SCOPE_SAMPLE_CH0 3      /* bits 3-7: sample the actual value of channel 0-4 */
#define SCOPE_COMPLETED  (1u << 10)

struct scopeData {
    unsigned int numberOfChannels, dataArraySize, interval;
    float dataArray[SCOPE_VALUES];
};

static SETTING struct {
    unsigned int channels[SCOPE_CHANNELS + 1];
    unsigned int control, timeSlice, timeFactor;
    double triggerLevel;
    struct scopeData data;
} scope;

static void captureScope(void)
{
    double v = voltageAct();
    double actual[SCOPE_CHANNELS] = { v, v / dev.load, v * v / dev.load, v > 0.0 ? dev.load : 0.0, v };
    unsigned int channel, sample, value = 0;

    memset(&scope.data, 0, sizeof scope.data);
    for (channel = 0; channel < SCOPE_CHANNELS; channel++)
        scope.data.numberOfChannels += (scope.control >> (SCOPE_SAMPLE_CH0 + channel)) & 1u;
    if (scope.data.numberOfChannels != 0)
        scope.data.dataArraySize = SCOPE_VALUES / scope.data.numberOfChannels;
    scope.data.interval = scope.timeSlice;
    for (channel = 0; channel < SCOPE_CHANNELS; channel++)
        if ((scope.control & (1u << (SCOPE_SAMPLE_CH0 + channel))) != 0)
            for (sample = 0; sample < scope.data.dataArraySize; sample++)
                scope.data.dataArray[value++] = (float)actual[channel];
    scope.control |= SCOPE_COMPLETED;
}

int TC4SetOffLineScopeChannels(unsigned int *channels)
{
    OPEN();
    memcpy(scope.channels, channels, sizeof scope.channels);
    return ST_OK;
}

int TC4GetOffLineScopeChannels(unsigned int *channels)
{
    OPEN();
    memcpy(channels, scope.channels, sizeof scope.channels);
    return ST_OK;
}

int TC4SetOffLineScopeControl(unsigned int control)
{
    OPEN();
    scope.control = control;
    if ((control & SCOPE_START) != 0)
        captureScope();
    return ST_OK;
}

int TC4SetOffLineScopeTriggerVariable(unsigned int address) { OPEN(); scope.channels[SCOPE_CHANNELS] = address; return ST_OK; }
int TC4SetOffLineScopeTriggerLevel(double level)            { OPEN(); scope.triggerLevel = level; return ST_OK; }
int TC4SetOffLineScopeTimeSlice(unsigned int time)          { OPEN(); scope.timeSlice = time; return ST_OK; }
int TC4SetOffLineScopeTimeFactor(unsigned int time)         { OPEN(); scope.timeFactor = time; return ST_OK; }

VALUE1(TC4GetOffLineScopeControl, unsigned int, scope.control)
COMMAND0(TC4SetOffLineScopeChannelFactors)
VALUE1(TC4GetOffLineScopeNumOfValidSamples, unsigned int, scope.data.dataArraySize)
VALUE1(TC4GetOffLineScopeNumChannels, unsigned int, scope.data.numberOfChannels)
VALUE1(TC4GetOffLineScopeStatus, unsigned int, 0)   /* storing ongoing: never, a capture completes at once */

int TC4GetOffLineScopeValue(struct scopeData *entry, unsigned int *numOfReads)
{
    OPEN();
    *entry = scope.data;
    *numOfReads = scope.data.numberOfChannels * scope.data.dataArraySize;
    return ST_OK;
}
