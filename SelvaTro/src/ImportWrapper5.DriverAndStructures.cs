/*
 * Wraps a native device driver for managed callers. The structure-carrying methods copy their ref
 * arguments into unmanaged buffers, call the matching low-level entry point, copy the results back
 * only when it returns 0, and free the buffers in finally. Methods that catch exceptions print
 * them and return NotInitializedNumber (-1), except TC4GetOffLineScopeValue, which returns -101.
 * DllSearchDevice first checks the init result of the helper from m_broker and records a found
 * port in the comPort field. TC4StateActSystem uses the device type from m_broker to decide how to
 * build the device state. The methods at the end pass their arguments straight to the driver.
 */
using System;
using System.Runtime.InteropServices;

namespace SelvaTro
{
    public abstract partial class ImportWrapper5 : WrapperBase
    {
        // Return value of a call that has not got a result yet
        private const int NotInitializedNumber = -1;

        /// <summary>
        /// Result codes compared against native returns. ErNoError (0) is the success value tested
        /// before any structure is copied back. ErToCmdTransStateError (-101) is what
        /// TC4GetOffLineScopeValue returns when it catches an exception.
        /// </summary>
        private enum ErrorNumber
        {
            ErNoError = 0,
            ErToCmdTransStateError = -101
        }

        /// <summary>
        /// State values that TC4StateActSystem writes on the TcLinC path. DevStateError and
        /// DevStateCommanderr share the value 12, so the number alone cannot tell a CAN error from
        /// a flash error.
        /// </summary>
        private enum DeviceState : uint
        {
            DevStateReady = 4,
            DevStateWarn = 10,
            DevStateError = 12,
            DevStateCommanderr = 12
        }

