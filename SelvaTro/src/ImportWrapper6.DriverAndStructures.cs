/*
 * Wraps the native device-interface entry points. Managed strings and structures are copied into
 * unmanaged buffers, the low-level function is called, and its return code is passed back, with 0
 * meaning success. Most structure wrappers follow one pattern: allocate a buffer sized from the
 * structure, optionally marshal the caller's value in, call, marshal the buffer back only when the
 * call returns 0, and free the buffer in finally. Caught exceptions are printed to the console and
 * turned into -1, or -101 in the offline-scope read. A successful device search stores its port in
 * comPort. The system-state query locks the instance and picks its path from the device type the
 * broker reports.
 */
using log4net;
using System;
using System.Runtime.InteropServices;

namespace SelvaTro
{
    /// <summary>
    /// Wrapper around the low level functions of the device interface DLL
    /// </summary>
    public abstract partial class ImportWrapper6 : WrapperBase
    {
        /// <summary>
        /// Copies the string into a null-terminated ANSI buffer and hands a pointer to it to the
        /// native setter. The buffer is freed in finally whether the call succeeds or throws, and
        /// the native return code is passed back.
        /// </summary>
        public static int SetWrapperString(String wrapperString)
        {
            unsafe
            {
                sbyte* lpans;
                int ret;
                // Starts at IntPtr.Zero so that finally can always call FreeHGlobal, which does
                // nothing for IntPtr.Zero, even when the allocation itself throws.
                IntPtr ipcName = IntPtr.Zero;
                Exception exception = null;

                ret = -1;

                try
                {
                    // StringToHGlobalAnsi allocates unmanaged memory that the garbage collector
                    // does not track, so the FreeHGlobal call in finally is the only release of
                    // this buffer.
                    ipcName = Marshal.StringToHGlobalAnsi(wrapperString);
                    lpans = (sbyte*)ipcName.ToPointer();

                    ret = S_SetWrapperStringLowLevel(lpans);
                    wrapperString = new string(lpans);
                }
                catch (Exception ex)
                {
                    exception = ex;
                    Console.WriteLine(exception.Message.ToString());
                    ret = -1;
                }
                finally
                {
                    lpans = null;
                    Marshal.FreeHGlobal(ipcName);
                }
                return ret;
            }
        }

        /// <summary>
        /// The native search only runs after the DLL reports an error-free initialisation. The
        /// found port is mirrored into the comPort field only on success.
        /// </summary>
        public override int DllSearchDevice(int fromPort, int toPort, ref int portNumberFound)
        {
            int ret = -1;

            // comPort is cleared before any check, so an early return on an init error or a failed
            // search leaves the field at 0 rather than at a port from an earlier search.
            comPort = 0;

            //Check if the initialization of the DLL was errorless, 0=Ok
            ret = m_broker.GetSydebexDllHelper().GetInitResult();
            if (ret != 0)
            {
                // No! Return the error code
                return ret;
            }

            // portNumberFound is written only by the native call. On a nonzero result the caller
            // should not rely on its value.
            ret = S_DllSearchDeviceLowLevel(fromPort, toPort, ref portNumberFound);
            if (ret == 0)
            {
                comPort = portNumberFound;
            }

            return ret;
        }

        /// <summary>
        /// Reads the version numbers and a text into a fixed 64-byte native buffer. version and
        /// build are passed straight through by ref, so the native call may change them even when
        /// it returns an error.
        /// </summary>
        public override int DllReadVersion(ref uint version, ref uint build, ref string @string)
        {
            unsafe
            {
                sbyte* lpans = null;
                int ret;
                Exception exception = null;

                ret = -1;

                // 64Byte, Systemvorgabe
                try
                {
                    lpans = (sbyte*)NativeHeap.malloc(64);

                    ret = S_DllReadVersionLowLevel(ref version, ref build, lpans);
                    // The native return code is reported, and the text is taken only when it is 0.
                    // An exception yields -1.
                    if (ret == 0)
                    {
                        // new string(sbyte*) reads bytes up to the first zero byte, so the text is
                        // only as long as the native call terminates it within the buffer.
                        @string = new string(lpans);
                    }
                }
                catch (Exception ex)
                {
                    exception = ex;
                    Console.WriteLine(exception.Message.ToString());
                    ret = -1;
                }
                finally
                {
                    // The buffer is released whether the native call succeeds, fails or throws, so
                    // no path leaks the 64 bytes.
                    NativeHeap.free(lpans);
                }
                return ret;
            }
        }

