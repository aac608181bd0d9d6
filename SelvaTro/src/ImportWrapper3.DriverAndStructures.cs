/*
 * Wraps the native device layer (the S_-prefixed and IntPtr entry points) in managed overrides
 * that each return an int result code, where 0 is treated as success. Most structure-based methods
 * share one flow: allocate unmanaged memory sized to the managed type, copy caller data into it
 * when the native side reads it, call the native entry, copy the buffer back only when the code is
 * 0, and free the memory in finally. A managed exception is printed to the console and turned into
 * -1, or -101 for the offline scope read. The device search stores the found port in the shared
 * comPort field, and the state query holds a lock on the instance while it runs. The remaining Dll
 * and TC4 methods pass their arguments straight to the native call and return its code unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace SelvaTro
{
    // Using this Class will reduce totally the required interface comm with the DLL/EXE
    public abstract partial class ImportWrapper3 : WrapperBase
    {
        // Convert given string to be passed to low level layer
        public static unsafe int SetWrapperString(string wrapperString)
        {
            int rc = -1; // not found

            // Starts at IntPtr.Zero so the finally block can call FreeHGlobal even when
            // StringToHGlobalAnsi throws; FreeHGlobal does nothing for a zero pointer.
            IntPtr dataPtr = IntPtr.Zero;
            sbyte* stringPtr;

            try
            {
                // Convert the given string to unsine char array
                dataPtr = Marshal.StringToHGlobalAnsi(wrapperString);
                // The HGlobal block holds the text as null-terminated ANSI bytes, so viewing it as
                // sbyte* gives the C-style char pointer the native call takes.
                stringPtr = (sbyte*)dataPtr.ToPointer();

                // The native result code is what the method returns when no exception occurs.
                rc = S_SetWrapperStringLowLevel(stringPtr);

                // convert back to use it in the application
                wrapperString = new string(stringPtr);

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message.ToString());
                // Any managed failure in the conversion or the call is reported as -1, the same
                // value the native layer may also use, so callers cannot tell the two apart.
                return -1;
            }
            finally
            {
                // note: never try to free the pChar
                stringPtr = null;
                // The block came from StringToHGlobalAnsi, so FreeHGlobal is the matching release;
                // once this runs the pointer handed to the native layer is invalid and must not be
                // kept there.
                Marshal.FreeHGlobal(dataPtr);
            }

            return rc;
        }

        // Scan the existing comports for a device with the following basic info <ct,  serialNumber, version>
        // Returns 0 if found (port in portNumberFound); otherwise the error code
        public override int DllSearchDevice(int fromPort, int toPort, ref int portNumberFound)
        {
            int result = -1;
            // Cleared before the init check, so a failed init or a failed search leaves comPort at
            // 0 rather than a port found by an earlier search.
            comPort = 0;

            // first check if initialization of dll has properly worked
            result = m_broker.GetSydebexDllHelper().GetInitResult();
            // A non-zero init result goes back to the caller as is; the native search is never
            // started and portNumberFound is left untouched.
            if (result != 0)
            {
                return result;
            }

            // overwrite last search result
            result = S_DllSearchDeviceLowLevel(fromPort, toPort, ref portNumberFound);

            // if found store the port
            if (result == 0)
            {
                // Only a 0 result stores the port in comPort; any other code leaves it at 0, so
                // comPort doubles as a "device found" marker for later calls.
                comPort = portNumberFound;
            }

            return (int)result;
        }

        // Read the DLL version
        // Return -1 ==> Something went wrong
        // Return 0  ==> All OK
        public override unsafe int DllReadVersion(ref uint version, ref uint build, ref string @string)
        {
            int rc = -1;

            sbyte* pString = null;
            try
            {
                // A 64-byte buffer for the native call to write a null-terminated version text
                // into; the text plus its terminator has to fit in those 64 bytes.
                pString = (sbyte*)NativeHeap.malloc(64u);
                rc = S_DllReadVersionLowLevel(ref version, ref build, pString);
                if (rc == 0)
                {
                    // The managed string is built from the buffer only on success; on any other
                    // code the caller's string keeps its old value.
                    @string = new string(pString);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message.ToString());
                return -1;
            }
            finally
            {
                // The buffer must be released with the same allocator that made it
                // (NativeHeap.malloc/free), not Marshal.FreeHGlobal.
                NativeHeap.free(pString);
                pString = null;
            }

            return rc;
        }

        /// <summary>
        /// Returns the device state in state; the result code is 0 on success, a native code on
        /// failure, or -1 for device types that are not handled.
        /// </summary>
        public override int TC4StateActSystem(ref uint state)
        {
            // ensure we use the device in synchronized mode
            System.Threading.Monitor.Enter(this);

            // The try starts right after Monitor.Enter, so the finally releases the lock on every
            // exit path, including the early returns for each device type.
            try
            {
                ushort errorSum = 0;
                int rc = 0;
                int rcErr = 0;
                ushort warnSum = 0;
                int rcWarn = 0;

                int rcCan = 0;
                ushort canErrorSum = 0;

                // The device type reported by the broker picks how the state is obtained: directly
                // from the device, or built from flag reads.
                DeviceInfo.DeviceType devType = m_broker.GetDeviceInfo().GetDeviceType();
                // Ctr40 and Ctr42 report their state in one native call, whose code is returned as
                // is.
                if (devType == DeviceInfo.DeviceType.DevTypeCtr40 ||
                    devType == DeviceInfo.DeviceType.DevTypeCtr42)
                {
                    rc = S_TC4StateActSystemLowLevel(ref state);
                    return rc;
                }

                switch (devType)
                {
                    // For the TcLinC types the state is derived from three flag reads in a fixed
                    // order, each later one overwriting the earlier: base 4, any warning makes it
                    // 10, any error or CAN error makes it 12. Example: warnSum 3 with errorSum 0
                    // and canErrorSum 0 gives 10; warnSum 3 with errorSum 1 gives 12, because the
                    // error check runs after the warning check.
                    case DeviceInfo.DeviceType.DevTypeTcLinC:
                    case DeviceInfo.DeviceType.DevTypeTcLinCTR2:
                        state = 4u;
                        rcWarn = TCLINCGetWarnFlags(ref warnSum);
                        if (warnSum > 0)
                        {
                            state = 10u;
                        }
                        // All three flag reads are made even when an earlier one returned a
                        // non-zero code.
                        rcErr = TCLINCGetErrorFlags(ref errorSum);
                        if (errorSum > 0)
                        {
                            state = 12u;
                        }
                        rcCan = TCLINCGetCANErrorFlags(ref canErrorSum);
                        if (canErrorSum > 0)
                        {
                            state = 12u;
                        }
                        // The first non-zero of the three return codes is returned, so any failed
                        // flag read is reported.
                        rc = (rcWarn != 0) ? rcWarn : ((rcErr != 0) ? rcErr : rcCan);
                        return rc;
                    // Any other device type yields -1 and leaves state as the caller passed it.
                    default:
                        return -1;
                }
            }
            finally
            {
                // Must stay paired with the Enter above; an extra Exit without a matching Enter
                // throws SynchronizationLockException.
                System.Threading.Monitor.Exit(this);
            }
        }

        // high level wrapper function
        public override int TC4GetSerialString(ref string serialNumber)
        {
            uint serial = 0u;
            int rc = -1;

            serial = 0u;
            // The raw serial number is a decimal value that is reformatted into text below.
            rc = S_TC4GetSerialNrLowLevel(ref serial);

            if (0 == rc)
            {
                // Decimal digits of the serial become letters: the ten-thousands digit and the
                // thousands digit each map to 'A'..'J'. Example: serial 123456789 gives 56789 /
                // 10000 = 5, so 'F', and 6789 / 1000 = 6, so 'G'.
                char char1 = (char)('A' + (serial % 100000u / 10000u));
                char char2 = (char)('A' + (serial % 10000u / 1000u));
                // The part above 100000 is printed zero-padded to at least four digits and the
                // last three digits zero-padded to three. Example: 123456789 becomes "1234FG789";
                // 4201007 becomes "0042AB007".
                serialNumber = string.Format("{0,4:0000}" + char1 + char2 + "{1,3:000}", serial / 100000u, serial % 1000u);
            }
            // On a non-zero code serialNumber keeps whatever the caller passed in.
            return (int)rc;
        }
        public override int TC4GetErrorHistoryEntrys(ErrorHistoryEntry[] errorHistoryEntrys)
        {
            IntPtr rawObject;
            int rc = -1;

            // The array length sets how many entries are read: one "first" call, then Length - 1
            // "next" calls. An empty array fails at the first index, and the exception is returned
            // as -1.
            ulong arrayLength = (ulong)errorHistoryEntrys.Length;
            int entryError = 0;
            int i = 0;

            // One buffer, sized for a single entry, is reused for every entry in turn.
            rawObject = Marshal.AllocHGlobal(Marshal.SizeOf(new ErrorHistoryEntry()));

            try
            {
                // Get first entry and copy it into errorHistoryEntrys at first position
                Marshal.StructureToPtr(errorHistoryEntrys[0], rawObject, false);
                // The "first" call has to come before the "next" calls, since the native side
                // walks the stored history in that order.
                rc = S_TC4GetFlashErrorHistoryFirstEntryIntPtr(rawObject, ref entryError);
                if (rc != 0)
                {
                    // An early return keeps the entries already copied; later array slots keep the
                    // values the caller put in.
                    return rc;
                }
                errorHistoryEntrys[0] = (ErrorHistoryEntry)Marshal.PtrToStructure(rawObject, typeof(ErrorHistoryEntry));
                for (i = 1; i < (int)arrayLength; i++)
                {
                    // true here releases any sub-allocations left by the previous entry before the
                    // buffer is overwritten.
                    Marshal.StructureToPtr(errorHistoryEntrys[i], rawObject, true);
                    rc = S_TC4GetFlashErrorHistoryNextEntryIntPtr(rawObject, ref entryError);
                    if (rc != 0)
                    {
                        return rc;
                    }
                    errorHistoryEntrys[i] = (ErrorHistoryEntry)Marshal.PtrToStructure(rawObject, typeof(ErrorHistoryEntry));
                }

                // Good, all entries copied/converted into destination
                rc = 0;
            }
            catch (Exception e)
            {
                // whatever happend , return error
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                // Releases sub-allocations held by the last entry marshalled into the buffer
                // before the block itself is freed.
                Marshal.DestroyStructure(rawObject, typeof(ErrorHistoryEntry));
                Marshal.FreeHGlobal(rawObject);
            }

            return rc;
        }
        public override int TC4GetFnSeqHeader(ref FnSeqHeader fnSeqHeader)
        {
            IntPtr rawObject = IntPtr.Zero;

            int rc = -1;

            try
            {
                // The buffer is not filled from managed data; the native call writes the whole
                // header, which is copied out only on success.
                rawObject = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
                rc = S_TC4GetFnSeqHeaderIntPtr(rawObject);
                if (rc == 0)
                {
                    fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(rawObject, typeof(FnSeqHeader));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                // rawObject is still zero if allocation failed, and FreeHGlobal then does nothing.
                Marshal.FreeHGlobal(rawObject);
            }
            return rc;
        }
        public override int TC4GetFnSeqHeaderOfActualCurve(ref FnSeqHeader fnSeqHeader)
        {
            IntPtr rawObject = IntPtr.Zero;

            int rc = -1;

            try
            {
                rawObject = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
                // Same flow as the plain header read, but from the native entry for the actual
                // curve.
                rc = S_TC4GetFnSeqHeaderOfActualCurveIntPtr(rawObject);
                if (rc == 0)
                {
                    fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(rawObject, typeof(FnSeqHeader));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                Marshal.FreeHGlobal(rawObject);
            }
            return rc;
        }
        public override int TC4SetFnSeqHeader(ref FnSeqHeader fnSeqHeader)
        {
            IntPtr rawObject = IntPtr.Zero;
            int rc = -1;

            try
            {
                rawObject = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
                // The caller's header is copied in first because the native call reads it from the
                // buffer.
                Marshal.StructureToPtr(fnSeqHeader, rawObject, true);
                rc = S_TC4SetFnSeqHeaderIntPtr(rawObject);
                if (rc == 0)
                {
                    // After a successful write the buffer is read back into the ref, so the caller
                    // sees any values the native side changed.
                    fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(rawObject, typeof(FnSeqHeader));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                Marshal.FreeHGlobal(rawObject);
            }
            return rc;
        }
        public override int TC4GetFnSeqHeaderExtension(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            IntPtr pFnSeqHeaderExtension = IntPtr.Zero;
            IntPtr pTechnology = IntPtr.Zero;
            int rc = -1;

            try
            {
                // The extension buffer is sized from the caller's instance; the technology buffer
                // from a default instance of its type.
                pFnSeqHeaderExtension = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
                pTechnology = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                rc = S_TC4GetFnSeqHeaderExtensionIntPtr(headerExtensionVersion, pFnSeqHeaderExtension, pTechnology);

                // Both outputs are copied only when the code is 0, so on failure neither ref
                // parameter changes.
                if (rc == 0)
                {
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(pFnSeqHeaderExtension, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(pTechnology, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeqHeaderExtension);
                Marshal.FreeHGlobal(pTechnology);
            }
            return rc;
        }
        public override int TC4GetFnSeqHeaderExtensionOfActualCurve(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            IntPtr pFnSeqHeaderExtension = IntPtr.Zero;
            IntPtr pTechnology = IntPtr.Zero;
            int rc = -1;

            try
            {
                pFnSeqHeaderExtension = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
                pTechnology = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                // Same two-buffer flow as the extension read above, but taken from the actual
                // curve.
                rc = S_TC4GetFnSeqHeaderExtensionOfActualCurveIntPtr(headerExtensionVersion, pFnSeqHeaderExtension, pTechnology);

                if (rc == 0)
                {
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(pFnSeqHeaderExtension, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(pTechnology, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeqHeaderExtension);
                Marshal.FreeHGlobal(pTechnology);
            }
            return rc;
        }
        public override int TC4SetFnSeqHeaderExtension(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            IntPtr pFnSeqHeaderExtension = IntPtr.Zero;
            IntPtr pTechnology = IntPtr.Zero;
            int rc = -1;

            try
            {
                pFnSeqHeaderExtension = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
                pTechnology = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));

                // Both structures are written to their buffers before the call, since the native
                // side reads them.
                Marshal.StructureToPtr(fnSeqHeaderExtension, pFnSeqHeaderExtension, true);
                Marshal.StructureToPtr(sasTechnologyParamsEN50530, pTechnology, true);
                rc = S_TC4SetFnSeqHeaderExtensionIntPtr(headerExtensionVersion, pFnSeqHeaderExtension, pTechnology);

                if (rc == 0)
                {
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(pFnSeqHeaderExtension, typeof(FnSeqHeaderExtension));
                    // Both buffers are read back, so native changes to either structure reach the
                    // caller.
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(pTechnology, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                Marshal.FreeHGlobal(pFnSeqHeaderExtension);
                Marshal.FreeHGlobal(pTechnology);
            }
            return rc;
        }
        public override int TC4GetFnSeqSettings(ref FnSeq fnseq)
        {
            IntPtr rawObject = IntPtr.Zero;

            int rc = -1;

            try
            {
                rawObject = Marshal.AllocHGlobal(Marshal.SizeOf(fnseq));
                rc = S_TC4GetFnSeqSettingsIntPtr(rawObject);
                if (rc == 0)
                {
                    // The native call fills the whole buffer, so the caller's incoming value is
                    // not used and is replaced only on success.
                    fnseq = (FnSeq)Marshal.PtrToStructure(rawObject, typeof(FnSeq));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                Marshal.FreeHGlobal(rawObject);
            }
            return rc;
        }
        public override int TC4SetFnSeqSettings(ref FnSeq fnSeq)
        {
            IntPtr rawObject = IntPtr.Zero;

            int rc = -1;

            try
            {
                rawObject = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeq));
                // The caller's settings must be in the buffer before the native call reads them.
                Marshal.StructureToPtr(fnSeq, rawObject, true);
                rc = S_TC4SetFnSeqSettingsIntPtr(rawObject);
                if (rc == 0)
                {
                    fnSeq = (FnSeq)Marshal.PtrToStructure(rawObject, typeof(FnSeq));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                Marshal.FreeHGlobal(rawObject);
            }
            return rc;
        }

        public override int TC4GetFnBlockSettings(ref FnBlock fnBlock, uint type)
        {
            IntPtr rawObject = IntPtr.Zero;
            int rc = -1;

            try
            {
                rawObject = Marshal.AllocHGlobal(Marshal.SizeOf(fnBlock));
                // The block is copied in before the call, so the native side can read the caller's
                // values as well as write results.
                Marshal.StructureToPtr(fnBlock, rawObject, false);
                rc = S_TC4GetFnBlockSettingsIntPtr(rawObject, type);
                if (rc == 0)
                {
                    // This overload fills the existing object in place instead of returning a new
                    // one; .NET accepts only a reference type here, so FnBlock has to be a class,
                    // and the ref variable still points to the same instance.
                    Marshal.PtrToStructure(rawObject, fnBlock);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                Marshal.FreeHGlobal(rawObject);
            }
            return rc;
        }
        public override int TC4SetFnBlockSettings(ref FnBlock fnBlock, uint type)
        {
            IntPtr rawObject = IntPtr.Zero;
            int rc = -1;

            try
            {
                rawObject = Marshal.AllocHGlobal(Marshal.SizeOf(fnBlock));
                Marshal.StructureToPtr(fnBlock, rawObject, false);
                rc = S_TC4SetFnBlockSettingsIntPtr(rawObject, type);
                if (rc == 0)
                {
                    // As in the read method, the same FnBlock instance is updated in place with
                    // the values the native side left in the buffer.
                    Marshal.PtrToStructure(rawObject, fnBlock);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                Marshal.FreeHGlobal(rawObject);
            }
            return rc;
        }
        public override int TC4GetOffLineScopeValue(ref OfflineScopeData entry, ref uint numOfReads)
        {
            IntPtr rawObject = IntPtr.Zero;
            int rc = -1;

            try
            {
                rawObject = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeData()));
                Marshal.StructureToPtr(entry, rawObject, true);
                // numOfReads is passed through by reference, so the native side can both read and
                // update it.
                rc = S_TC4GetOffLineScopeValueIntPtr(rawObject, ref numOfReads);
                if (rc == 0)
                {
                    entry = (OfflineScopeData)Marshal.PtrToStructure(rawObject, typeof(OfflineScopeData));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                // A managed exception here yields -101 rather than -1, which keeps it distinct
                // from a native -1.
                return -101;
            }
            finally
            {
                Marshal.FreeHGlobal(rawObject);
            }
            return rc;
        }
        public override int TC4SetOffLineScopeChannels(OfflineScopeChannels channels)
        {
            IntPtr rawObject = IntPtr.Zero;
            int rc = -1;

            try
            {
                rawObject = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeChannels()));
                Marshal.StructureToPtr(channels, rawObject, true);
                // Unlike most calls in this class, this entry has no S_ prefix.
                rc = TC4SetOffLineScopeChannelsIntPtr(rawObject);
                if (rc == 0)
                {
                    channels = (OfflineScopeChannels)Marshal.PtrToStructure(rawObject, typeof(OfflineScopeChannels));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                Marshal.FreeHGlobal(rawObject);
            }
            return rc;
        }
        public override int TC4GetOffLineScopeChannels(ref OfflineScopeChannels channels)
        {
            IntPtr rawObject = IntPtr.Zero;
            int rc = -1;

            try
            {
                rawObject = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeChannels()));
                // The current channel settings are copied in before the read, so the buffer starts
                // from the caller's values.
                Marshal.StructureToPtr(channels, rawObject, true);
                rc = TC4GetOffLineScopeChannelsIntPtr(rawObject);
                if (rc == 0)
                {
                    channels = (OfflineScopeChannels)Marshal.PtrToStructure(rawObject, typeof(OfflineScopeChannels));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                Marshal.FreeHGlobal(rawObject);
            }
            return rc;
        }
        public override int TC4CreateSASCalculatedCurveIU(ref SASTechnologyParamsEN50530 cellTechnologyParams, ref FnSeqHeader header, ref FnSeqHeaderExtension pHeaderExtension, ref FnSeq fnseq, ref FnBlock fnblock, uint maxArraySize, double[] voltageArray, double[] currentArray, ref int error)
        {
            IntPtr technology = IntPtr.Zero;
            IntPtr fnHeader = IntPtr.Zero;
            IntPtr fnHeaderExtension = IntPtr.Zero;
            IntPtr pfnseq = IntPtr.Zero;
            IntPtr pfnblock = IntPtr.Zero;

            int rc = -1;

            try
            {
                technology = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                fnHeader = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
                // Five separate buffers, one for each structure; the two arrays and maxArraySize
                // go to the native call directly without copying.
                fnHeaderExtension = Marshal.AllocHGlobal(Marshal.SizeOf(pHeaderExtension));
                pfnseq = Marshal.AllocHGlobal(Marshal.SizeOf(fnseq));
                pfnblock = Marshal.AllocHGlobal(Marshal.SizeOf(fnblock));

                Marshal.StructureToPtr(cellTechnologyParams, technology, true);
                Marshal.StructureToPtr(header, fnHeader, true);
                Marshal.StructureToPtr(pHeaderExtension, fnHeaderExtension, true);
                Marshal.StructureToPtr(fnseq, pfnseq, true);
                Marshal.StructureToPtr(fnblock, pfnblock, true);
                // error is passed by reference and set by the native call whatever rc turns out to
                // be.
                rc = TC4CreateSASCalculatedCurveIUIntPtr(technology, fnHeader, fnHeaderExtension, pfnseq, pfnblock, maxArraySize, voltageArray, currentArray, ref error);
                if (rc == 0)
                {
                    cellTechnologyParams = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(technology, typeof(SASTechnologyParamsEN50530));
                    header = (FnSeqHeader)Marshal.PtrToStructure(fnHeader, typeof(FnSeqHeader));
                    pHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(fnHeaderExtension, typeof(FnSeqHeaderExtension));
                    fnseq = (FnSeq)Marshal.PtrToStructure(pfnseq, typeof(FnSeq));
                    // fnblock is filled in place like in the block methods, while the other four
                    // are replaced by new values.
                    Marshal.PtrToStructure(pfnblock, fnblock);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                // Every buffer is freed here, including ones never allocated because an earlier
                // allocation threw; those are still zero.
                Marshal.FreeHGlobal(technology);
                Marshal.FreeHGlobal(fnHeader);
                Marshal.FreeHGlobal(fnHeaderExtension);
                Marshal.FreeHGlobal(pfnseq);
                Marshal.FreeHGlobal(pfnblock);
            }
            return rc;
        }

        public override int TC4CreateSASIrradianceAndTemperatureLookup(ref SASTechnologyParamsEN50530 cellTechnologyParams, uint headerExtensionVersion, ref FnSeqHeaderExtension headerExtension, ref int error)
        {
            int lookupError = 0;
            IntPtr technology = IntPtr.Zero;
            IntPtr fnHeader = IntPtr.Zero;
            int rc = -1;

            try
            {
                technology = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                // Despite its name, this buffer holds the header extension, not a header.
                fnHeader = Marshal.AllocHGlobal(Marshal.SizeOf(headerExtension));
                Marshal.StructureToPtr(cellTechnologyParams, technology, true);
                Marshal.StructureToPtr(headerExtension, fnHeader, true);
                // The native error goes into a local first and reaches the caller whatever rc is.
                rc = S_TC4CreateSASIrradianceAndTemperatureLookupIntPtr(technology, headerExtensionVersion, fnHeader, ref lookupError);
                // Neither cellTechnologyParams nor headerExtension is copied back, so the caller
                // only gets rc and the error value.
                error = lookupError;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                Marshal.FreeHGlobal(technology);
                Marshal.FreeHGlobal(fnHeader);
            }
            return rc;
        }
        public override int TC4GetSASStandardCellTechnologyParamsEN50530(uint cellTechnologyType, ref SASTechnologyParamsEN50530 cellTechnologyParams)
        {
            IntPtr technology = IntPtr.Zero;

            int rc = -1;

            try
            {
                technology = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                // The buffer starts from the caller's parameters; on success it is replaced by
                // what the native side wrote for cellTechnologyType.
                Marshal.StructureToPtr(cellTechnologyParams, technology, true);
                rc = S_TC4GetSASStandardCellTechnologyParamsEN50530IntPtr(cellTechnologyType, technology);
                if (rc == 0)
                {
                    cellTechnologyParams = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(technology, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return -1;
            }
            finally
            {
                Marshal.FreeHGlobal(technology);
            }
            return rc;
        }
        /// <summary>
        /// Forwards to the native layer to stop a running device search and returns its code.
        /// </summary>
        public override int DllAbortDeviceSearch()
        {
            int result = S_DllAbortDeviceSearch();
            return result;
        }
        /// <summary>
        /// comPort here is the parameter, which receives the native progress value; it is not the
        /// class field that DllSearchDevice sets.
        /// </summary>
        public override int DllGetDeviceSearchProgress(ref int comPort)
        {
            int result = S_DllGetDeviceSearchProgress(ref comPort);
            return result;
        }      
        public override int DllGetStatus(ref int p_state, ref int errorNumber)
        {
            int result = S_DllGetStatus(ref p_state, ref errorNumber);
            return result;
        }
        public override int DllGetDeviceType(ref uint devType)
        {
            int result = S_DllGetDeviceType(ref devType);
            return result;
        }
        public override int DllGetCommBaudrate(ref int actBaudRate)
        {
            int result = S_DllGetCommBaudrate(ref actBaudRate);
            return result;
        }
        public override int DllSetDefaultCommTimeouts()
        {
            int result = S_DllSetDefaultCommTimeouts();
            return result;
        }
        /// <summary>
        /// Both multipliers are passed unchanged; DllSetDefaultCommTimeouts is the call that
        /// restores the native defaults.
        /// </summary>
        public override int DllSetCommTimeouts(uint readTimeoutMultiplier, uint writeTimeoutMultiplier)
        {
            int result = S_DllSetCommTimeouts(readTimeoutMultiplier, writeTimeoutMultiplier);
            return result;
        }
        public override int DllGetCommTimeouts(ref uint readTimeoutMultiplier, ref uint writeTimeoutMultiplier)
        {
            int result = S_DllGetCommTimeouts(ref readTimeoutMultiplier, ref writeTimeoutMultiplier);
            return result;
        }
        /// <summary>
        /// All three counters are written by the native call through their references.
        /// </summary>
        public override int DllGetTalkQueueCount(ref uint talkQueueCount, ref uint talkQueueSendBytesCount, ref uint talkQueueReceiveBytesCount)
        {
            int result = S_DllGetTalkQueueCount(ref talkQueueCount, ref talkQueueSendBytesCount, ref talkQueueReceiveBytesCount);
            return result;
        }
        public override int DllSetComPortFastDetection(uint fastDetection)
        {
            int result = S_DllSetComPortFastDetection(fastDetection);
            return result;
        }

        public override int TC4GetPeripherieVersion(ref uint versionPDSP, ref uint versionMDSP, ref uint versionBootloader)
        {
            int result = S_TC4GetPeripherieVersion(ref versionPDSP, ref versionMDSP, ref versionBootloader);
            return result;
        }
        public override int TC4GetDeviceVersion(ref uint main, ref uint sub, ref uint revision)
        {
            int result = S_TC4GetDeviceVersion(ref main, ref sub, ref revision);
            return result;
        }
        public override int TC4SetControlIn(uint control)
        {
            int result = S_TC4SetControlIn(control);
            return result;
        }
        public override int TC4GetControlIn(ref uint control)
        {
            int result = S_TC4GetControlIn(ref control);
            return result;
        }
        public override int TC4ClearError()
        {
            int result = S_TC4ClearError();
            return result;
        }

        /// <summary>
        /// The caller owns the memory behind errorTree and must allocate it large enough for the
        /// native call before calling and free it afterward.
        /// </summary>
        public override int TC4ReadErrorTreeIntPtr(IntPtr errorTree)
        {
            int result = S_TC4ReadErrorTreeIntPtr(errorTree);
            return result;
        }
        /// <summary>
        /// Same contract as the call above, using the native entry that takes the errorTree32
        /// buffer.
        /// </summary>
        public override int TC4ReadErrorTreeIntPtr32(IntPtr errorTree32)
        {
            int result = S_TC4ReadErrorTreeIntPtr32(errorTree32);
            return result;
        }
    }
}
