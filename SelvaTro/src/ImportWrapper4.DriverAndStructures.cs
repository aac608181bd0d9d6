using log4net;
using log4net.Config;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace SelvaTro
{
    /// <summary>
    /// Imports the MPP wrapper (5xxx) 'C' functions from DLL.
    /// </summary>
    public abstract partial class ImportWrapper4 : WrapperBase
    {

        public static int SetWrapperString(string wrapperString)
        {
            int status = -1;

            // ugly workaround due to unknown problem with C# & C++ .NET: Use Global Pinned allocation on C#
            unsafe
            {
                // The string is copied as ANSI into unmanaged memory, so the native side gets a
                // fixed, NUL-terminated address that the garbage collector will not move.
                // Characters outside the ANSI code page are not kept.
                IntPtr tscString = Marshal.StringToHGlobalAnsi(wrapperString);
                sbyte* pTscString = (sbyte*)tscString.ToPointer();

                try
                {
                    status = S_SetWrapperStringLowLevel(pTscString);
                    // Reads the buffer back after the native call. Reassigning the parameter does
                    // not reach the caller.
                    wrapperString = new string(pTscString);   // check & debugging purpose only
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message.ToString());
                    status = -1;
                }
                finally
                {
                    // The copy is freed on every path, including after an exception.
                    Marshal.FreeHGlobal(tscString);
                    pTscString = null;
                }
            }


            return status;
        }


        /// <summary>
        /// DLL function to search ports for SelvaTro devices.
        /// Also loops over all ports to get information about all connected SelvaTro devices.
        /// </summary>
        /// <param name="fromPort">
        /// Search the given port range beginning with the first port number "fromPort".
        /// </param>
        /// <param name="toPort">
        /// Stop search at port number "toPort".
        /// </param>
        /// <param name="portNumberFound">
        /// In case the "num of controller" argument is set to 1 (means: search for one SelvaTro device only):
        /// The port number will be set to the port number of the device found.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// If the call of DLL function TC4_InitCommunication() or this function (DllSearchDevice()) is immediately 
        /// succeeding a connection loss between TC and PC you have to wait about at least 5 seconds (time before
        /// Windows will recognize the TC4 has gone) between the disconnect and the succeeding DLL function call!
        /// </remarks>
        public override int DllSearchDevice(int fromPort, int toPort, ref int portNumberFound)
        {
            int wrapperStatus = -1;
            // The stored port is cleared first, so after any failure it reads 0 instead of a stale
            // port.
            comPort = 0;

            // In case of init error:  => return with error
            wrapperStatus = m_broker.GetSydebexDllHelper().GetInitResult();
            // A nonzero result from the earlier DLL initialisation is returned as is, and no
            // search is attempted.
            if (0 != wrapperStatus)
            {
                return wrapperStatus;

            }
            wrapperStatus = S_DllSearchDeviceLowLevel(fromPort, toPort, ref portNumberFound);
            if (wrapperStatus == 0)
            {
                // The found port is stored only when the search returns 0.
                comPort = portNumberFound;
            }
            return wrapperStatus;
        }


        /// <summary>
        /// DLL function to get the version of the DLL.
        /// </summary>
        /// <param name="version">
        /// Version of the DLL.
        /// </param>
        /// <param name="build">
        /// Build number of the DLL.
        /// </param>
        /// <param name="string">
        /// touch screen intern Version.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="DllVersion"/>.
        ///
        /// Input parameters:   none
        /// Return parameters:  Version of the DLL, build number of the DLL <see cref="DllVersion"/>,
        ///                     the version of the DLL as string.
        ///                     A negative return value indicates an error in TcServer.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override unsafe int DllReadVersion(ref uint version, ref uint build, ref string @string)
        {
            int wrapperStatus = -1;
            sbyte* s = null;

            try
            {
                // The native call writes the version text into this 64-byte buffer from the native
                // heap. The buffer is freed in finally even when the call throws.
                s = (sbyte*)NativeHeap.malloc(64);

                wrapperStatus = S_DllReadVersionLowLevel(ref version, ref build, s);
                // The text is copied into a managed string before the buffer is freed. It must be
                // NUL-terminated within the 64 bytes.
                if (wrapperStatus == 0)
                    @string = new string(s);

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message.ToString());
                wrapperStatus = -1;
            }

            finally
            {
                // If malloc threw, s is still null here.
                NativeHeap.free(s);
            }

            return wrapperStatus;
        }


        /// <summary>
        /// DLL function to get the full state of the device.
        /// </summary>
        /// <param name="state">
        /// Registers the current state and the state flags of the TC/TC4 device 
        /// and the Motor (KMC1000) and the state of the additional power board (H-Bridge) 0x11 is
        /// 1 = only if firmware version is 1.7.xx or higher.
        /// 2 = only if firmware version is 2.3.xx or higher.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="TC4deviceState"/>.
        ///
        /// Input parameters:   none.
        /// Output parameters:  current state. <see cref="TC4deviceState"/>.
        ///                     A negative return value indicates an error in TcServer.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4StateActSystem(ref uint state )
        {
            int wrapperStatus = -1;
            int status_ecw = -1;
            int status_ecwm = -1;
            int status_ce = -1;
            ushort TClincWarnFlags = 0;
            ushort TClincErrorFlags = 0;
            ushort TClincCANErrorFlags = 0;

            DeviceInfo.DeviceType deviceType;

            // The device type lookup and the flag reads run under a lock on this instance, so
            // concurrent callers cannot interleave their reads.
            lock (this)
            {
                TClincErrorFlags = 0;
                TClincWarnFlags = 0;
                TClincCANErrorFlags = 0;

                status_ecw = -1;
                status_ecwm = -1;
                status_ce = -1;

                deviceType = m_broker.GetDeviceInfo().GetDeviceType();

                switch (deviceType)
                {
                    // For these types the native call fills the whole state word directly.
                    case DeviceInfo.DeviceType.DevTypeCtr40:
                    case DeviceInfo.DeviceType.DevTypeCtr42:
                        wrapperStatus = S_TC4StateActSystemLowLevel(ref state);
                        break;
                    case DeviceInfo.DeviceType.DevTypeTcLinC:
                    case DeviceInfo.DeviceType.DevTypeTcLinCTR2:

                        // These device types do not report one combined state word. The state is
                        // rebuilt from zero out of the three TCLINC flag reads, so any bits the
                        // caller passed in are discarded.
                        state = 0;


                        status_ecw = TCLINCGetWarnFlags(ref TClincWarnFlags);
                        // Any nonzero warning flag sets bit 1 (value 2).
                        if (TClincWarnFlags > 0)
                            state |= (1 << 1);       // TC4deviceState.DEVICE_STATE_CWFLAG
                        status_ce = TCLINCGetErrorFlags(ref TClincErrorFlags);
                        // Any nonzero error flag sets bit 2 (value 4).
                        if (TClincErrorFlags > 0)
                            state |= (1 << 2);       // TC4deviceState.DEVICE_STATE_CEFLAG
                        status_ecwm = TCLINCGetCANErrorFlags(ref TClincCANErrorFlags);
                        // Any nonzero CAN error flag sets bit 3 (value 8).
                        if (TClincCANErrorFlags > 0)
                            state |= (1 << 3);       // TC4deviceState.DEVICE_STATE_CANERRORFLAG
                        // The three read statuses are OR-combined, so the result is 0 only when
                        // all three reads returned 0.
                        wrapperStatus = status_ecw | status_ce | status_ecwm;
                        break;

                    default:

                        // An unlisted device type returns -1 and leaves state untouched.
                        wrapperStatus = -1;
                        break;
                }
            }

            return wrapperStatus;
        }


        /// <summary>
        /// DLL function to read the serial number of the controller.
        /// </summary>
        /// <param name="serialNumber">
        /// Serial number in case of success.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="DeviceInfo"/>.
        ///
        ///Input parameters:   none.
        ///Output parameters:  Serial number of the controller unit, <see cref="DeviceInfo.SerialNumber"/>.
        ///                    A negative return value indicates an error in TcServer.DLL,
        ///                    a positive value an error in the function.
        /// </remarks>
        public override int TC4GetSerialString(ref string serialNumber)
        {
            int status;
            uint serialNr = 0;

            status = S_TC4GetSerialNrLowLevel(ref serialNr);
            // On a nonzero status, serialNumber keeps whatever value the caller passed in.
            if (status == 0)
            {
                // Each letter encodes one decimal digit as 'A' + digit, so digit 0 gives 'A' and
                // digit 9 gives 'J'. Example: serialNr 123456789 yields digit 5 here, so char1 is
                // 'F'.
                char char1 = (char)((char)((serialNr % 100000) / 10000) + (char)65);
                // The thousands digit becomes the second letter. For serialNr 123456789 it is 6,
                // so char2 is 'G'.
                char char2 = (char)((char)((serialNr % 10000) / 1000) + (char)65);
                // The leading part is serialNr / 100000, padded to at least four digits, and the
                // tail is serialNr % 1000, padded to three. For 123456789 the result is
                // "1234FG789". The serial number is only written when the native read returns 0.
                serialNumber = string.Format("{0,4:0000}" + char1 + char2 + "{1,3:000}", serialNr / 100000, serialNr % 1000);
            }
            return status;
        }


        /// <summary>
        /// DLL function to read the flash error history from DSP.
        /// </summary>
        /// <param name="errorHistoryEntrys">
        /// Error entry in case of success.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="ErrorHistory"/>.
        ///
        /// Input parameters:   none.
        /// Output parameters:  Error history #, <see cref="ErrorHistoryEntry.ErrHistoryCount"/>,
        ///                     error class,   <see cref="ErrorHistoryEntry.ErrorClass"/>,
        ///                     active state,  <see cref="ErrorHistoryEntry.ErrActiveState"/>,
        ///                     timestamp,     <see cref="ErrorHistoryEntry.TimeStamp"/>, 
        ///                     number,        <see cref="ErrorHistoryEntry.ErrorNumber"/>, # of this entry.
        ///                     A negative return value indicates an error in TcServer.DLL,
        ///                     a positive value an error in the function.
        ///
        /// It is not checked if the parameter errorHistoryEntrys is set correctly!
        /// </remarks>
        public override int TC4GetErrorHistoryEntrys(ErrorHistoryEntry[] errorHistoryEntrys)
        {
            IntPtr pErrorHistoryEntry;        // Pointer to an instance of the structure

            int wrapperStatus = -1;
            int i = 0;
            // An empty array makes the access to index 0 below throw. The catch turns that into
            // -1.
            int iNumErrorEntrys = errorHistoryEntrys.Length;
            int entryError = 0;
            System.Exception internExc = null;

            // One unmanaged buffer the size of one entry is reused for every entry in the array.
            pErrorHistoryEntry = Marshal.AllocHGlobal(Marshal.SizeOf<ErrorHistoryEntry>(new ErrorHistoryEntry()));

            try
            {
                // get first element
                Marshal.StructureToPtr(errorHistoryEntrys[0], pErrorHistoryEntry, false);
                // The first entry must come from the "first entry" call, which starts the read.
                // Every later index uses the "next entry" call, so the array is filled in device
                // order.
                wrapperStatus = S_TC4GetFlashErrorHistoryFirstEntryIntPtr(pErrorHistoryEntry, ref entryError);
                if (wrapperStatus == 0)
                    errorHistoryEntrys[0] = (ErrorHistoryEntry)Marshal.PtrToStructure(pErrorHistoryEntry, typeof(ErrorHistoryEntry));

                // get next elements                 
                for (i = 1; wrapperStatus == 0 && i < iNumErrorEntrys; i++)
                {
                    // Passing true frees any unmanaged data that the previous entry's marshalling
                    // left in the shared buffer before it is overwritten. The first write passes
                    // false because the buffer does not yet hold a marshalled structure.
                    Marshal.StructureToPtr(errorHistoryEntrys[i], pErrorHistoryEntry, true);
                    wrapperStatus = S_TC4GetFlashErrorHistoryNextEntryIntPtr(pErrorHistoryEntry, ref entryError);
                    if (wrapperStatus == 0)
                        errorHistoryEntrys[i] = (ErrorHistoryEntry)Marshal.PtrToStructure(pErrorHistoryEntry, typeof(ErrorHistoryEntry));
                }

                // The loop stops at the first failing read, and that native status is returned.
            }
            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                // Releases any memory still owned by the last structure marshalled into the
                // buffer, before the buffer itself is freed.
                Marshal.DestroyStructure(pErrorHistoryEntry, typeof(ErrorHistoryEntry));
                Marshal.FreeHGlobal(pErrorHistoryEntry);
            }

            return wrapperStatus;
        }


        /// <summary>
        /// DLL function to get the header of the curve sequence of the actual selection.
        /// The header of a curve sequence defines some basic characteristics of the following curve sequence.
        /// </summary>
        /// <param name="fnSeqHeader">
        /// The structure of the header of a curve sequence read from SelvaTro device.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="FnSeqHeader"/>.
        ///
        /// Input parameters:   none.
        /// Output parameters:  Structure header with the following items <see cref="FnSeqHeader"/>.
        /// 
        ///
        /// A negative return value indicates an error in TcServer.DLL, a positive value an error in the function.
        /// </remarks>
        public override int TC4GetFnSeqHeader(ref FnSeqHeader fnSeqHeader)
        {
            System.IntPtr pFnSeqHeader;
            int wrapperStatus = -1;
            System.Exception internExc = null;

            pFnSeqHeader = Marshal.AllocHGlobal(Marshal.SizeOf<FnSeqHeader>(new FnSeqHeader()));

            try
            {
                wrapperStatus = S_TC4GetFnSeqHeaderIntPtr(pFnSeqHeader);
                // The header is copied back only when the read returns 0. On failure the caller's
                // structure is left as it was.
                if (wrapperStatus == 0)
                    fnSeqHeader = (FnSeqHeader)System.Runtime.InteropServices.Marshal.PtrToStructure(pFnSeqHeader, typeof(FnSeqHeader));
            }
            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeqHeader);
            }

            return wrapperStatus;
        }


        /// <summary>
        /// DLL function to get the header of the curve sequence of the actual curve on SelvaTro device.
        /// The header of a curve sequence defines some basic characteristics of the following curve sequence.
        /// </summary>
        /// <param name="fnSeqHeader">
        /// The structure of the header of a curve sequence read from SelvaTro device.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="FnSeqHeader"/>.
        ///
        /// Input parameters:   none.
        /// Output parameters:  Structure header with the following items <see cref="FnSeqHeader"/>.
        ///
        ///                     A negative return value indicates an error in TcServer.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4GetFnSeqHeaderOfActualCurve(ref FnSeqHeader fnSeqHeader)
        {
            System.IntPtr pFnSeqHeader;
            int wrapperStatus = -1;
            System.Exception internExc = null;

            pFnSeqHeader = Marshal.AllocHGlobal(Marshal.SizeOf<FnSeqHeader>(new FnSeqHeader()));

            try
            {
                wrapperStatus = S_TC4GetFnSeqHeaderOfActualCurveIntPtr(pFnSeqHeader);
                if (wrapperStatus == 0)
                    fnSeqHeader = (FnSeqHeader)System.Runtime.InteropServices.Marshal.PtrToStructure(pFnSeqHeader, typeof(FnSeqHeader));
            }
            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeqHeader);
            }

            return wrapperStatus;
        }

        /// <summary>
        /// DLL function to set the header of the curve sequence.
        /// </summary>
        /// <param name="fnSeqHeader">
        /// The structure of the header of a curve sequence to be written to SelvaTro device.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="FnSeqHeader"/>.
        ///
        /// Input parameters:   Structure header of the following items <see cref="FnSeqHeader"/>. See above.
        /// Output parameters:  Struct header of the device after a change was done according to the support
        ///                     of a special device type. If this function is called while a CW/CE is active
        ///                     struct will not set to zero! <see cref="FnSeqHeader"/>.
        ///                     A negative return value indicates an error in TcServer.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4SetFnSeqHeader(ref FnSeqHeader fnSeqHeader)
        {
            System.IntPtr pFnSeqHeader;
            int wrapperStatus = -1;
            System.Exception internExc = null;

            pFnSeqHeader = Marshal.AllocHGlobal(Marshal.SizeOf<FnSeqHeader>(new FnSeqHeader()));

            try
            {
                // The header goes out through an unmanaged copy. The device may adjust it, and the
                // adjusted copy is returned to the caller only on success.
                Marshal.StructureToPtr(fnSeqHeader, pFnSeqHeader, true);
                wrapperStatus = S_TC4SetFnSeqHeaderIntPtr(pFnSeqHeader);
                if (wrapperStatus == 0)
                    fnSeqHeader = (FnSeqHeader)System.Runtime.InteropServices.Marshal.PtrToStructure(pFnSeqHeader, typeof(FnSeqHeader));
            }
            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeqHeader);
            }

            return wrapperStatus;
        }


        /// <summary>
        /// DLL function to read the extended header from FLASH on the SelvaTro device.
        /// </summary>
        /// <param name="headerExtensionVersion">
        /// Required version of Extented Header Structure` to be read.
        /// (now version == 0 or 1 supported)
        /// </param>
        /// <param name="fnSeqHeaderExtension">
        /// The structure of the extended header read from SelvaTro device.
        /// </param>
        /// <param name="sasTechnologyParamsEN50530">
        /// The structure of the cell technology parameters and the additional header of the curve sequence
        /// transferred from SelvaTro device.
        /// </param>        
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="FnSeqHeaderExtension"/>.
        ///
        /// Input parameters:   none.
        /// Output parameters:  Structure header, SAS - Cell technology parameter, <see cref="FnSeqHeaderExtension"/>.
        ///
        ///                     A negative return value indicates an error in TcServer.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4GetFnSeqHeaderExtension(uint headerExtensionVersion,
                                                       ref FnSeqHeaderExtension fnSeqHeaderExtension,
                                                       ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530
                                                       )
        {
            int wrapperStatus = -1;
            System.IntPtr p_fnSeqHeaderExtension;
            System.IntPtr p_sasTechnologyParamsEN50530;
            System.Exception internExc = null;

            // The buffer size is taken from the caller's structure instance, not from a new
            // instance.
            p_fnSeqHeaderExtension = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<FnSeqHeaderExtension>(fnSeqHeaderExtension));
            p_sasTechnologyParamsEN50530 = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<SASTechnologyParamsEN50530>(new SASTechnologyParamsEN50530()));

            try
            {
                wrapperStatus = S_TC4GetFnSeqHeaderExtensionIntPtr(headerExtensionVersion, p_fnSeqHeaderExtension, p_sasTechnologyParamsEN50530);
                // Both outputs are updated together and only on success, so they are never left
                // half-updated.
                if (wrapperStatus == 0)
                {
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(p_fnSeqHeaderExtension, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(p_sasTechnologyParamsEN50530, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(p_fnSeqHeaderExtension);
                Marshal.FreeHGlobal(p_sasTechnologyParamsEN50530);
            }

            return wrapperStatus;
        }


        /// <summary>
        /// DLL function to read the extended header for curve sequence of the actual curve from the FLASH on the SelvaTro device.
        /// </summary>
        /// <param name="headerExtensionVersion">
        /// Required version of Extented Header Structure` to be read.
        /// (now version == 0 or 1 supported)
        /// </param>
        /// <param name="fnSeqHeaderExtension">
        /// The structure of the extended header read from SelvaTro device.
        /// </param>
        /// <param name="sasTechnologyParamsEN50530">
        /// The structure of the cell technology parameters and the additional header of the curve sequence
        /// transferred from SelvaTro device.
        /// </param>        
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="FnSeqHeaderExtension"/>.
        ///
        /// Input parameters:   none.
        /// Output parameters:  Structure header, SAS - Cell technology parameter, <see cref="FnSeqHeaderExtension"/>.
        ///
        ///                     A negative return value indicates an error in TcServer.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4GetFnSeqHeaderExtensionOfActualCurve(uint headerExtensionVersion,
                                                                    ref FnSeqHeaderExtension fnSeqHeaderExtension,
                                                                    ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530
                                                                    )
        {
            int wrapperStatus = -1;
            System.IntPtr p_fnSeqHeaderExtension;
            System.IntPtr p_sasTechnologyParamsEN50530;
            System.Exception internExc = null;

            p_fnSeqHeaderExtension = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<FnSeqHeaderExtension>(fnSeqHeaderExtension));
            p_sasTechnologyParamsEN50530 = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<SASTechnologyParamsEN50530>(new SASTechnologyParamsEN50530()));

            try
            {
                wrapperStatus = S_TC4GetFnSeqHeaderExtensionOfActualCurveIntPtr(headerExtensionVersion,
                                                                                p_fnSeqHeaderExtension,
                                                                                p_sasTechnologyParamsEN50530);
                if (wrapperStatus == 0)
                {
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(p_fnSeqHeaderExtension, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(p_sasTechnologyParamsEN50530, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(p_fnSeqHeaderExtension);
                Marshal.FreeHGlobal(p_sasTechnologyParamsEN50530);
            }

            return wrapperStatus;
        }


        /// <summary>
        /// DLL function to write the extended header and target temperature/target irradiance parameters curve to SelvaTro device.
        /// </summary>
        /// <param name="headerExtensionVersion">
        /// Required version of Extented Header Structure` to be read.
        /// (now version == 0 or 1 supported)
        /// </param>
        /// <param name="fnSeqHeaderExtension">
        /// The structure of the extended header written to SelvaTro device.
        /// </param>
        /// <param name="sasTechnologyParamsEN50530">
        /// The structure of the cell technology parameters and the additional header of the curve sequence
        /// transferred to SelvaTro device.
        /// </param>        
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="FnSeqHeaderExtension"/>.
        ///
        /// Input parameters:   none.
        /// Output parameters:  Structure header, SAS - Cell technology parameter, <see cref="FnSeqHeaderExtension"/>.
        ///
        ///                     A negative return value indicates an error in TcServer.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4SetFnSeqHeaderExtension(uint headerExtensionVersion,
                                                       ref FnSeqHeaderExtension fnSeqHeaderExtension,
                                                       ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            System.IntPtr p_fnSeqHeaderExtension;
            System.IntPtr p_sasTechnologyParamsEN50530;
            int wrapperStatus = -1;
            System.Exception internExc = null;

            p_fnSeqHeaderExtension = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<FnSeqHeaderExtension>(fnSeqHeaderExtension));
            p_sasTechnologyParamsEN50530 = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<SASTechnologyParamsEN50530>(new SASTechnologyParamsEN50530()));

            try
            {
                // Both structures are marshalled before the single native write call. On success
                // both are replaced with what the device reports back.
                Marshal.StructureToPtr(fnSeqHeaderExtension, p_fnSeqHeaderExtension, true);
                Marshal.StructureToPtr(sasTechnologyParamsEN50530, p_sasTechnologyParamsEN50530, true);
                wrapperStatus = S_TC4SetFnSeqHeaderExtensionIntPtr(headerExtensionVersion, p_fnSeqHeaderExtension, p_sasTechnologyParamsEN50530);
                if (wrapperStatus == 0)
                {
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(p_fnSeqHeaderExtension, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(p_sasTechnologyParamsEN50530, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(p_fnSeqHeaderExtension);
                Marshal.FreeHGlobal(p_sasTechnologyParamsEN50530);
            }

            return wrapperStatus;
        }


        /// <summary>
        /// DLL function to write structure fnseq to the FnSeq - Register, which defines the generation setup parameters for the curve sequence.
        /// </summary>
        /// <param name="fnseq">
        /// The structure of the Fnseq written to SelvaTro device.
        /// </param> 
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="FnSeq"/>.
        ///
        /// Input parameters:   none.
        /// Output parameters:  Structure header, SAS - Cell technology parameter, <see cref="FnSeqHeaderExtension"/>.
        ///
        ///                     A negative return value indicates an error in TcServer.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4GetFnSeqSettings(ref FnSeq fnseq)
        {
            System.IntPtr pFnSeq;
            int wrapperStatus = -1;
            System.Exception internExc = null;

            // The buffer is sized from the caller's structure. The native side fills it, and it is
            // copied out only on success.
            pFnSeq = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<FnSeq>(fnseq));

            try
            {
                wrapperStatus = S_TC4GetFnSeqSettingsIntPtr(pFnSeq);
                if (wrapperStatus == 0)
                    fnseq = (FnSeq)System.Runtime.InteropServices.Marshal.PtrToStructure(pFnSeq, typeof(FnSeq));
            }
            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(pFnSeq);
            }

            return wrapperStatus;
        }


        /// <summary>
        /// DLL function to write structure fnseq to the FnSeq - Register, which defines the generation setup parameters for the curve sequence.
        /// </summary>
        /// <param name="fnSeq">
        /// The structure of the Fnseq written to SelvaTro device.
        /// </param> 
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="FnSeq"/>.
        ///
        /// Input parameters:   none.
        /// Output parameters:  Structure header, SAS - Cell technology parameter, <see cref="FnSeqHeaderExtension"/>.
        ///
        ///                     A negative return value indicates an error in TcServer.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4SetFnSeqSettings(ref FnSeq fnSeq)
        {
            System.IntPtr pFnSeq;
            int wrapperStatus = -1;
            System.Exception internExc = null;

            pFnSeq = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<FnSeq>(fnSeq));

            try
            {

                // Settings are written through an unmanaged copy and read back only when the write
                // returns 0.
                Marshal.StructureToPtr(fnSeq, pFnSeq, true);
                wrapperStatus = S_TC4SetFnSeqSettingsIntPtr(pFnSeq);
                if (wrapperStatus == 0)
                    fnSeq = (FnSeq)System.Runtime.InteropServices.Marshal.PtrToStructure(pFnSeq, typeof(FnSeq));
            }
            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeq);
            }

            return wrapperStatus;
        }


        /// <summary>
        /// DLL function to read the setting register from the FnBlocks (A, B or C).
        /// </summary>
        /// <param name="fnBlock">
        /// The structure of the FnBlocks to be written to SelvaTro device.
        /// </param>
        /// <param name="type">
        /// 1 = Read FnBlock A settings register,
        /// 2 = Read FnBlock B settings register,
        /// 3 = Read FnBlock C settings register,
        /// 4 = Read FnBlock D settings register.
        /// (see SydebexWrapper.h)
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="FnBlock"/>.
        ///
        /// Input parameters:   none.
        /// Output parameters:  Structure header, SAS - Cell technology parameter, <see cref="FnSeqHeaderExtension"/>.
        ///
        ///                     A negative return value indicates an error in SydebexWrapper.dll,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4GetFnBlockSettings(ref FnBlock fnBlock, uint type)
        {
            System.IntPtr pFnBlock;
            int wrapperStatus = -1;
            System.Exception internExc = null;

            pFnBlock = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<FnBlock>(fnBlock));

            try
            {
                // The current settings are copied into the buffer before the read, so the native
                // side starts from the caller's values.
                Marshal.StructureToPtr(fnBlock, pFnBlock, false);
                wrapperStatus = S_TC4GetFnBlockSettingsIntPtr(pFnBlock, type);
                // This overload fills the existing fnBlock object in place rather than creating a
                // new one, so fnBlock must be a formatted reference type. The parameter itself is
                // never reassigned.
                if (wrapperStatus == 0)
                    System.Runtime.InteropServices.Marshal.PtrToStructure(pFnBlock, fnBlock);
            }
            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnBlock);
            }

            return wrapperStatus;
        }

        /// <summary>
        /// DLL function to write the setting register for the FnBlocks (A, B or C).
        /// </summary>
        /// <param name="fnBlock">
        /// The structure of the FnBlocks to be written to SelvaTro device.
        /// </param>
        /// <param name="type">
        /// 1 = Write FnBlock A settings register,
        /// 2 = Write FnBlock B settings register,
        /// 3 = Write FnBlock C settings register,
        /// 4 = Write FnBlock D settings register.
        /// (see SydebexWrapper.h)
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="FnBlock"/>.
        ///
        /// Input parameters:   Structure header of the following items <see cref="FnBlock"/>. See above.
        /// Output parameters:  Struct header of the device after a change was done according to the support
        ///                     of a special device type. If this function is called while a CW/CE is active
        ///                     struct will not set to zero! <see cref="FnBlock"/>.
        ///                     A negative return value indicates an error in TcServer.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4SetFnBlockSettings(ref FnBlock fnBlock, uint type)
        {
            System.IntPtr pFnBlock;
            int wrapperStatus = -1;
            System.Exception internExc = null;

            pFnBlock = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<FnBlock>(fnBlock));

            try
            {

                // The block is written through an unmanaged copy, and the fields are copied back
                // into the same object only when the write returns 0.
                Marshal.StructureToPtr(fnBlock, pFnBlock, false);
                wrapperStatus = S_TC4SetFnBlockSettingsIntPtr(pFnBlock, type);
                if (wrapperStatus == 0)
                    System.Runtime.InteropServices.Marshal.PtrToStructure(pFnBlock, fnBlock);
            }
            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnBlock);
            }

            return wrapperStatus;
        }


        /// <summary>
        /// DLL function for offline scope. Reads one time all channels with a given
        /// number of points (data_arraySize) and interval.
        /// </summary>
        /// <param name="entry">
        /// Entry with scope channels to be read by device.
        /// All channels will be read number of given points and interval sequentially,
        /// resulting in number_of_channels*number_of_points*single_datatype bytes in data_array.
        /// </param>
        /// <param name="numOfReads">
        /// Number of reads one time, when there are more reads needed to read the complete data of the channels.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="OfflineScopeData"/>.
        ///
        /// Input parameters:   Structure header of the following items <see cref="OfflineScopeData"/>. See above.
        /// Output parameters:  Structure header of the following items <see cref="OfflineScopeData"/>. See above.
        ///                     A negative return value indicates an error in TcServer.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override unsafe int TC4GetOffLineScopeValue(ref OfflineScopeData entry, ref uint numOfReads)
        {
            IntPtr pScopeData;
            int wrapperStatus = -1;
            System.Exception internExc = null;

            // numOfReads is passed by ref, so the native side can both read it and update it.
            pScopeData = Marshal.AllocHGlobal(Marshal.SizeOf<OfflineScopeData>(new OfflineScopeData()));

            try
            {
                Marshal.StructureToPtr(entry, pScopeData, true);

                wrapperStatus = S_TC4GetOffLineScopeValueIntPtr(pScopeData, ref numOfReads);
                // entry is replaced only on success. On failure the caller's structure and its
                // contents are left as passed.
                if (wrapperStatus == 0)
                {
                    entry = (OfflineScopeData)Marshal.PtrToStructure(pScopeData, typeof(OfflineScopeData));
                }

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(pScopeData);
            }

            return wrapperStatus;
        }


        /// <summary>
        /// DLL function to set the offline scope channels.
        /// </summary>
        /// <param name="channels">
        /// The structure of offlineScopeChannels written to SelvaTro device.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="OfflineScopeData"/>.
        ///
        /// Input parameters:   Structure header of the following items <see cref="OfflineScopeData"/>. See above.
        /// Output parameters:  Structure header of the following items <see cref="OfflineScopeData"/>. See above.
        ///                     A negative return value indicates an error in TcServer.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4SetOffLineScopeChannels(OfflineScopeChannels channels)
        {
            System.IntPtr pChannels;
            int wrapperStatus = -1;
            System.Exception internExc = null;

            pChannels = Marshal.AllocHGlobal(Marshal.SizeOf<OfflineScopeChannels>(new OfflineScopeChannels()));

            try
            {
                // channels is passed by value, so the copy-back below changes only the local copy.
                Marshal.StructureToPtr(channels, pChannels, true);
                wrapperStatus = TC4SetOffLineScopeChannelsIntPtr(pChannels);
                if (wrapperStatus == 0)
                    channels = (OfflineScopeChannels)System.Runtime.InteropServices.Marshal.PtrToStructure(pChannels, typeof(OfflineScopeChannels));
            }
            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(pChannels);
            }

            return wrapperStatus;
        }


        /// <summary>
        /// DLL function to get the offline scope channels from the SelvaTro device.
        /// </summary>
        /// <param name="channels">
        /// The structure of offlineScopeChannels read from SelvaTro device.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="OfflineScopeData"/>.
        ///
        /// Input parameters:   Structure header of the following items <see cref="OfflineScopeData"/>. See above.
        /// Output parameters:  Structure header of the following items <see cref="OfflineScopeData"/>. See above.
        ///                     A negative return value indicates an error in TcServer.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4GetOffLineScopeChannels(ref OfflineScopeChannels channels)
        {
            System.IntPtr pChannels;
            int wrapperStatus = -1;
            System.Exception internExc = null;

            pChannels = Marshal.AllocHGlobal(Marshal.SizeOf<OfflineScopeChannels>(new OfflineScopeChannels()));

            try
            {
                // The caller's channel structure is marshalled in first, so the native read starts
                // from those values.
                Marshal.StructureToPtr(channels, pChannels, true);
                wrapperStatus = TC4GetOffLineScopeChannelsIntPtr(pChannels);
                if (wrapperStatus == 0)
                    channels = (OfflineScopeChannels)System.Runtime.InteropServices.Marshal.PtrToStructure(pChannels, typeof(OfflineScopeChannels));
            }
            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(pChannels);
            }

            return wrapperStatus;
        }


        /// <summary>
        /// DLL function to create a calculated SAS curve.
        /// Using the curve calculation module within the SelvaTro instrument. In case of a IUoffset a linear interpolation 
        /// using the two values of the dimming curve that are closest to the max. current set point is used. Each dimming 
        /// curve consists of 128 I/U values.
        /// With te offset correction the following conversion is done:
        /// After a change of the irradiance or temperature parameter, the IU-Offset is corrected according the changed
        /// Irradiance and temperature. The difference between the calculated Irradiance and the according iU_offsetcenter
        /// is calculated in this way:
        /// iU-Offset+(actual_irradiance - iradiancecenter) / iraddiace_distance) * iU_offsetcenter.
        /// The same is done with the temperature. iU-Offset is read again and the IU-Offset curves are recalculated.
        /// To ensure a save operation every change of the target irradiance or target tempereature parameters is recorded
        /// in a queue.
        /// </summary>
        ///
        /// <param name="cellTechnologyParams"> 
        /// Data structure of the checked cell technology parameters needed for calculation used in call back function TC4CreateSASCalculatedCurveCbFunctionIUIntPtr.
        /// </param>
        /// <param name="header"> 
        /// Data structure of the data sent to the instrument (calibration type) used in call back function TC4CreateSASCalculatedCurveCbFunctionIUIntPtr.
        /// </param>
        /// <param name="pHeaderExtension"> 
        /// Some parameter used in call back function TC4CreateSASCalculatedCurveCbFunctionIUIntPtr.
        /// </param>
        /// <param name="fnseq"> 
        /// Some parameter used in call back function TC4CreateSASCalculatedCurveCbFunctionIUIntPtr.
        /// </param>
        /// <param name="fnblock">
        /// Data structure needed for calculation used in call back function TC4CreateSASCalculatedCurveCbFunctionIUIntPtr.
        /// </param>
        /// <param name="maxArraySize">
        /// Maximum ArraySize of the two parameters voltageArray and currentArray
        /// </param>
        /// <param name="voltageArray">
        /// Array containing the values of the output voltage converted of the calculated SAS curve.
        /// </param>
        /// <param name="currentArray">
        /// Array containing the values of the output current converted of the calculated SAS curve.
        /// </param>
        /// <param name="error"> 
        /// Buffer for the error status flag of the calculation.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="SASTechnologyParamsEN50530"/>.
        ///
        /// Input parameters:   ptr to the SASTechnologyParams above. See the up mentioned function TC4GetSASStandardCellTechnologyParamsEN50530.
        /// Output parameters:  In case of success: Values of the measured SAS curve current and voltage, the IscTarget, VocTarget and V_MPP_Target and the
        ///                     Temerature used for the calculation without the offsets, Structure header SAS - Cell technology parameter, 
        ///                     <see cref="SASTechnologyParamsEN50530"/>.
        ///
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4CreateSASCalculatedCurveIU(ref SASTechnologyParamsEN50530 cellTechnologyParams,
                                                          ref FnSeqHeader header,
                                                          ref FnSeqHeaderExtension pHeaderExtension,
                                                          ref FnSeq fnseq,
                                                          ref FnBlock fnblock,
                                                          uint maxArraySize,
                                                          double[] voltageArray,
                                                          double[] currentArray,
                                                          ref int error)
        {
            System.IntPtr pSasTechnologyParamsEN50530;
            System.IntPtr pHeader;
            System.IntPtr pFnSeqHeaderExtension;
            System.IntPtr pFnseq;
            System.IntPtr pFnblock;
            int wrapperStatus = -1;
            System.Exception internExc = null;

            pSasTechnologyParamsEN50530 = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<SASTechnologyParamsEN50530>(new SASTechnologyParamsEN50530()));
            pHeader = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<FnSeqHeader>(new FnSeqHeader()));
            pFnSeqHeaderExtension = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<FnSeqHeaderExtension>(pHeaderExtension));
            pFnseq = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<FnSeq>(fnseq));
            pFnblock = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<FnBlock>(fnblock));

            try
            {
                Marshal.StructureToPtr(cellTechnologyParams, pSasTechnologyParamsEN50530, true);
                Marshal.StructureToPtr(header, pHeader, true);
                Marshal.StructureToPtr(pHeaderExtension, pFnSeqHeaderExtension, true);
                Marshal.StructureToPtr(fnseq, pFnseq, true);
                Marshal.StructureToPtr(fnblock, pFnblock, true);

                // The two double arrays are handed straight to the native call. Their length must
                // be at least maxArraySize, because the managed code never checks this.
                wrapperStatus = TC4CreateSASCalculatedCurveIUIntPtr(pSasTechnologyParamsEN50530,
                                                                    pHeader,
                                                                    pFnSeqHeaderExtension,
                                                                    pFnseq,
                                                                    pFnblock,
                                                                    maxArraySize,
                                                                    voltageArray,
                                                                    currentArray,
                                                                    ref error);
                // The five structures are copied back only on success. On failure the caller keeps
                // its own input values.
                if (wrapperStatus == 0)
                {
                    cellTechnologyParams = (SASTechnologyParamsEN50530)System.Runtime.InteropServices.Marshal.PtrToStructure(pSasTechnologyParamsEN50530, typeof(SASTechnologyParamsEN50530));
                    header = (FnSeqHeader)System.Runtime.InteropServices.Marshal.PtrToStructure(pHeader, typeof(FnSeqHeader));
                    pHeaderExtension = (FnSeqHeaderExtension)System.Runtime.InteropServices.Marshal.PtrToStructure(pFnSeqHeaderExtension, typeof(FnSeqHeaderExtension));
                    fnseq = (FnSeq)System.Runtime.InteropServices.Marshal.PtrToStructure(pFnseq, typeof(FnSeq));
                    // As with the other FnBlock calls, this fills the existing fnblock object in
                    // place.
                    System.Runtime.InteropServices.Marshal.PtrToStructure(pFnblock, fnblock);
                }

            }

            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(pSasTechnologyParamsEN50530);
                Marshal.FreeHGlobal(pHeader);
                Marshal.FreeHGlobal(pFnSeqHeaderExtension);
                Marshal.FreeHGlobal(pFnseq);
                Marshal.FreeHGlobal(pFnblock);
            }

            return wrapperStatus;

        }


        /// <summary>
        /// DLL function to create a lookup table containing all values of the offset for each irradiance and temperature.
        /// The offset is depends on the type of cell technology and may be different depending on the actual temperature value and the irradiance value.
        /// Using the curve calculation module within the SelvaTro instrument. In case of a IUoffset a linear interpolation 
        /// using the two values of the dimming curve that are closest to the max. current set point is used. Each dimming 
        /// curve consists of 128 I/U values.
        /// With te offset correction the following conversion is done:
        /// After a change of the irradiance or temperature parameter, the IU-Offset is corrected according the changed
        /// Irradiance and temperature. The difference between the calculated Irradiance and the according iU_offsetcenter
        /// is calculated in this way:
        /// iU-Offset+(actual_irradiance - iradiancecenter) / iraddiace_distance) * iU_offsetcenter.
        /// The same is done with the temperature. iU-Offset is read again and the IU-Offset curves are recalculated.
        /// To ensure a save operation every change of the target irradiance or target tempereature parameters is recorded
        /// in a queue.
        /// </summary>
        /// <param name="cellTechnologyParams">
        /// Values as C# structure, which contains some values which are used for the calculation function in TcServer.dll
        /// </param>        
        /// <param name="headerExtensionVersion">
        /// Value needed as parameter for the function TC4_GetFnSeqHeaderExtension
        /// </param>
        /// <param name="headerExtension">
        /// Value needed as parameter for the function TC4_GetFnSeqHeaderExtension
        /// </param>
        /// <param name="error"> 
        /// Error value readed from SelvaTro device containing error flags during execution of the device
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="FnSeqHeaderExtension"/>.
        ///
        /// Input parameters:   
        /// Output parameters:  
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4CreateSASIrradianceAndTemperatureLookup(ref SASTechnologyParamsEN50530 cellTechnologyParams,
                                                                       uint headerExtensionVersion,
                                                                       ref FnSeqHeaderExtension headerExtension,
                                                                       ref int error)
        {
            System.IntPtr pSasTechnologyParamsEN50530;
            System.IntPtr pFnSeqHeaderExtension;
            int lookupError = 0;
            int wrapperStatus = -1;
            System.Exception internExc = null;

            pSasTechnologyParamsEN50530 = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<SASTechnologyParamsEN50530>(new SASTechnologyParamsEN50530()));
            pFnSeqHeaderExtension = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<FnSeqHeaderExtension>(headerExtension));

            try
            {
                Marshal.StructureToPtr(cellTechnologyParams, pSasTechnologyParamsEN50530, true);
                Marshal.StructureToPtr(headerExtension, pFnSeqHeaderExtension, true);

                // The native call reports its lookup error through lookupError, which this method
                // then passes out as error.
                wrapperStatus = S_TC4CreateSASIrradianceAndTemperatureLookupIntPtr(pSasTechnologyParamsEN50530, headerExtensionVersion, pFnSeqHeaderExtension, ref lookupError);
                // The error output is written whatever the result.
                error = lookupError;

            }

            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeqHeaderExtension);
                Marshal.FreeHGlobal(pSasTechnologyParamsEN50530);
            }

            return wrapperStatus;
        }


        /// <summary>
        /// DLL function to get the predefined values for different technology types of a cell.
        /// </summary>
        /// <param name="cellTechnologyType">
        /// Number for the different predefined technology types.
        /// 0 = si_crystalline
        /// 1 = si_thin_film into substrate
        /// 2 = cdte
        /// 3 = gaas
        /// 4 = a_si
        /// 5 = cigs
        /// 6 = dsc    
        /// 7 = organic
        /// 8 = user_defined
        /// 9 = max_technology_variants
        /// </param>
        /// <param name="cellTechnologyParams"> 
        /// Structure of values in SAS_TechnologyParamsEN50530-, to be transmitted.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="FnSeqHeaderExtension"/>.
        ///
        /// Input parameters:   
        /// Output parameters:  
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4GetSASStandardCellTechnologyParamsEN50530(uint cellTechnologyType, ref SASTechnologyParamsEN50530 cellTechnologyParams)
        {
            System.IntPtr pSasTechnologyParamsEN50530;
            int wrapperStatus = -1;
            System.Exception internExc = null;

            pSasTechnologyParamsEN50530 = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf<SASTechnologyParamsEN50530>(new SASTechnologyParamsEN50530()));

            try
            {
                // The caller's structure is copied in before the lookup. It is replaced only when
                // the type lookup returns 0.
                Marshal.StructureToPtr(cellTechnologyParams, pSasTechnologyParamsEN50530, true);
                wrapperStatus = S_TC4GetSASStandardCellTechnologyParamsEN50530IntPtr(cellTechnologyType, pSasTechnologyParamsEN50530);
                if (wrapperStatus == 0)
                    cellTechnologyParams = (SASTechnologyParamsEN50530)System.Runtime.InteropServices.Marshal.PtrToStructure(pSasTechnologyParamsEN50530, typeof(SASTechnologyParamsEN50530));
            }
            catch (Exception e)
            {
                internExc = e;
                Console.WriteLine(internExc.ToString());
                wrapperStatus = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(pSasTechnologyParamsEN50530);
            }

            return wrapperStatus;
        }


        /// <summary>
        /// Cancels a device search, that was started by function DllSearchDevice(), in this case function DllSearchDevice()
        /// returns with timeout.
        /// </summary>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        public override int DllAbortDeviceSearch()
        {
            int status;

            // Cancels a search started by DllSearchDevice, which then returns with a timeout.
            status = S_DllAbortDeviceSearch();
            return status;
        }


        /// <summary>
        /// Returns the status of the TC4 device search, that was started by function DllSearchDevice(). In two variables
        /// the current search state and the error number (if applying) will be stored.
        /// </summary>
        /// <param name="comPort">
        /// Com port number, that is currently searched for a TC4 device.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        public override int DllGetDeviceSearchProgress(ref int comPort)
        {
            int status;

            // comPort receives the port the search is currently checking, not a found device.
            status = S_DllGetDeviceSearchProgress(ref comPort);
            return status;
        }

        /// <summary>
        /// DLL function to get the actual device and error states for sensor 0.
        /// If p_devState,  p_errorState or  p_warningState is not set, then NULL pointer must be given.
        /// </summary>
        /// <param name="p_state">
        /// Return state expression.
        /// </param>
        /// <param name="errorNumber">
        /// Buffer for the error number.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="TC4deviceState"/>.
        ///
        /// Input parameters:   none.
        /// Output parameters:  State expression <see cref="TC4deviceState"/>.,
        ///                     errorNumber.        
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int DllGetStatus(ref int p_state, ref int errorNumber)
        {
            int status;

            status = S_DllGetStatus(ref p_state, ref errorNumber);
            return status;

        }

        /// <summary>
        /// DLL function to get the device type number registered in the the DSPTargetInfo.
        /// Also requires the selection of the firmware that runs onto the peripherial controller.
        /// 
        /// (This is read by DLL function TC4_InitCommunication
        /// in the parameter structure 'InitialSettings' as member 'connectedDeviceType'.
        /// Returns a positive integer that indicates an error as defined in SydebexWrapper.DLL)
        /// </summary>
        ///	<param name="devType"> Returns the device type according to the list in DefDeviceInfo.h </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="DeviceInfo.DeviceType"/>.
        ///
        /// Input parameters:   none.
        /// Output parameters:  Type of the device <see cref="DeviceInfo.DeviceType"/>.,
        ///                     errorNumber.        
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int DllGetDeviceType(ref uint devType)
        {
            int status;

            status = S_DllGetDeviceType(ref devType);
            return status;
        }

        /// <summary>
        /// DLL function to get the actual communication Baudrate. The Baudrate are defined by the electrical conditions
        /// of the fiber optic transmitters and receivers and the link length. The Baudrate should be 115200 Baud
        /// if any problems with higher rate are detected.					<p>
        /// Baudrates up to 1 MBaud are possible!							<p>
        /// If any problems with higher rate are detected the Baudrate of the fiber optic connection will be reduced to 115200 Baud.
        ///
        /// </summary>
        /// <param name="actBaudRate"> The actual communication Baudrate </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        ///
        /// Input parameters:   none.
        /// Output parameters:  Actual communication Baudrate <see cref="actBaudRate"/>.,
        ///                     errorNumber.        
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int DllGetCommBaudrate(ref int actBaudRate)
        {
            int status;

            status = S_DllGetCommBaudrate(ref actBaudRate);
            return status;
        }


        /// <summary>
        /// DLL function setting the timeouts of the actual communication COM port to their default values.
        /// The SelvaTro device requires a communication timeout setting > 0. Therefore these timeouts are set by default
        /// All devices (also CTR25!) require to set the readTimeoutMultiplier != 0 by default
        /// </summary>
        /// <returns></returns>
        public override int DllSetDefaultCommTimeouts()
        {
            int status;

            status = S_DllSetDefaultCommTimeouts();
            return status;
        }


        /// <summary>
        /// DLL function to set the timeouts of the actual communication com port
        /// </summary>
        /// <param name="readTimeoutMultiplier">
        /// set read timeout multiplier.
        /// </param>
        /// <param name="writeTimeoutMultiplier">
        /// set write timeout multiplier.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        ///
        /// Input parameters:   Read and Write timeout multipliers.
        /// Output parameters:  Read and Write timeout multipliers.        
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int DllSetCommTimeouts(uint readTimeoutMultiplier, uint writeTimeoutMultiplier)
        {
            int status;

            status = S_DllSetCommTimeouts(readTimeoutMultiplier, writeTimeoutMultiplier);
            return status;
        }

        /// <summary>
        /// DLL function to get the timeouts of the actual communication com port
        /// </summary>
        /// <param name="readTimeoutMultiplier">
        /// Actual read timeout multiplier.
        /// </param>
        /// <param name="writeTimeoutMultiplier">
        /// Actual write timeout multiplier.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        ///
        /// Input parameters:   Read and Write timeout multipliers.
        /// Output parameters:  Read and Write timeout multipliers.        
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int DllGetCommTimeouts(ref uint readTimeoutMultiplier, ref uint writeTimeoutMultiplier)
        {
            int status;

            status = S_DllGetCommTimeouts(ref readTimeoutMultiplier, ref writeTimeoutMultiplier);
            return status;
        }

        /// <summary>
        /// DLL function to get the information about the queue base of the busy level
        /// </summary>
        /// <param name="talkQueueCount">
        /// Return the numbers the telegrams are queued for the actual port.
        /// </param>
        /// <param name="talkQueueSendBytesCount">
        /// Returns the number of bytes that has been sent so far from the actual queue.
        /// </param>
        /// <param name="talkQueueReceiveBytesCount">
        /// Returns the number of bytes that has been received so far for the actual queue.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        ///
        /// Input parameters:   none.
        /// Output parameters:  TalkQueueCount, talkQueueSendBytesCount, talkQueueReceiveBytesCount.        
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int DllGetTalkQueueCount(ref uint talkQueueCount, ref uint talkQueueSendBytesCount, ref uint talkQueueReceiveBytesCount)
        {
            int status;

            status = S_DllGetTalkQueueCount(ref talkQueueCount, ref talkQueueSendBytesCount, ref talkQueueReceiveBytesCount);
            return status;
        }

        /// <summary>
        /// DLL function to set the COM port fast detection
        /// On: Fast device detection
        /// Off: More reliable device detection.
        /// The maximum time for searching a single COM Port is reduced to about 500ms instead of 4.5 seconds.
        /// Default setting: on.
        /// In some cases it can happen the expression "Searching Device" is displayed for a longer time of
        /// about 10..20 seconds and then the ott device with version 7.x and 8.x is found.
        /// This time can be reduced by a new call of this function WrapperAPI::DllSearchDevice. 
        /// </summary>
        /// <param name="fastDetection">
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        ///
        /// Input parameters:   Fast_detection.
        /// Output parameters:  none.        
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int DllSetComPortFastDetection(uint fastDetection)
        {
            int status;

            status = S_DllSetComPortFastDetection(fastDetection);
            return status;
        }

        /// <summary>
        /// DLL function to get the version of the DSP
        /// 
        /// Three different software version -main, flash boot loader and actually boot - will be read from FLASH.
        /// Negative return value indicate an error DLL search issue.
        /// Positive return value indicate an error in the function. 
        /// </summary>
        /// <param name="versionPDSP">
        /// </param>
        /// <param name="versionMDSP">
        /// </param>
        /// <param name="versionBootloader">
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        ///
        /// Input parameters:   none.
        /// Output parameters:  Version of peripherial DSP, Version of secondary DSP, Version of the bootloader of the DSP.        
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4GetPeripherieVersion(ref uint versionPDSP, ref uint versionMDSP, ref uint versionBootloader)
        {
            int status;

            status = S_TC4GetPeripherieVersion(ref versionPDSP, ref versionMDSP, ref versionBootloader);
            return status;
        }

        /// <summary>
        /// Returns the hardware versions of the main DSP's.
        ///
        /// The device hardware is driven by a microcontroller (a.k.a used as slave DSP) and two different main DSP's.
        /// Versions cover revisions for each CPU.
        /// The revision number of the main module can be found in the flash mouldar. The higher 16 bit represents the
        /// main module, lower 16 bit the revision.
        /// </summary>
        /// <param name="main"></param>
        /// <param name="sub"></param>
        /// <param name="revision"></param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        ///
        /// Input parameters:   none.
        /// Output parameters:  main, sub, revision numbers.        
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.
        /// </remarks>
        public override int TC4GetDeviceVersion(ref uint main, ref uint sub, ref uint revision)
        {
            int status;

            status = S_TC4GetDeviceVersion(ref main, ref sub, ref revision);
            return status;

        }

        /// <summary>
        /// DLL function to set the actual control commands.
        /// </summary>
        /// <param name="control">
        /// The control commands to be transfered.
        /// 1 ... CONTROL_BITFIELD_DSPFIRMWAREUPDATE_TO_PERIPHERY   => set communication state in peripheral module to state TC_COMM_BOOTED.
        /// 2 ... CONTROL_BITFIELD_DSPFIRMWAREUPDATE_TO_SECONDARY   => set communication state in secondary module to state TC_COMM_BOOTED.
        /// 4 ... DEVICE_CONTROL_START_INCR_CURVE                   => Start an incremental curve measurement.
        /// 8 ... DEVICE_CONTROL_START_SWEEP_CURVE                  => Start a sweep curve measurement.
        /// 16 .. DEVICE_CONTROL_START_OFFLINE_SCOPE                => Start offline scope.
        /// 32 .. DEVICE_CONTROL_ABORT                              => Abort a current measurement
        /// 256 .. DEVICE_CONTROL_USE_RAM_CURVE                     => The next started sweeping or incremental curve is converted from a driving curve which is located in RAM.
        /// 1024 .. DEVICE_CONTROL_USE_RAM_IUOFFSET                 => The next started sweeping or incremental curve has an IU-Offset that is located in RAM.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        ///
        /// Input parameters:   none.
        /// Output parameters:  A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.        
        /// </remarks>
        public override int TC4SetControlIn(uint control)
        {
            int status;

            // control is a bit field, so several commands can be combined by OR, for example 8 |
            // 256 for a sweep curve taken from RAM.
            status = S_TC4SetControlIn(control);
            return status;
        }

        /// <summary>
        /// DLL function to get the control commands that are actually set.
        /// </summary>
        /// <param name="control">
        /// The control commands to be read.
        /// 1 ... CONTROL_BITFIELD_DSPFIRMWAREUPDATE_TO_PERIPHERY   => actual set communication state in peripheral module.
        /// 2 ... CONTROL_BITFIELD_DSPFIRMWAREUPDATE_TO_SECONDARY   => actual set communication state in secondary module.
        /// 4 ... DEVICE_CONTROL_START_INCR_CURVE                   => Actual state after running an incremental curve measurement.
        /// 8 ... DEVICE_CONTROL_START_SWEEP_CURVE                  => Actual state after running a sweep curve measurement.
        /// 16 .. DEVICE_CONTROL_START_OFFLINE_SCOPE                => Actual state after running in offline scope.
        /// 32 .. DEVICE_CONTROL_ABORT                              => Actual state of abort a current measurement.
        /// 256 .. DEVICE_CONTROL_USE_RAM_CURVE                     => Actual state of the next started sweeping or incremental curve is converted from a driving curve which is located in RAM.
        /// 1024 .. DEVICE_CONTROL_USE_RAM_IUOFFSET                 => Actual state of the next started sweeping or incremental curve has an IU-Offset that is located in RAM.
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        ///
        /// Input parameters:   none.
        /// Output parameters:  Control commands (see Input parameters)
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.        
        /// </remarks>
        public override int TC4GetControlIn(ref uint control)
        {
            int status;

            status = S_TC4GetControlIn(ref control);
            return status;
        }

        ///<summary>
        /// DLL function to clear the ErrorTree.
        /// 
        ///  NOTICE: All errors will be deleted without any response! *
        /// </summary>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// Input parameters:   none.
        /// Output parameters:  none
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.        
        /// </remarks>
        public override int TC4ClearError()
        {
            int status;

            // All stored errors are deleted without confirmation.
            status = S_TC4ClearError();
            return status;
        }

        /// <summary>
        /// DLL function to clear the tree structured object HardwareErrors.
        /// The values are not yet converted to string and state data.
        /// For memory size of every entry see actual I/O Spec.
        ///
        /// Shortcut: EMT (Error MapTree)
        /// </summary>
        /// <param name="errorTree">
        /// Clears current error Map on the Structure declared in DefDeviceInfo.h
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="EMT_ErrorTree"/>.
        ///
        /// Input parameters:   none.
        /// Output parameters:  tree structured HardwareErrors. see <see cref="EMT_ErrorTree"/>.
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.        
        /// </remarks>
        public override int TC4ReadErrorTreeIntPtr(IntPtr errorTree)
        {
            int status;

            // The caller owns the unmanaged buffer. It must be large enough for the tree structure
            // the native side writes.
            status = S_TC4ReadErrorTreeIntPtr(errorTree);
            return status;
        }


        /// <summary>
        /// DLL function to read the 32 bit version of tree structured object HardwareErrors from device.
        /// The values are not yet converted to string and state data.
        /// For memory size of every entry see actual I/O Spec.
        ///
        /// Shortcut: EMT (Error MapTree)
        /// </summary>
        /// <param name="errorTree32">
        /// Clears current error Map on the Structure declared in DefDeviceInfo.h
        /// </param>
        /// <returns>
        /// >0 = SydebexWrapper.dll intern Error Message. see SydebexWrapper.h
        /// 0 = function executed with no errors.
        /// <0 = store error number in TcServer.dll
        /// </returns>
        /// <remarks>
        /// This function is declared in class <see cref="EMT_ErrorTree32"/>.
        ///
        /// Input parameters:   none.
        /// Output parameters:  tree structured HardwareErrors. see <see cref="EMT_ErrorTree32"/>.
        ///                     A negative return value indicates an error in SydebexWrapper.DLL,
        ///                     a positive value an error in the function.        
        /// </remarks>
        public override int TC4ReadErrorTreeIntPtr32(IntPtr errorTree32)
        {
            int status;

            // Same rule as the 16-bit variant: the caller allocates and frees the buffer.
            status = S_TC4ReadErrorTreeIntPtr32(errorTree32);
            return status;
        }

    }



}