        /// <summary>
        /// Static and independent of instance state. It returns the native setter's result, or
        /// NotInitializedNumber if any step throws.
        /// </summary>
        public static unsafe int SetWrapperString(string wrapperString)
        {
            sbyte* wrapperAnsiString;
            int returnValue = -1;
            IntPtr wrapperPointer = IntPtr.Zero;

            try
            {
                // StringToHGlobalAnsi allocates a zero-terminated ANSI copy on the unmanaged heap.
                // The native setter only ever sees this copy, and the pointer is valid only until
                // the FreeHGlobal in finally.
                wrapperPointer = Marshal.StringToHGlobalAnsi(wrapperString);
                wrapperAnsiString = (sbyte*) wrapperPointer.ToPointer();
                returnValue = S_SetWrapperStringLowLevel(wrapperAnsiString);
                wrapperString = new string(wrapperAnsiString);
            }
            catch (Exception Exp)
            {
                // The exception text only goes to the console; the caller sees nothing but the -1
                // result.
                Console.WriteLine(Exp.Message.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                wrapperAnsiString = null;
                // Runs on every path, so the unmanaged copy is released after the native call
                // whether it succeeded, failed or threw.
                Marshal.FreeHGlobal(wrapperPointer);
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the helper's non-zero init result unchanged without searching. Only after a zero
        /// init result does it search ports fromPort through toPort.
        /// </summary>
        public override int DllSearchDevice(int fromPort, int toPort, ref int portNumberFound)
        {
            int Erge = -1;
            // The field is cleared before anything else, so after a failed init check or a failed
            // search it reads 0 rather than a port from an earlier search.
            comPort = 0;

            // check if sydebex dll is init
            Erge = m_broker.GetSydebexDllHelper().GetInitResult();
            if (Erge != 0)
            {
                return Erge;
            }

            Erge = S_DllSearchDeviceLowLevel(fromPort, toPort, ref portNumberFound);
            // Only a result of 0 stores the found port in comPort. On any other result comPort
            // stays 0, and portNumberFound holds whatever the native call left in it.
            if (Erge == 0)
                comPort = portNumberFound;
            return Erge;
        }

        ///<summary>
        ///To read the version of tcw_cio.
        ///</summary>
        ///<param name="string">Version of sydebex_dll as string.</param>
        ///<returns>SYDEBEX_OK or negative error number.</returns>
        public override unsafe int DllReadVersion(ref uint version, ref uint build, ref string @string)
        {
            sbyte* wrapperAnsiString;
            int result = -1;
            wrapperAnsiString = null;

            try
            {
                // The native call gets a 64-byte unmanaged buffer, so the version text it writes,
                // including its zero terminator, must fit in 64 bytes.
                wrapperAnsiString = (sbyte*) Marshal.AllocHGlobal(64).ToPointer();
                result = S_DllReadVersionLowLevel(ref version, ref build, wrapperAnsiString);
                // The error code from the native version call is passed on, and the version text
                // is taken only when that call returns 0.
                if (result == 0)
                    @string = new string(wrapperAnsiString);
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.Message.ToString());
                result = NotInitializedNumber;
            }
            finally
            {
                // Casting back to IntPtr frees the same block AllocHGlobal returned. This also
                // happens when the native call or the string conversion threw.
                Marshal.FreeHGlobal((IntPtr)wrapperAnsiString);
            }

            return result;
        }

        #region CIO_Control_Functions
        /// <summary>
        /// Read complete DeviceState of device
        /// </summary>
        public override int TC4StateActSystem(ref uint state)
        {
            // Locking on the instance stops two calls of this method on the same wrapper from
            // interleaving. This keeps the three flag reads of the TcLinC path together.
            lock (this)
            {
                int returnValue = NotInitializedNumber;
                ushort flashWarnings = 0;
                ushort flashErrors = 0;
                ushort canErrors = 0;

                int internalReturn = NotInitializedNumber;
                int warnFlagsResult = NotInitializedNumber;
                int errorFlagsResult = NotInitializedNumber;
                int canErrorFlagsResult = NotInitializedNumber;

                // Ctr40 and Ctr42 get their state from one native call. TcLinC and TcLinCTR2 build
                // it from three flag reads. Any other type returns -1 and leaves state as the
                // caller passed it.
                if (m_broker.GetDeviceInfo().GetDeviceType() == DeviceInfo.DeviceType.DevTypeCtr40 || m_broker.GetDeviceInfo().GetDeviceType() == DeviceInfo.DeviceType.DevTypeCtr42)
                {
                    // only with firmware >=2.5 or measurement box version 1.3
                    internalReturn = S_TC4StateActSystemLowLevel(ref state);
                }
                else
                {
                    // old way with firmware < 2.5
                    if (m_broker.GetDeviceInfo().GetDeviceType() == DeviceInfo.DeviceType.DevTypeTcLinC || m_broker.GetDeviceInfo().GetDeviceType() == DeviceInfo.DeviceType.DevTypeTcLinCTR2)
                    {
                        // Starts at Ready (4), and each later check can overwrite it, so the last
                        // non-zero group wins: CAN errors over flash errors over warnings.
                        // Example: warnings 3, flash errors 0, CAN errors 1 gives 12 through the
                        // CAN branch, not the warning value 10.
                        state = (uint)DeviceState.DevStateReady;
                        // The counts are tested whatever the read result was. The three read
                        // results only decide the return value below.
                        warnFlagsResult = TCLINCGetWarnFlags(ref flashWarnings);
                        if (flashWarnings > 0)
                        {
                            state = (uint)DeviceState.DevStateWarn;
                        }

                        errorFlagsResult = TCLINCGetErrorFlags(ref flashErrors);
                        if (flashErrors > 0)
                        {
                            state = (uint)DeviceState.DevStateError;
                        }

                        canErrorFlagsResult = TCLINCGetCANErrorFlags(ref canErrors);
                        if (canErrors > 0)
                        {
                            state = (uint)DeviceState.DevStateCommanderr;
                        }

                        // The first flag result that is not zero is returned, so a failed read is
                        // not hidden by the others.
                        internalReturn = warnFlagsResult != 0 ? warnFlagsResult : (errorFlagsResult != 0 ? errorFlagsResult : canErrorFlagsResult);
                    }
                    else
                    {
                        // Unknown device types get NotInitializedNumber, and state is not written.
                        internalReturn = NotInitializedNumber;
                    }
                }

                returnValue = internalReturn;

                return returnValue;
            }
        }
        #endregion

        #region Flash_Memory_Access_Functions
        /// <summary>
        /// Read serial number of device
        /// </summary>
        public override int TC4GetSerialString(ref string serialNumber)
        {
            // The device reports the serial number as one unsigned integer. On success it is
            // turned into text; on failure serialNumber keeps the caller's value.
            uint intSerialNumber = 0;
            int returnValue = NotInitializedNumber;
            intSerialNumber = 0;
            returnValue = S_TC4GetSerialNrLowLevel(ref intSerialNumber);
            if (returnValue == (int)ErrorNumber.ErNoError)
            {
                // The ten-thousands digit and the thousands digit each become a letter by adding
                // 65, so 0 maps to 'A' and 9 to 'J'. Example: 123456789 gives 5 -> 'F' and 6 ->
                // 'G'.
                char Mid1 = (char)((char)((intSerialNumber % 100000U) / 10000U) + 65);
                char Mid2 = (char)((char)((intSerialNumber % 10000U) / 1000U) + 65);

                // Everything above the five low digits is zero-padded to four places, and the last
                // three digits to three places. So 123456789 becomes "1234FG789" and 500123
                // becomes "0005AA123". A value of 1000000000 or more makes the leading part five
                // digits long.
                serialNumber = string.Format("{0,4:0000}" + Mid1 + Mid2 + "{1,3:000}", intSerialNumber / 100000U, intSerialNumber % 1000U);
            }
            return returnValue;
        }

        /// <summary>
        /// Read all entrys of error history
        /// </summary>
        public override int TC4GetErrorHistoryEntrys(ErrorHistoryEntry[] errorHistoryEntrys)
        {
            IntPtr pErrorHistoryBuffer;
            int counter, returnValue = NotInitializedNumber;

            returnValue = NotInitializedNumber;
            // The array length sets how many entries are read: one first-entry call, then one
            // next-entry call for each remaining slot. An empty array throws when element 0 is
            // accessed, and the catch turns that into -1.
            int NumberOfEntrys = errorHistoryEntrys.Length;
            int entryError = 0;
            
            // A single unmanaged buffer, sized for one entry, is reused for every call. Each entry
            // is copied in, filled by the driver and copied back into its own array slot.
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(new ErrorHistoryEntry()));
            pErrorHistoryBuffer = ptr;
            try
            {
                // fDeleteOld is false here because the freshly allocated buffer holds no earlier
                // structure whose referenced memory would need releasing.
                Marshal.StructureToPtr(errorHistoryEntrys[0], pErrorHistoryBuffer, false);
                returnValue = S_TC4GetFlashErrorHistoryFirstEntryIntPtr(pErrorHistoryBuffer, ref entryError);
                // The early return still runs finally, so the buffer is released. Entries read
                // before the failure stay in the array, and later slots keep the caller's values.
                if (returnValue != (int)ErrorNumber.ErNoError)
                    return returnValue;

                errorHistoryEntrys[0] = (ErrorHistoryEntry)Marshal.PtrToStructure(pErrorHistoryBuffer, typeof(ErrorHistoryEntry));

                for (counter = 1; counter < NumberOfEntrys; counter++)
                {
                    // From the second entry on, fDeleteOld is true, so memory referenced by the
                    // previous entry's marshaled fields is released before the buffer is
                    // overwritten.
                    Marshal.StructureToPtr(errorHistoryEntrys[counter], pErrorHistoryBuffer, true);
                    returnValue = S_TC4GetFlashErrorHistoryNextEntryIntPtr(pErrorHistoryBuffer, ref entryError);
                    if (returnValue != (int)ErrorNumber.ErNoError)
                        return returnValue;
                    errorHistoryEntrys[counter] = (ErrorHistoryEntry)Marshal.PtrToStructure(pErrorHistoryBuffer, typeof(ErrorHistoryEntry));
                }

                // Once the loop ends every first and next call has succeeded, so the final result
                // is success.
                returnValue = (int)ErrorNumber.ErNoError;
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                // DestroyStructure releases memory referenced by the fields of the last entry left
                // in the buffer, before FreeHGlobal releases the block itself.
                Marshal.DestroyStructure(pErrorHistoryBuffer, typeof(ErrorHistoryEntry));
                Marshal.FreeHGlobal(pErrorHistoryBuffer);
            }

            return returnValue;
        }

        /// <summary>
        /// Read FnSeqHeader from device (flash)
        /// </summary>
        public override int TC4GetFnSeqHeader(ref FnSeqHeader fnSeqHeader)
        {
            IntPtr pFnSeqHeaderData = IntPtr.Zero;
            int returnValue = NotInitializedNumber;
            try
            {
                // The driver fills a buffer the size of FnSeqHeader. The header is copied out only
                // when the driver returns 0, so after any failure the caller's fnSeqHeader is
                // unchanged.
                pFnSeqHeaderData = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
                returnValue = S_TC4GetFnSeqHeaderIntPtr(pFnSeqHeaderData);
                if (returnValue == (int)ErrorNumber.ErNoError)
                {
                    fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(pFnSeqHeaderData, typeof(FnSeqHeader));
                }
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeqHeaderData);
            }
            return returnValue;

        }