        /// <summary>
        /// Builds one system state value. The lock on this instance serialises concurrent callers,
        /// so the three flag reads of the TC-LIN path are not interleaved with another status
        /// query.
        /// </summary>
        public override int TC4StateActSystem(ref uint state)
        {
            // Enter comes before try, so the finally that calls Exit only runs once the lock is
            // really held.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The three flag variables start at 0, so a flag read that leaves its argument
                // untouched does not raise the state.
                ushort hw = 0;
                ushort warnFlags = 0;
                ushort errNum = 0;

                int ret = -1;
                int retHW;
                int ret010;
                int retCAN;

                // Ctr40/42 devices report the state directly. TC-LIN units derive it from
                // warning, error and CAN flags. Any other type returns -1 with state untouched.
                switch (m_broker.GetDeviceInfo().GetDeviceType())
                {
                    case DeviceInfo.DeviceType.DevTypeCtr40:
                    case DeviceInfo.DeviceType.DevTypeCtr42:
                        {
                            ret = S_TC4StateActSystemLowLevel(ref state);
                            break;
                        }

                    case DeviceInfo.DeviceType.DevTypeTcLinC:
                    case DeviceInfo.DeviceType.DevTypeTcLinCTR2:
                        {
                            // The state is built up from a base value of 4. The checks run in this
                            // order so that a later, higher value wins. For example, warnFlags 3
                            // with no errors gives 10, but warnFlags 3 with errNum 1 gives 12.
                            state = 4;

                            retHW = TCLINCGetWarnFlags(ref warnFlags);
                            if (warnFlags > 0)
                            {
                                state = 10;
                            }

                            ret010 = TCLINCGetErrorFlags(ref errNum);
                            if (errNum > 0)
                            {
                                state = 12;
                            }

                            // A CAN error sets the same value, 12, as a general error, so the
                            // result does not show which of the two reads reported it.
                            retCAN = TCLINCGetCANErrorFlags(ref hw);

                            if (hw > 0)
                            {
                                state = 12;
                            }

                            // The result is the first nonzero of the three return codes, or 0 when
                            // all three reads succeeded. For example, 0, -1, 0 gives -1.
                            ret = retHW != 0 ? retHW : (ret010 != 0 ? ret010 : retCAN);
                            break;
                        }

                    default:
                        {
                            ret = -1;
                            break;
                        }
                }

                return ret;
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Turns the board's numeric serial into a text ID. Only the last five digits and the
        /// prefix are used. The caller's string is left as it was when the native read fails.
        /// </summary>
        public override int TC4GetSerialString(ref String serialNumber)
        {
            uint serial;
            int ret = -1;

            serial = 0;
            ret = S_TC4GetSerialNrLowLevel(ref serial);
            if (ret == 0)
            {
                // Takes the ten-thousands digit and adds 65 to map 0 to 9 onto 'A' to 'J'. For
                // serial 123456789, 123456789 % 100000 is 56789, divided by 10000 gives 5, and 5 +
                // 65 gives 'F'.
                char sechszigerZeichen = (char)((serial % 100000 / 10000) + 65);
                // Does the same for the thousands digit. For 123456789, 123456789 % 10000 is 6789,
                // divided by 1000 gives 6, which becomes 'G'.
                char zehnerZeichen = (char)((serial % 10000 / 1000) + 65);

                // Generate the device ID from the number received from the board
                serialNumber = string.Format("{0,4:0000}" + sechszigerZeichen + zehnerZeichen + "{1,3:000}", serial / 100000, serial % 1000);
            }

            return ret;
        }

        /// <summary>
        /// Fills the caller's array in place, in native iteration order. Index 0 comes from the
        /// first-entry call and every later index from the next-entry call, so the array must hold
        /// at least one element. A null array throws out of the method before any allocation.
        /// </summary>
        public override int TC4GetErrorHistoryEntrys(ErrorHistoryEntry[] errorHistoryEntrys)
        {
            IntPtr ipcName;
            int ret;
            int length;

            Exception exception = null;

            length = errorHistoryEntrys.Length;
            ret = -1;
            int err = 0;

            // One buffer the size of a single entry is reused for every element, so each entry is
            // copied out before the next call overwrites it.
            ipcName = Marshal.AllocHGlobal(Marshal.SizeOf(new ErrorHistoryEntry()));
            try
            {
                // fDeleteOld is false because the freshly allocated block holds no earlier
                // structure whose unmanaged parts would need releasing.
                Marshal.StructureToPtr(errorHistoryEntrys[0], ipcName, false);
                ret = S_TC4GetFlashErrorHistoryFirstEntryIntPtr(ipcName, ref err);
                if (ret != 0)
                {
                    // An early return still runs finally, so the shared buffer is released on this
                    // path too.
                    return ret;
                }
                errorHistoryEntrys[0] = (ErrorHistoryEntry)Marshal.PtrToStructure(ipcName, typeof(ErrorHistoryEntry));

                for (int i = 1; i < length; ++i)
                {
                    // fDeleteOld is true from here on because the block still holds the previous
                    // entry's marshalled data, which is released before the next entry's input is
                    // written.
                    Marshal.StructureToPtr(errorHistoryEntrys[i], ipcName, true);
                    ret = S_TC4GetFlashErrorHistoryNextEntryIntPtr(ipcName, ref err);
                    if (ret != 0)
                    {
                        // Entries before the failing index have already been replaced and the rest
                        // keep the caller's values. For example, with five entries and a failure
                        // at index 3, entries 0 to 2 are new and 3 and 4 are unchanged.
                        return ret;
                    }
                    errorHistoryEntrys[i] = (ErrorHistoryEntry)Marshal.PtrToStructure(ipcName, typeof(ErrorHistoryEntry));
                }

                // A failing native read returns its code at once, so finishing the loop reports 0.
                ret = 0;
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                Marshal.DestroyStructure(ipcName, typeof(ErrorHistoryEntry));
                Marshal.FreeHGlobal(ipcName);
            }
            return ret;
        }

        /// <summary>
        /// The buffer is not initialised from fnSeqHeader, so the native call alone supplies its
        /// contents. The caller's header is replaced only on a 0 result and is otherwise left as
        /// passed.
        /// </summary>
        public override int TC4GetFnSeqHeader(ref FnSeqHeader fnSeqHeader)
        {
            int ret = -1;

            IntPtr ipcName = IntPtr.Zero;
            Exception exception = null;

            try
            {
                ipcName = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
                ret = S_TC4GetFnSeqHeaderIntPtr(ipcName);
                if (ret == 0)
                {
                    fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(ipcName, typeof(FnSeqHeader));
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(ipcName);
            }
            return ret;
        }

        /// <summary>
        /// Works exactly like TC4GetFnSeqHeader. Only the native entry point differs.
        /// </summary>
        public override int TC4GetFnSeqHeaderOfActualCurve(ref FnSeqHeader fnSeqHeader)
        {
            int ret = -1;

            IntPtr ipcName = IntPtr.Zero;
            Exception exception = null;

            try
            {
                ipcName = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
                ret = S_TC4GetFnSeqHeaderOfActualCurveIntPtr(ipcName);
                if (ret == 0)
                {
                    fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(ipcName, typeof(FnSeqHeader));
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(ipcName);
            }
            return ret;
        }

        /// <summary>
        /// The caller's header is written into the buffer before the call. On success it is read
        /// back, so the caller sees any fields the native side changed in the buffer.
        /// </summary>
        public override int TC4SetFnSeqHeader(ref FnSeqHeader fnSeqHeader)
        {
            int ret = -1;

            IntPtr ipcName = IntPtr.Zero;
            Exception exception = null;

            try
            {
                ipcName = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));

                Marshal.StructureToPtr(fnSeqHeader, ipcName, true);
                ret = S_TC4SetFnSeqHeaderIntPtr(ipcName);
                if (ret == 0)
                {
                    fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(ipcName, typeof(FnSeqHeader));
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(ipcName);
            }
            return ret;
        }

        /// <summary>
        /// Two buffers are filled by one native call. Both outputs are replaced together, and only
        /// on a 0 result. headerExtensionVersion is passed through unchanged.
        /// </summary>
        public override int TC4GetFnSeqHeaderExtension(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            int ret;
            IntPtr ipcNameFnSeqHeaderExtension;
            IntPtr ipcNameSASTechnologyParamsEN50530;

            Exception exception = null;

            ret = -1;
            // Both pointers start at IntPtr.Zero so that, if the first allocation throws, the
            // finally frees nothing it does not own.
            ipcNameFnSeqHeaderExtension = IntPtr.Zero;
            ipcNameSASTechnologyParamsEN50530 = IntPtr.Zero;

            try
            {
                // Sized from the caller's value rather than from a new instance. For a value type
                // both give the same marshalled size.
                ipcNameFnSeqHeaderExtension = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
                ipcNameSASTechnologyParamsEN50530 = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                ret = S_TC4GetFnSeqHeaderExtensionIntPtr(headerExtensionVersion, ipcNameFnSeqHeaderExtension, ipcNameSASTechnologyParamsEN50530);
                if (ret == 0)
                {
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(ipcNameFnSeqHeaderExtension, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(ipcNameSASTechnologyParamsEN50530, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(ipcNameFnSeqHeaderExtension);
                Marshal.FreeHGlobal(ipcNameSASTechnologyParamsEN50530);
            }
            return ret;
        }

        /// <summary>
        /// Same flow as TC4GetFnSeqHeaderExtension, with a different native entry point.
        /// </summary>
        public override int TC4GetFnSeqHeaderExtensionOfActualCurve(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            int ret;
            IntPtr ipcNameFnSeqHeaderExtension;
            IntPtr ipcNameSASTechnologyParamsEN50530;

            Exception exception = null;

            ret = -1;
            ipcNameFnSeqHeaderExtension = IntPtr.Zero;
            ipcNameSASTechnologyParamsEN50530 = IntPtr.Zero;

            try
            {
                ipcNameFnSeqHeaderExtension = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
                ipcNameSASTechnologyParamsEN50530 = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                ret = S_TC4GetFnSeqHeaderExtensionOfActualCurveIntPtr(headerExtensionVersion, ipcNameFnSeqHeaderExtension, ipcNameSASTechnologyParamsEN50530);
                if (ret == 0)
                {
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(ipcNameFnSeqHeaderExtension, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(ipcNameSASTechnologyParamsEN50530, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(ipcNameFnSeqHeaderExtension);
                Marshal.FreeHGlobal(ipcNameSASTechnologyParamsEN50530);
            }
            return ret;
        }

        /// <summary>
        /// Both structures are marshalled in before the call and both are read back on success, so
        /// each ref argument reflects what the native side left in its buffer.
        /// </summary>
        public override int TC4SetFnSeqHeaderExtension(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            int ret;
            IntPtr ipcNameFnSeqHeaderExtension;
            IntPtr ipcNameSASTechnologyParamsEN50530;

            Exception exception = null;

            ret = -1;
            ipcNameFnSeqHeaderExtension = IntPtr.Zero;
            ipcNameSASTechnologyParamsEN50530 = IntPtr.Zero;

            try
            {
                ipcNameFnSeqHeaderExtension = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
                ipcNameSASTechnologyParamsEN50530 = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));

                Marshal.StructureToPtr(fnSeqHeaderExtension, ipcNameFnSeqHeaderExtension, true);
                Marshal.StructureToPtr(sasTechnologyParamsEN50530, ipcNameSASTechnologyParamsEN50530, true);

                ret = S_TC4SetFnSeqHeaderExtensionIntPtr(headerExtensionVersion, ipcNameFnSeqHeaderExtension, ipcNameSASTechnologyParamsEN50530);
                if (ret == 0)
                {
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(ipcNameFnSeqHeaderExtension, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(ipcNameSASTechnologyParamsEN50530, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(ipcNameFnSeqHeaderExtension);
                Marshal.FreeHGlobal(ipcNameSASTechnologyParamsEN50530);
            }
            return ret;
        }

        /// <summary>
        /// Reads the sequence settings into an uninitialised buffer. fnseq is replaced only when
        /// the native call returns 0.
        /// </summary>
        public override int TC4GetFnSeqSettings(ref FnSeq fnseq)
        {
            int ret;
            IntPtr ipcName;

            Exception exception = null;

            ret = -1;
            ipcName = IntPtr.Zero;

            try
            {
                ipcName = Marshal.AllocHGlobal(Marshal.SizeOf(fnseq));
                ret = S_TC4GetFnSeqSettingsIntPtr(ipcName);
                if (ret == 0)
                {
                    fnseq = (FnSeq)Marshal.PtrToStructure(ipcName, typeof(FnSeq));
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(ipcName);
            }
            return ret;
        }

        /// <summary>
        /// Writes the settings in, then reads the buffer back on success so the caller's value
        /// matches the native copy.
        /// </summary>
        public override int TC4SetFnSeqSettings(ref FnSeq fnSeq)
        {
            int ret;
            IntPtr ipcName;

            Exception exception = null;

            ret = -1;
            ipcName = IntPtr.Zero;

            try
            {
                ipcName = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeq));

                Marshal.StructureToPtr(fnSeq, ipcName, true);
                ret = S_TC4SetFnSeqSettingsIntPtr(ipcName);
                if (ret == 0)
                {
                    fnSeq = (FnSeq)Marshal.PtrToStructure(ipcName, typeof(FnSeq));
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(ipcName);
            }
            return ret;
        }

        /// <summary>
        /// The block's current values are marshalled in before the call, and type is forwarded
        /// unchanged.
        /// </summary>
        public override int TC4GetFnBlockSettings(ref FnBlock fnBlock, uint type)
        {
            int ret;
            IntPtr ipcName;

            Exception exception = null;

            ret = -1;
            ipcName = IntPtr.Zero;

            try
            {
                ipcName = Marshal.AllocHGlobal(Marshal.SizeOf(fnBlock));

                Marshal.StructureToPtr(fnBlock, ipcName, false);
                ret = S_TC4GetFnBlockSettingsIntPtr(ipcName, type);
                if (ret == 0)
                {
                    // The two-argument PtrToStructure fills the existing fnBlock object in place
                    // instead of replacing the reference. That overload accepts only reference
                    // types, so the ref parameter itself is never reassigned.
                    Marshal.PtrToStructure(ipcName, fnBlock);
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(ipcName);
            }

            return ret;
        }

        /// <summary>
        /// Mirrors TC4GetFnBlockSettings, including the in-place refill of fnBlock on success.
        /// </summary>
        public override int TC4SetFnBlockSettings(ref FnBlock fnBlock, uint type)
        {
            int ret;
            IntPtr ipcName;

            Exception exception = null;

            ret = -1;
            ipcName = IntPtr.Zero;

            try
            {
                ipcName = Marshal.AllocHGlobal(Marshal.SizeOf(fnBlock));

                Marshal.StructureToPtr(fnBlock, ipcName, false);
                ret = S_TC4SetFnBlockSettingsIntPtr(ipcName, type);
                if (ret == 0)
                {
                    Marshal.PtrToStructure(ipcName, fnBlock);
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(ipcName);
            }

            return ret;
        }

        /// <summary>
        /// Marshals the entry in, reads one scope value back on success, and passes numOfReads
        /// through by ref.
        /// </summary>
        public override int TC4GetOffLineScopeValue(ref OfflineScopeData entry, ref uint numOfReads)
        {
            int ret;
            IntPtr ipcName;

            Exception exception = null;

            ret = -1;
            ipcName = IntPtr.Zero;

            try
            {
                ipcName = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeData()));

                Marshal.StructureToPtr(entry, ipcName, true);
                ret = S_TC4GetOffLineScopeValueIntPtr(ipcName, ref numOfReads);
                if (ret == 0)
                {
                    entry = (OfflineScopeData)Marshal.PtrToStructure(ipcName, typeof(OfflineScopeData));
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                // A caught exception yields -101 here, unlike the -1 of the other structure
                // wrappers, so a caller can tell it apart from a native -1.
                ret = -101;
            }
            finally
            {
                Marshal.FreeHGlobal(ipcName);
            }

            return ret;
        }

        /// <summary>
        /// The channel settings are marshalled into a buffer, and the native result code is
        /// returned.
        /// </summary>
        public override int TC4SetOffLineScopeChannels(OfflineScopeChannels channels)
        {
            int ret;
            IntPtr ipcName;

            Exception exception = null;

            ret = -1;
            ipcName = IntPtr.Zero;

            try
            {
                ipcName = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeChannels()));

                Marshal.StructureToPtr(channels, ipcName, true);
                ret = TC4SetOffLineScopeChannelsIntPtr(ipcName);
                if (ret == 0)
                {
                    channels = (OfflineScopeChannels)Marshal.PtrToStructure(ipcName, typeof(OfflineScopeChannels));
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(ipcName);
            }

            return ret;
        }

        /// <summary>
        /// The caller's channel settings are written to the buffer first. On success they are
        /// replaced by whatever the native call leaves in it.
        /// </summary>
        public override int TC4GetOffLineScopeChannels(ref OfflineScopeChannels channels)
        {
            int ret;
            IntPtr ipcName;

            Exception exception = null;

            ret = -1;
            ipcName = IntPtr.Zero;

            try
            {
                ipcName = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeChannels()));

                Marshal.StructureToPtr(channels, ipcName, true);
                ret = TC4GetOffLineScopeChannelsIntPtr(ipcName);
                if (ret == 0)
                {
                    channels = (OfflineScopeChannels)Marshal.PtrToStructure(ipcName, typeof(OfflineScopeChannels));
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(ipcName);
            }

            return ret;
        }

        /// <summary>
        /// Marshals five structures into separate buffers and hands them, together with the two
        /// managed arrays and maxArraySize, to one native call. On a 0 result the four value-type
        /// arguments are replaced and fnblock is refilled in place. error is passed by ref, so it
        /// can change on any result.
        /// </summary>
        public override int TC4CreateSASCalculatedCurveIU(
         ref SASTechnologyParamsEN50530 cellTechnologyParams, ref FnSeqHeader header,
         ref FnSeqHeaderExtension pHeaderExtension, ref FnSeq fnseq, ref FnBlock fnblock, uint maxArraySize,
         double[] voltageArray, double[] currentArray, ref int error)
        {
            int ret;
            IntPtr ipcNameStructFirst;
            IntPtr ipcNameStructSecond;
            IntPtr ipcNameStructThird;
            IntPtr ipcNameStructForth;
            IntPtr ipcNameStructFifth;

            Exception exception = null;

            ret = -1;
            // All five pointers start at IntPtr.Zero, so if any allocation throws, finally
            // releases only the buffers already allocated.
            ipcNameStructFirst = IntPtr.Zero;
            ipcNameStructSecond = IntPtr.Zero;
            ipcNameStructThird = IntPtr.Zero;
            ipcNameStructForth = IntPtr.Zero;
            ipcNameStructFifth = IntPtr.Zero;

            try
            {
                ipcNameStructFirst = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                ipcNameStructSecond = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
                ipcNameStructThird = Marshal.AllocHGlobal(Marshal.SizeOf(pHeaderExtension));
                ipcNameStructForth = Marshal.AllocHGlobal(Marshal.SizeOf(fnseq));
                ipcNameStructFifth = Marshal.AllocHGlobal(Marshal.SizeOf(fnblock));

                Marshal.StructureToPtr(cellTechnologyParams, ipcNameStructFirst, true);
                Marshal.StructureToPtr(header, ipcNameStructSecond, true);
                Marshal.StructureToPtr(pHeaderExtension, ipcNameStructThird, true);
                Marshal.StructureToPtr(fnseq, ipcNameStructForth, true);
                Marshal.StructureToPtr(fnblock, ipcNameStructFifth, true);

                ret = TC4CreateSASCalculatedCurveIUIntPtr(ipcNameStructFirst, ipcNameStructSecond, ipcNameStructThird, ipcNameStructForth, ipcNameStructFifth, maxArraySize, voltageArray, currentArray, ref error);
                if (ret == 0)
                {
                    cellTechnologyParams = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(ipcNameStructFirst, typeof(SASTechnologyParamsEN50530));
                    header = (FnSeqHeader)Marshal.PtrToStructure(ipcNameStructSecond, typeof(FnSeqHeader));
                    pHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(ipcNameStructThird, typeof(FnSeqHeaderExtension));
                    fnseq = (FnSeq)Marshal.PtrToStructure(ipcNameStructForth, typeof(FnSeq));
                    // Uses the in-place overload like the block-settings wrappers, so fnblock
                    // keeps its reference and only its fields change.
                    Marshal.PtrToStructure(ipcNameStructFifth, fnblock);
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                // Every buffer is freed whether the call succeeds, fails or throws. Entries that
                // are still IntPtr.Zero are ignored by FreeHGlobal.
                Marshal.FreeHGlobal(ipcNameStructFirst);
                Marshal.FreeHGlobal(ipcNameStructSecond);
                Marshal.FreeHGlobal(ipcNameStructThird);
                Marshal.FreeHGlobal(ipcNameStructForth);
                Marshal.FreeHGlobal(ipcNameStructFifth);
            }
            return ret;
        }

        /// <summary>
        /// Builds the irradiance and temperature lookup from the technology parameters. The native
        /// lookup error reaches the caller whatever the call returns.
        /// </summary>
        public override int TC4CreateSASIrradianceAndTemperatureLookup(ref SASTechnologyParamsEN50530 cellTechnologyParams, uint headerExtensionVersion, ref FnSeqHeaderExtension headerExtension, ref int error)
        {
            // A separate local receives the native error, so error is only assigned after the
            // native call has returned. If an exception occurs first, error keeps the caller's
            // value.
            int lookupError = 0;
            int ret;
            IntPtr ipcNameCellTechnologyParams;
            IntPtr ipcNameHeaderExtension;

            Exception exception = null;

            ret = -1;
            ipcNameCellTechnologyParams = IntPtr.Zero;
            ipcNameHeaderExtension = IntPtr.Zero;

            try
            {
                ipcNameCellTechnologyParams = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                ipcNameHeaderExtension = Marshal.AllocHGlobal(Marshal.SizeOf(headerExtension));

                Marshal.StructureToPtr(cellTechnologyParams, ipcNameCellTechnologyParams, true);
                Marshal.StructureToPtr(headerExtension, ipcNameHeaderExtension, true);

                // Nothing is read back from either buffer, so cellTechnologyParams and
                // headerExtension stay exactly as the caller passed them.
                ret = S_TC4CreateSASIrradianceAndTemperatureLookupIntPtr(ipcNameCellTechnologyParams, headerExtensionVersion, ipcNameHeaderExtension, ref lookupError);

                error = lookupError;
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(ipcNameHeaderExtension);
                Marshal.FreeHGlobal(ipcNameCellTechnologyParams);
            }
            return ret;
        }

        /// <summary>
        /// cellTechnologyType selects the standard parameter set. The caller's struct is marshalled
        /// in first and replaced only on a 0 result.
        /// </summary>
        public override int TC4GetSASStandardCellTechnologyParamsEN50530(uint cellTechnologyType, ref SASTechnologyParamsEN50530 cellTechnologyParams)
        {
            int ret;
            IntPtr ipcName;

            Exception exception = null;

            ret = -1;
            ipcName = IntPtr.Zero;

            try
            {
                ipcName = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));

                Marshal.StructureToPtr(cellTechnologyParams, ipcName, true);
                ret = S_TC4GetSASStandardCellTechnologyParamsEN50530IntPtr(cellTechnologyType, ipcName);
                if (ret == 0)
                {
                    cellTechnologyParams = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(ipcName, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                Console.WriteLine(exception.ToString());
                ret = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(ipcName);
            }
            return ret;
        }

        /// <summary>
        /// This and the following wrappers forward their arguments and return code unchanged, with
        /// no exception handling, so a thrown exception reaches the caller directly.
        /// </summary>
        public override int DllAbortDeviceSearch()
        {
            int ret = S_DllAbortDeviceSearch();

            return ret;
        }

        /// <summary>
        /// The comPort parameter hides the comPort field, so progress is written to the caller's
        /// variable, not to the field DllSearchDevice sets.
        /// </summary>
        public override int DllGetDeviceSearchProgress(ref int comPort)
        {
            int ret = S_DllGetDeviceSearchProgress(ref comPort);

            return ret;
        }

        public override int DllGetStatus(ref int p_state, ref int errorNumber)
        {
            int ret = S_DllGetStatus(ref p_state, ref errorNumber);

            return ret;
        }

        public override int DllGetDeviceType(ref uint devType)
        {
            int ret = S_DllGetDeviceType(ref devType);

            return ret;
        }

        public override int DllGetCommBaudrate(ref int actBaudRate)
        {
            int ret = S_DllGetCommBaudrate(ref actBaudRate);

            return ret;
        }

        public override int DllSetDefaultCommTimeouts()
        {
            int ret = S_DllSetDefaultCommTimeouts();

            return ret;
        }

        public override int DllSetCommTimeouts(uint readTimeoutMultiplier, uint writeTimeoutMultiplier)
        {
            int ret = S_DllSetCommTimeouts(readTimeoutMultiplier, writeTimeoutMultiplier);

            return ret;
        }

        public override int DllGetCommTimeouts(ref uint readTimeoutMultiplier, ref uint writeTimeoutMultiplier)
        {
            int ret = S_DllGetCommTimeouts(ref readTimeoutMultiplier, ref writeTimeoutMultiplier);

            return ret;
        }

        public override int DllGetTalkQueueCount(ref uint talkQueueCount, ref uint talkQueueSendBytesCount, ref uint talkQueueReceiveBytesCount)
        {
            int ret = S_DllGetTalkQueueCount(ref talkQueueCount, ref talkQueueSendBytesCount, ref talkQueueReceiveBytesCount);

            return ret;
        }

        public override int DllSetComPortFastDetection(uint fastDetection)
        {
            int ret = S_DllSetComPortFastDetection(fastDetection);

            return ret;
        }

        public override int TC4GetPeripherieVersion(ref uint versionPDSP, ref uint versionMDSP, ref uint versionBootloader)
        {
            int ret = S_TC4GetPeripherieVersion(ref versionPDSP, ref versionMDSP, ref versionBootloader);

            return ret;
        }

        public override int TC4GetDeviceVersion(ref uint main, ref uint sub, ref uint revision)
        {
            int ret = S_TC4GetDeviceVersion(ref main, ref sub, ref revision);

            return ret;
        }
        public override int TC4SetControlIn(uint control)
        {
            int ret = S_TC4SetControlIn(control);

            return ret;
        }

        public override int TC4GetControlIn(ref uint control)
        {
            int ret = S_TC4GetControlIn(ref control);

            return ret;
        }

        public override int TC4ClearError()
        {
            int ret = S_TC4ClearError();

            return ret;
        }

        /// <summary>
        /// The caller owns the memory behind errorTree and must allocate and free it. This wrapper
        /// only forwards the pointer.
        /// </summary>
        public override int TC4ReadErrorTreeIntPtr(IntPtr errorTree)
        {
            int ret = S_TC4ReadErrorTreeIntPtr(errorTree);

            return ret;
        }

        /// <summary>
        /// Same ownership rule as TC4ReadErrorTreeIntPtr: the caller supplies and releases
        /// errorTree32.
        /// </summary>
        public override int TC4ReadErrorTreeIntPtr32(IntPtr errorTree32)
        {
            int ret = S_TC4ReadErrorTreeIntPtr32(errorTree32);

            return ret;
        }
    }
}