        /// <summary>
        /// Read FnSeqHeader of actual curve
        /// </summary>
        public override int TC4GetFnSeqHeaderOfActualCurve(ref FnSeqHeader fnSeqHeader)
        {
            IntPtr pFnSeqHeaderData = IntPtr.Zero;
            int returnValue = NotInitializedNumber;
            try
            {
                pFnSeqHeaderData = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));

                // Same buffer handling as TC4GetFnSeqHeader, but through the OfActualCurve native
                // entry point.
                returnValue = S_TC4GetFnSeqHeaderOfActualCurveIntPtr(pFnSeqHeaderData);
                if (returnValue == (int)ErrorNumber.ErNoError)
                {
                    fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(pFnSeqHeaderData, typeof(FnSeqHeader));
                }
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeqHeaderData);
            }
            return returnValue;
        }

        /// <summary>
        /// Update FnSeqHeader (ram)
        /// </summary>
        public override int TC4SetFnSeqHeader(ref FnSeqHeader fnSeqHeader)
        {
            IntPtr pFnSeqHeaderData = IntPtr.Zero;
            int returnValue = NotInitializedNumber;
            try
            {
                pFnSeqHeaderData = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
                // The caller's header goes in before the update and is read back after a
                // successful one, so the ref argument then holds what the driver left in the
                // buffer. On failure it keeps the caller's values.
                Marshal.StructureToPtr(fnSeqHeader, pFnSeqHeaderData, true);
                returnValue = S_TC4SetFnSeqHeaderIntPtr(pFnSeqHeaderData);
                if (returnValue == (int)ErrorNumber.ErNoError)
                {
                    fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(pFnSeqHeaderData, typeof(FnSeqHeader));
                }
            }

            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeqHeaderData);
            }
            return returnValue;
        }

        /// <summary>
        /// Read FnSeqHeaderExtension from device
        /// </summary>
        public override int TC4GetFnSeqHeaderExtension(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            IntPtr pFnSeqHeaderExtension = IntPtr.Zero;
            IntPtr pSasTechnologyParamsEN50530 = IntPtr.Zero;
            int returnValue = NotInitializedNumber;

            try
            {
                // Two buffers are needed because one native call returns both the header extension
                // and the cell technology parameters. headerExtensionVersion is passed through
                // unchanged, and both structures are copied out only on success.
                pFnSeqHeaderExtension = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
                pSasTechnologyParamsEN50530 = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));

                returnValue = S_TC4GetFnSeqHeaderExtensionIntPtr(headerExtensionVersion, pFnSeqHeaderExtension, pSasTechnologyParamsEN50530);
                if (returnValue == (int)ErrorNumber.ErNoError)
                {
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(pFnSeqHeaderExtension, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(pSasTechnologyParamsEN50530, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeqHeaderExtension);
                Marshal.FreeHGlobal(pSasTechnologyParamsEN50530);
            }

            return returnValue;
        }

        /// <summary>
        /// Read FnSeqHeaderExtension of actual curve
        /// </summary>
        public override int TC4GetFnSeqHeaderExtensionOfActualCurve(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            IntPtr pFnSeqHeaderExtension = IntPtr.Zero;
            IntPtr pSasTechnologyParamsEN50530 = IntPtr.Zero;
            int returnValue = NotInitializedNumber;
            try
            {
                pFnSeqHeaderExtension = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
                pSasTechnologyParamsEN50530 = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));

                // Mirrors TC4GetFnSeqHeaderExtension with the actual-curve entry point. If the
                // call fails, neither ref argument changes.
                returnValue = S_TC4GetFnSeqHeaderExtensionOfActualCurveIntPtr(headerExtensionVersion, pFnSeqHeaderExtension, pSasTechnologyParamsEN50530);
                if (returnValue == (int)ErrorNumber.ErNoError)
                {
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(pFnSeqHeaderExtension, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(pSasTechnologyParamsEN50530, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeqHeaderExtension);
                Marshal.FreeHGlobal(pSasTechnologyParamsEN50530);
            }

            return returnValue;
        }

        /// <summary>
        /// Update FnSeqHeaderExtension (ram)
        /// </summary>
        public override int TC4SetFnSeqHeaderExtension(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            IntPtr pFnSeqHeaderExtension = IntPtr.Zero;
            IntPtr pSasTechnologyParamsEN50530 = IntPtr.Zero;
            int returnValue = NotInitializedNumber;
            try
            {

                pFnSeqHeaderExtension = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
                pSasTechnologyParamsEN50530 = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                // Both structures are marshaled in before the update and read back only if it
                // succeeds, so a failed update leaves both of the caller's copies as passed.
                Marshal.StructureToPtr(fnSeqHeaderExtension, pFnSeqHeaderExtension, true);
                Marshal.StructureToPtr(sasTechnologyParamsEN50530, pSasTechnologyParamsEN50530, true);

                returnValue = S_TC4SetFnSeqHeaderExtensionIntPtr(headerExtensionVersion, pFnSeqHeaderExtension, pSasTechnologyParamsEN50530);
                if (returnValue == (int)ErrorNumber.ErNoError)
                {
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(pFnSeqHeaderExtension, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(pSasTechnologyParamsEN50530, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeqHeaderExtension);
                Marshal.FreeHGlobal(pSasTechnologyParamsEN50530);
            }

            return returnValue;
        }

        /// <summary>
        /// Read FnSeq from device (flash)
        /// </summary>
        public override int TC4GetFnSeqSettings(ref FnSeq fnseq)
        {
            IntPtr pFnSeqData = IntPtr.Zero;
            int returnValue = NotInitializedNumber;
            try
            {
                // The buffer is sized from the caller's fnseq. fnseq is replaced from the buffer
                // only when the driver returns 0.
                pFnSeqData = Marshal.AllocHGlobal(Marshal.SizeOf(fnseq));
                returnValue = S_TC4GetFnSeqSettingsIntPtr(pFnSeqData);
                if (returnValue == (int)ErrorNumber.ErNoError)
                {
                    fnseq = (FnSeq)Marshal.PtrToStructure(pFnSeqData, typeof(FnSeq));
                }
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeqData);
            }
            return returnValue;
        }

        /// <summary>
        /// Update FnSeq in RAM
        /// </summary>
        public override int TC4SetFnSeqSettings(ref FnSeq fnSeq)
        {
            IntPtr pFnSeqData = IntPtr.Zero;
            int returnValue = NotInitializedNumber;
            try
            {
                pFnSeqData = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeq));
                // Copy in, update, copy back. On success fnSeq holds what the driver left in the
                // buffer after the update.
                Marshal.StructureToPtr(fnSeq, pFnSeqData, true);
                returnValue = S_TC4SetFnSeqSettingsIntPtr(pFnSeqData);
                if (returnValue == (int)ErrorNumber.ErNoError)
                {
                    fnSeq = (FnSeq)Marshal.PtrToStructure(pFnSeqData, typeof(FnSeq));
                }
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeqData);
            }
            return returnValue;
        }

        /// <summary>
        /// Read FnBlock from device
        /// </summary>
        public override int TC4GetFnBlockSettings(ref FnBlock fnBlock, uint type)
        {
            int returnValue = NotInitializedNumber;
            IntPtr pFnblockData = IntPtr.Zero;
            try
            {
                pFnblockData = Marshal.AllocHGlobal(Marshal.SizeOf(fnBlock));
                // The block is marshaled in before the read, so the driver starts from the
                // caller's current contents. type is passed to the native call unchanged.
                Marshal.StructureToPtr(fnBlock, pFnblockData, false);

                returnValue = S_TC4GetFnBlockSettingsIntPtr(pFnblockData, type);
                if (returnValue == (int)ErrorNumber.ErNoError)
                {
                    // This PtrToStructure overload fills the existing fnBlock object in place
                    // instead of returning a new one, which is why nothing is assigned.
                    Marshal.PtrToStructure(pFnblockData, fnBlock);
                }
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnblockData);
            }
            return returnValue;
        }

        /// <summary>
        /// Write FnBlock
        /// </summary>
        public override int TC4SetFnBlockSettings(ref FnBlock fnBlock, uint type)
        {
            int returnValue = NotInitializedNumber;
            IntPtr pFnblockData = IntPtr.Zero;
            try
            {
                pFnblockData = Marshal.AllocHGlobal(Marshal.SizeOf(fnBlock));
                Marshal.StructureToPtr(fnBlock, pFnblockData, false);

                returnValue = S_TC4SetFnBlockSettingsIntPtr(pFnblockData, type);
                if (returnValue == (int)ErrorNumber.ErNoError)
                {
                    // As in TC4GetFnBlockSettings, the object passed in is updated in place after
                    // a successful write.
                    Marshal.PtrToStructure(pFnblockData, fnBlock);
                }
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnblockData);
            }
            return returnValue;
        }
        #endregion

        #region IV_Measurement_Functions
        /// <summary>
        /// Read scope curve and measured entry from device
        /// If NumOfReads is 0, only the scope curve is read
        /// </summary>
        public override int TC4GetOffLineScopeValue(ref OfflineScopeData entry, ref uint numOfReads)
        {
            IntPtr pOfflineScopeData = IntPtr.Zero;
            int returnValue = NotInitializedNumber;
            try
            {
                pOfflineScopeData = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeData()));
                // entry is marshaled in, while numOfReads travels by reference. The driver can
                // therefore change numOfReads whatever its result, but entry is copied back only
                // on success.
                Marshal.StructureToPtr(entry, pOfflineScopeData, true);

                returnValue = S_TC4GetOffLineScopeValueIntPtr(pOfflineScopeData, ref numOfReads);
                if (returnValue == (int)ErrorNumber.ErNoError)
                {
                    entry = (OfflineScopeData)Marshal.PtrToStructure(pOfflineScopeData, typeof(OfflineScopeData));
                }
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                // An exception here is reported as ErToCmdTransStateError (-101), not as the
                // NotInitializedNumber the other wrappers use.
                returnValue = (int)ErrorNumber.ErToCmdTransStateError;
            }
            finally
            {
                Marshal.FreeHGlobal(pOfflineScopeData);
            }

            return returnValue;
        }

        /// <summary>
        /// Sets the device internal mux config related to the channels used
        /// </summary>
        public override int TC4SetOffLineScopeChannels(OfflineScopeChannels channels)
        {
            IntPtr pOfflineScopeChannels = IntPtr.Zero;
            int returnValue = NotInitializedNumber;

            try
            {
                pOfflineScopeChannels = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeChannels()));
                Marshal.StructureToPtr(channels, pOfflineScopeChannels, true);
                // The channel setup goes into an unmanaged buffer handed to
                // TC4SetOffLineScopeChannelsIntPtr, and that call's result is returned.
                returnValue = TC4SetOffLineScopeChannelsIntPtr(pOfflineScopeChannels);
                if (returnValue == (int)ErrorNumber.ErNoError)
                {
                    channels = (OfflineScopeChannels)Marshal.PtrToStructure(pOfflineScopeChannels, typeof(OfflineScopeChannels));
                }
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                Marshal.FreeHGlobal(pOfflineScopeChannels);
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the current set device internal mux config
        /// </summary>
        /// <returns>Current set device internal mux config</returns>
        public override int TC4GetOffLineScopeChannels(ref OfflineScopeChannels channels)
        {
            IntPtr pOfflineScopeChannels = IntPtr.Zero;
            int returnValue = NotInitializedNumber;

            try
            {
                pOfflineScopeChannels = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeChannels()));
                // The caller's channels are copied in first. The buffer is read back into channels
                // only when the native call returns 0.
                Marshal.StructureToPtr(channels, pOfflineScopeChannels, true);
                returnValue = TC4GetOffLineScopeChannelsIntPtr(pOfflineScopeChannels);
                if (returnValue == (int)ErrorNumber.ErNoError)
                {
                    channels = (OfflineScopeChannels)Marshal.PtrToStructure(pOfflineScopeChannels, typeof(OfflineScopeChannels));
                }
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                Marshal.FreeHGlobal(pOfflineScopeChannels);
            }

            return returnValue;
        }

        /// <summary>
        /// Create calculated SAS curve
        /// </summary>
        public override int TC4CreateSASCalculatedCurveIU(ref SASTechnologyParamsEN50530 cellTechnologyParams, ref FnSeqHeader header, ref FnSeqHeaderExtension pHeaderExtension, ref FnSeq fnseq, ref FnBlock fnblock, uint maxArraySize, double[] voltageArray, double[] currentArray, ref int error)
        {
            IntPtr pCellTechnologyParams = IntPtr.Zero;
            IntPtr pFnSeqHeader = IntPtr.Zero;
            IntPtr pFnSeqHeaderExtension = IntPtr.Zero;
            IntPtr pFnSeq = IntPtr.Zero;
            IntPtr pFnBlock = IntPtr.Zero;
            int returnValue = NotInitializedNumber;

            try
            {

                // Five buffers hold copies of the parameters, header, extension, sequence and
                // block. The two double arrays go to the native call directly, together with
                // maxArraySize.
                pCellTechnologyParams = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                pFnSeqHeader = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
                pFnSeqHeaderExtension = Marshal.AllocHGlobal(Marshal.SizeOf(pHeaderExtension));
                pFnSeq = Marshal.AllocHGlobal(Marshal.SizeOf(fnseq));
                pFnBlock = Marshal.AllocHGlobal(Marshal.SizeOf(fnblock));
                Marshal.StructureToPtr(cellTechnologyParams, pCellTechnologyParams, true);
                Marshal.StructureToPtr(header, pFnSeqHeader, true);
                Marshal.StructureToPtr(pHeaderExtension, pFnSeqHeaderExtension, true);
                Marshal.StructureToPtr(fnseq, pFnSeq, true);
                Marshal.StructureToPtr(fnblock, pFnBlock, true);

                // error is passed straight through by reference, so the driver's detail code
                // reaches the caller whether or not the call succeeds.
                returnValue = TC4CreateSASCalculatedCurveIUIntPtr(pCellTechnologyParams, pFnSeqHeader, pFnSeqHeaderExtension, pFnSeq, pFnBlock, maxArraySize, voltageArray, currentArray, ref error);
                if (returnValue == (int)ErrorNumber.ErNoError)
                {
                    cellTechnologyParams = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(pCellTechnologyParams, typeof(SASTechnologyParamsEN50530));
                    header = (FnSeqHeader)Marshal.PtrToStructure(pFnSeqHeader, typeof(FnSeqHeader));
                    pHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(pFnSeqHeaderExtension, typeof(FnSeqHeaderExtension));
                    fnseq = (FnSeq)Marshal.PtrToStructure(pFnSeq, typeof(FnSeq));
                    // fnblock is filled in place through the object overload, while the other four
                    // structures are reassigned from their buffers.
                    Marshal.PtrToStructure(pFnBlock, fnblock);
                }
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                // The five buffers are released here after the native call, whether it succeeded
                // or failed.
                Marshal.FreeHGlobal(pCellTechnologyParams);
                Marshal.FreeHGlobal(pFnSeqHeader);
                Marshal.FreeHGlobal(pFnSeqHeaderExtension);
                Marshal.FreeHGlobal(pFnSeq);
                Marshal.FreeHGlobal(pFnBlock);
            }

            return returnValue;
        }

        /// <summary>
        /// Create irradiance and temperature lookup
        /// </summary>
        public override int TC4CreateSASIrradianceAndTemperatureLookup(ref SASTechnologyParamsEN50530 cellTechnologyParams, uint headerExtensionVersion, ref FnSeqHeaderExtension headerExtension, ref int error)
        {
            // internalError collects the driver's detail code so it can be copied to error after
            // the call. If an exception is thrown before that copy, error keeps the caller's
            // value.
            int internalError = 0;
            IntPtr pCellTechnologyParams = IntPtr.Zero;
            IntPtr pHeaderExtension = IntPtr.Zero;
            int returnValue = NotInitializedNumber;

            try
            {
                pCellTechnologyParams = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                pHeaderExtension = Marshal.AllocHGlobal(Marshal.SizeOf(headerExtension));
                Marshal.StructureToPtr(cellTechnologyParams, pCellTechnologyParams, true);
                Marshal.StructureToPtr(headerExtension, pHeaderExtension, true);

                // Both marshaled structures and headerExtensionVersion go to the native call. Only
                // the detail error and the return code come back from it.
                returnValue = S_TC4CreateSASIrradianceAndTemperatureLookupIntPtr(pCellTechnologyParams, headerExtensionVersion ,pHeaderExtension, ref internalError);
                // The driver's detail error reaches the caller whatever the result.
                error = internalError;
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                Marshal.FreeHGlobal(pHeaderExtension);
                Marshal.FreeHGlobal(pCellTechnologyParams);
            }

            return returnValue;
        }

        /// <summary>
        /// Return SAS cell technology params.
        /// </summary>
        public override int TC4GetSASStandardCellTechnologyParamsEN50530(uint cellTechnologyType, ref SASTechnologyParamsEN50530 cellTechnologyParams)
        {
            IntPtr pCellTechnologyParams = IntPtr.Zero;
            int returnValue = NotInitializedNumber;

            try
            {
                pCellTechnologyParams = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                // The caller's parameters are marshaled in, and the driver fills the buffer for
                // cellTechnologyType. The result replaces cellTechnologyParams only on success.
                Marshal.StructureToPtr(cellTechnologyParams, pCellTechnologyParams, true);

                returnValue = S_TC4GetSASStandardCellTechnologyParamsEN50530IntPtr(cellTechnologyType, pCellTechnologyParams);
                if (returnValue == (int)ErrorNumber.ErNoError)
                {
                    cellTechnologyParams = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(pCellTechnologyParams, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.ToString());
                returnValue = NotInitializedNumber;
            }
            finally
            {
                Marshal.FreeHGlobal(pCellTechnologyParams);
            }

            return returnValue;
        }
        #endregion

        /// <summary>
        /// Forwards to the native call and returns its result unchanged. Like the methods after it,
        /// it has no exception handler and no init check of the kind DllSearchDevice performs.
        /// </summary>
        public override int DllAbortDeviceSearch()
        {
            int returnValue = S_DllAbortDeviceSearch();
            return returnValue;
        }

        /// <summary>
        /// The ref parameter comPort hides the field of the same name here. Progress goes only to
        /// the caller's variable, and the port recorded by DllSearchDevice is not touched.
        /// </summary>
        public override int DllGetDeviceSearchProgress(ref int comPort)
        {
            int returnValue = S_DllGetDeviceSearchProgress(ref comPort);
            return returnValue;
        }

        /// <summary>
        /// Both values are written by the native call into the caller's variables. The return value
        /// is its result code.
        /// </summary>
        public override int DllGetStatus(ref int p_state, ref int errorNumber)
        {
            int returnValue = S_DllGetStatus(ref p_state,ref errorNumber);
            return returnValue;
        }

        public override int DllGetDeviceType(ref uint devType)
        {
            int returnValue = S_DllGetDeviceType(ref devType);
            return returnValue;
        }

        public override int DllGetCommBaudrate(ref int actBaudRate)
        {
            int returnValue = S_DllGetCommBaudrate(ref actBaudRate);
            return returnValue;
        }

        public override int DllSetDefaultCommTimeouts()
        {
            int returnValue = S_DllSetDefaultCommTimeouts();
            return returnValue;
        }

        /// <summary>
        /// Both multipliers are passed by value. DllGetCommTimeouts reads them back through ref
        /// parameters, and DllSetDefaultCommTimeouts sets them without arguments.
        /// </summary>
        public override int DllSetCommTimeouts(uint readTimeoutMultiplier, uint writeTimeoutMultiplier)
        {
            int returnValue = S_DllSetCommTimeouts(readTimeoutMultiplier, writeTimeoutMultiplier);
            return returnValue;
        }

        public override int DllGetCommTimeouts(ref uint readTimeoutMultiplier, ref uint writeTimeoutMultiplier)
        {
            int returnValue = S_DllGetCommTimeouts(ref readTimeoutMultiplier, ref writeTimeoutMultiplier);
            return returnValue;
        }

        /// <summary>
        /// Three counters come back through ref parameters from one native call.
        /// </summary>
        public override int DllGetTalkQueueCount(ref uint talkQueueCount, ref uint talkQueueSendBytesCount, ref uint talkQueueReceiveBytesCount)
        {
            int returnValue = S_DllGetTalkQueueCount(ref talkQueueCount, ref talkQueueSendBytesCount, ref talkQueueReceiveBytesCount);
            return returnValue;
        }

        public override int DllSetComPortFastDetection(uint fastDetection)
        {
            int returnValue = S_DllSetComPortFastDetection(fastDetection);
            return returnValue;
        }

        /// <summary>
        /// Three version numbers come back through ref parameters from one native call.
        /// </summary>
        public override int TC4GetPeripherieVersion(ref uint versionPDSP, ref uint versionMDSP, ref uint versionBootloader)
        {
            int returnValue = S_TC4GetPeripherieVersion(ref versionPDSP, ref versionMDSP, ref versionBootloader);
            return returnValue;
        }

        public override int TC4GetDeviceVersion(ref uint main, ref uint sub, ref uint revision)
        {
            int returnValue = S_TC4GetDeviceVersion(ref main, ref sub, ref revision);
            return returnValue;
        }

        public override int TC4SetControlIn(uint control)
        {
            int returnValue = S_TC4SetControlIn(control);
            return returnValue;
        }

        public override int TC4GetControlIn(ref uint control)
        {
            int returnValue = S_TC4GetControlIn(ref control);
            return returnValue;
        }

        public override int TC4ClearError()
        {
            int returnValue = S_TC4ClearError();
            return returnValue;
        }

        /// <summary>
        /// The caller owns the errorTree buffer and must provide enough room. This wrapper neither
        /// allocates nor frees it.
        /// </summary>
        public override int TC4ReadErrorTreeIntPtr(IntPtr errorTree)
        {
            int returnValue = S_TC4ReadErrorTreeIntPtr(errorTree);
            return returnValue;
        }

        /// <summary>
        /// Same ownership rule as TC4ReadErrorTreeIntPtr. Choosing between this variant and that
        /// one is left to the caller.
        /// </summary>
        public override int TC4ReadErrorTreeIntPtr32(IntPtr errorTree32)
        {
            int returnValue = S_TC4ReadErrorTreeIntPtr32(errorTree32);
            return returnValue;
        }
    }
}
