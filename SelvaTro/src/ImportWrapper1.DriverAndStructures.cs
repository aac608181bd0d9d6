/*
 * Managed wrappers that forward device-driver requests to the low-level native entry points and
 * convert the data on the way in and out. Most structure-based methods copy a managed structure
 * into unmanaged memory from AllocHGlobal, pass the IntPtr to the native call, copy the buffer
 * back only when the status is 0, and free it in a finally block. Exceptions in these methods are
 * printed to the console and turned into -1, or -101 in the offline-scope read. Device search
 * records the found port in comPort. TC4StateActSystem picks its state source by the broker's
 * device type.
 */
using System;
using System.Runtime.InteropServices;

namespace SelvaTro
{
	public abstract partial class ImportWrapper1 : WrapperBase
	{
		/// <summary>
		/// Copies the string into an unmanaged ANSI buffer so the native call gets a
		/// null-terminated char pointer. Any exception prints its message and the method returns
		/// -1. The buffer is released in finally on every path, including the exception path.
		/// </summary>
		public static unsafe Int32 SetWrapperString([MarshalAs(UnmanagedType.LPStr)] string wrapperString)
		{
			sbyte* p = null;
			int status = -1;
			IntPtr ptr = IntPtr.Zero;
			
			try
			{
				ptr = Marshal.StringToHGlobalAnsi(wrapperString);
				p = (sbyte*)ptr.ToPointer();
				status = S_SetWrapperStringLowLevel(p);
				wrapperString = new string(p);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message.ToString());
				status = -1;
			}
			finally
			{
				// The raw pointer is cleared before the block it points into is freed, so nothing
				// below can reuse it after the release.
				p = null;
				Marshal.FreeHGlobal(ptr);
			}

			return (int)status;
		}

        /// <summary>
        /// comPort is reset to 0 before anything else, so a failed init check or a failed search
        /// never leaves an earlier port in place. A nonzero init result from the broker's helper is
        /// returned as is, and no search is started.
        /// </summary>
        public override int DllSearchDevice(int fromPort, int toPort, ref int portNumberFound)
        {
            int status = -1;
            this.comPort = 0;

            status = this.m_broker.GetSydebexDllHelper().GetInitResult();
            if (status != 0)
            {
                return status;
            }

            status = S_DllSearchDeviceLowLevel(fromPort, toPort, ref portNumberFound);
            if (status == 0)
            {
                // The found port is stored only when the search reports 0; otherwise comPort stays
                // 0 while portNumberFound holds whatever the native call left in it.
                this.comPort = portNumberFound;
            }
            return status;
        }

        /// <summary>
        /// The native call writes null-terminated version text into a 64-byte buffer from
        /// NativeHeap. The managed string is built from that buffer only on status 0, so the
        /// caller's string is unchanged on failure. The buffer is freed in finally whatever the
        /// outcome.
        /// </summary>
        public override unsafe int DllReadVersion(ref uint version, ref uint build, ref string @string)
        {
            sbyte* @string_cursor_pointer = null;
            int status = -1;

            try
            {
                @string_cursor_pointer = (sbyte*)NativeHeap.malloc((ulong)(64));
                status = S_DllReadVersionLowLevel(ref version, ref build, @string_cursor_pointer);
                if (status == 0)
                {
                    @string = new string(@string_cursor_pointer);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
                status = -1;
            }
            finally
            {
                NativeHeap.free(@string_cursor_pointer);
            }

            return status;
        }

        public override int TC4StateActSystem(ref uint state)
        {
            // Locks on this instance so that concurrent callers do not interleave the three flag
            // queries of the TC-LIN branch with other locked calls.
            System.Threading.Monitor.Enter(this);
            try
            {
                ushort lastCode1 = 0, lastCode2 = 0, lastCode3 = 0;
                int status = -1, status1, status2, status3;
                // The controller-40/42 family reports the system state natively. The TC-LIN units
                // has no such call, so a state is built from its warning, error and CAN error flag
                // words. Any other device type returns -1 and leaves 'state' unchanged.
                switch (m_broker.GetDeviceInfo().GetDeviceType())
                {
                    case DeviceInfo.DeviceType.DevTypeCtr40:
                    case DeviceInfo.DeviceType.DevTypeCtr42:
                        status = S_TC4StateActSystemLowLevel(ref state);
                        break;
                    case DeviceInfo.DeviceType.DevTypeTcLinC:
                    case DeviceInfo.DeviceType.DevTypeTcLinCTR2:
                        // Starts from 4, and each later nonzero flag word overwrites it, so the
                        // last check that fires wins. For example, warnings 3, errors 0 and CAN
                        // errors 0 give 10. Errors 2 with CAN errors 0 give 12, and CAN errors 1
                        // also give 12 (0x0C) whatever the others are.
                        state = 4;
                        status1 = TCLINCGetWarnFlags(ref lastCode1);
                        if (lastCode1 > 0) state = 10;
                        status2 = TCLINCGetErrorFlags(ref lastCode2);
                        if (lastCode2 > 0) state = 12;
                        status3 = TCLINCGetCANErrorFlags(ref lastCode3);
                        if (lastCode3 > 0) state = 0x0C;
                        // All three queries run even if an earlier one fails. The returned status
                        // is the first nonzero one in the order warn, error, CAN. For example,
                        // statuses 0, 7 and 3 give 7, and 0 only if all three are 0.
                        status = (status1 != 0) ? status1 : ((status2 != 0) ? status2 : status3);
                        break;
                    default:
                        status = -1;
                        break;
                }
                return status;
            }
            finally
            {
                // Exit sits in finally so the monitor is released even when a flag query throws;
                // removing it would leave the instance locked for every later caller.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Decodes the native serial number digit by digit. serialNumber is left unchanged when the
        /// native call fails.
        /// </summary>
        public override int TC4GetSerialString(ref string serialNumber)
        {
            uint number = 0;
            int status = -1;
            char ch1, ch2;

            status = S_TC4GetSerialNrLowLevel(ref number);
            if (status == 0)
            {
                // The ten-thousands and thousands digits become letters A to J by adding 65. For
                // 123456789, 56789 / 10000 = 5 gives 'F' and 6789 / 1000 = 6 gives 'G'.
                ch1 = (char)((((number % 100000) / 10000) + 65));
                ch2 = (char)((((number % 10000) / 1000) + 65));
                // Pads the leading part to at least four digits and the last three digits to
                // three, so 123456789 becomes "1234FG789" and 5000012 becomes "0050AA012". A
                // leading part above 9999 is printed in full, making the string longer.
                serialNumber = String.Format("{0,4:0000}" + ch1 + ch2 + "{1,3:000}", number / 100000, number % 1000);
            }

            return status;
        }

        /// <summary>
        /// Fills the caller's array with history entries, using one unmanaged buffer sized for a
        /// single entry for every read. The array length alone sets how many reads are made. The
        /// array must hold at least one entry, because index 0 is read before the loop.
        /// </summary>
        public override int TC4GetErrorHistoryEntrys(ErrorHistoryEntry[] errorHistoryEntrys)
        {
            int status = -1;
            IntPtr rawsizedArrayPointer = IntPtr.Zero;
            int i = 0;
            int entryError;

            int arrayLength = errorHistoryEntrys.Length;
            entryError = 0;

            rawsizedArrayPointer = (IntPtr)Marshal.AllocHGlobal(Marshal.SizeOf(new ErrorHistoryEntry()));

            try
            {
                // fDeleteOld is false here because the freshly allocated buffer holds no marshaled
                // data yet that could be freed.
                Marshal.StructureToPtr(errorHistoryEntrys[0], rawsizedArrayPointer, false);
                // The first entry comes from the "first" call and each later one from the "next"
                // call, so the order of reads matches the array order.
                status = S_TC4GetFlashErrorHistoryFirstEntryIntPtr(rawsizedArrayPointer, ref entryError);
                // An early return keeps the entries already read. The remaining slots keep their
                // input values, and finally still releases the buffer.
                if (status != 0) return status;
                errorHistoryEntrys[0] = (ErrorHistoryEntry)Marshal.PtrToStructure(rawsizedArrayPointer, typeof(ErrorHistoryEntry));

                for (i = 1; i < arrayLength; i++)
                {
                    // fDeleteOld is true from the second entry on, so that anything the previous
                    // entry marshaled into the buffer is released before it is overwritten.
                    Marshal.StructureToPtr(errorHistoryEntrys[i], rawsizedArrayPointer, true);
                    status = S_TC4GetFlashErrorHistoryNextEntryIntPtr(rawsizedArrayPointer, ref entryError);
                    if (status != 0) return status;
                    errorHistoryEntrys[i] = (ErrorHistoryEntry)Marshal.PtrToStructure(rawsizedArrayPointer, typeof(ErrorHistoryEntry));
                }
                status = 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                status = -1;
            }
            finally
            {
                // DestroyStructure releases any sub-allocations held by the last entry in the
                // buffer before the block itself is freed.
                Marshal.DestroyStructure(rawsizedArrayPointer, typeof(ErrorHistoryEntry));
                Marshal.FreeHGlobal(rawsizedArrayPointer);
            }

            return status;
        }

        /// <summary>
        /// An output-only read: the buffer is not filled from the caller's header first. The header
        /// is replaced only when the native call returns 0.
        /// </summary>
        public override int TC4GetFnSeqHeader(ref FnSeqHeader fnSeqHeader)
        {
            int status = -1;
            IntPtr structPointer = IntPtr.Zero;

            try
            {
                structPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
                status = S_TC4GetFnSeqHeaderIntPtr(structPointer);
                if (status == 0)
                {
                    fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(structPointer, typeof(FnSeqHeader));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                status = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(structPointer);
            }

            return status;
        }

        /// <summary>
        /// Same pattern as TC4GetFnSeqHeader, but the native call reads the header of the actual
        /// curve.
        /// </summary>
        public override int TC4GetFnSeqHeaderOfActualCurve(ref FnSeqHeader fnSeqHeader)
        {
            int status = -1;
            IntPtr structPointer = IntPtr.Zero;

            try
            {
                structPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
                status = S_TC4GetFnSeqHeaderOfActualCurveIntPtr(structPointer);
                if (status == 0)
                {
                    fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(structPointer, typeof(FnSeqHeader));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                status = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(structPointer);
            }

            return status;
        }

        /// <summary>
        /// Sends the caller's header to the native side, then reads the buffer back on success, so
        /// any values the native call writes into it reach the caller.
        /// </summary>
        public override int TC4SetFnSeqHeader(ref FnSeqHeader fnSeqHeader)
        {
            int status = -1;
            IntPtr structPointer = IntPtr.Zero;

            try
            {
                structPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
                Marshal.StructureToPtr(fnSeqHeader, structPointer, true);

                status = S_TC4SetFnSeqHeaderIntPtr(structPointer);
                if (status == 0)
                {
                    fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(structPointer, typeof(FnSeqHeader));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                status = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(structPointer);
            }

            return status;
        }

        /// <summary>
        /// Uses two output buffers, and headerExtensionVersion is passed through untouched. The
        /// extension buffer is sized from the caller's instance and the parameters buffer from a
        /// new instance. Both results are copied out only on status 0.
        /// </summary>
        public override int TC4GetFnSeqHeaderExtension(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            int status = -1;
            IntPtr structPointer1 = IntPtr.Zero;
            IntPtr structPointer2 = IntPtr.Zero;

            try
            {
                structPointer1 = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
                structPointer2 = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));

                status = S_TC4GetFnSeqHeaderExtensionIntPtr(headerExtensionVersion, structPointer1, structPointer2);
                if (status == 0)
                {
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(structPointer1, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(structPointer2, typeof(SASTechnologyParamsEN50530));


                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                status = -1;
            }
            finally
            {
                // FreeHGlobal ignores IntPtr.Zero, so if the second allocation throws, the first
                // buffer is still released and the second free does nothing.
                Marshal.FreeHGlobal(structPointer1);
                Marshal.FreeHGlobal(structPointer2);
            }

            return status;
        }

        /// <summary>
        /// Same as TC4GetFnSeqHeaderExtension, but reads from the actual curve.
        /// </summary>
        public override int TC4GetFnSeqHeaderExtensionOfActualCurve(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            int status = -1;
            IntPtr structPointer1 = IntPtr.Zero;
            IntPtr structPointer2 = IntPtr.Zero;

            try
            {
                structPointer1 = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
                structPointer2 = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));

                status = S_TC4GetFnSeqHeaderExtensionOfActualCurveIntPtr(headerExtensionVersion, structPointer1, structPointer2);
                if (status == 0)
                {
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(structPointer1, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(structPointer2, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                status = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(structPointer1);
                Marshal.FreeHGlobal(structPointer2);
            }

            return status;
        }

        /// <summary>
        /// Both structures are copied in before the call and read back after a 0 status, so a
        /// failing call leaves both ref arguments as they were.
        /// </summary>
        public override int TC4SetFnSeqHeaderExtension(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            int status = -1;
            IntPtr structPointer1 = IntPtr.Zero;
            IntPtr structPointer2 = IntPtr.Zero;

            try
            {
                structPointer1 = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
                structPointer2 = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                Marshal.StructureToPtr(fnSeqHeaderExtension, structPointer1, true);
                Marshal.StructureToPtr(sasTechnologyParamsEN50530, structPointer2, true);

                status = S_TC4SetFnSeqHeaderExtensionIntPtr(headerExtensionVersion, structPointer1, structPointer2);
                if (status == 0)
                {
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(structPointer1, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(structPointer2, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                status = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(structPointer1);
                Marshal.FreeHGlobal(structPointer2);
            }

            return status;
        }

        /// <summary>
        /// An output-only read into a buffer sized from the caller's FnSeq instance. fnseq is
        /// replaced only on success.
        /// </summary>
        public override int TC4GetFnSeqSettings(ref FnSeq fnseq)
        {
            int status = -1;
            IntPtr structPointer = IntPtr.Zero;

            try
            {
                structPointer = Marshal.AllocHGlobal(Marshal.SizeOf(fnseq));
                status = S_TC4GetFnSeqSettingsIntPtr(structPointer);
                if (status == 0)
                {
                    fnseq = (FnSeq)Marshal.PtrToStructure(structPointer, typeof(FnSeq));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                status = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(structPointer);
            }

            return status;
        }

        /// <summary>
        /// Writes fnSeq to the native side and copies the possibly updated buffer back when the
        /// status is 0.
        /// </summary>
        public override int TC4SetFnSeqSettings(ref FnSeq fnSeq)
        {
            int status = -1;
            IntPtr structPointer = IntPtr.Zero;

            try
            {
                structPointer = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeq));
                Marshal.StructureToPtr(fnSeq, structPointer, true);

                status = S_TC4SetFnSeqSettingsIntPtr(structPointer);
                if (status == 0)
                {
                    fnSeq = (FnSeq)Marshal.PtrToStructure(structPointer, typeof(FnSeq));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                status = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(structPointer);
            }

            return status;
        }

        /// <summary>
        /// The caller's block is copied in first, so its contents and 'type' together form the
        /// request. On success the PtrToStructure overload that takes an object overwrites the
        /// fields of the existing fnBlock instance instead of creating a new one, so any other
        /// reference to that object sees the update.
        /// </summary>
        public override int TC4GetFnBlockSettings(ref FnBlock fnBlock, uint type)
        {
            int status = -1;
            IntPtr structPointer = IntPtr.Zero;

            try
            {
                structPointer = Marshal.AllocHGlobal(Marshal.SizeOf(fnBlock));
                Marshal.StructureToPtr(fnBlock, structPointer, false);
                status = S_TC4GetFnBlockSettingsIntPtr(structPointer, type);
                if (status == 0)
                {
                    Marshal.PtrToStructure(structPointer, fnBlock);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                status = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(structPointer);
            }

            return status;
        }
             
		/// <summary>
		/// Same in-place pattern as TC4GetFnBlockSettings, with the set entry point. On failure the
		/// caller's object keeps its fields.
		/// </summary>
		public override int TC4SetFnBlockSettings(ref FnBlock fnBlock, uint type)
		{
			int status = -1;
			IntPtr structPointer = IntPtr.Zero;

			try
			{
				structPointer = Marshal.AllocHGlobal(Marshal.SizeOf(fnBlock));
				Marshal.StructureToPtr(fnBlock, structPointer, false);
				status = S_TC4SetFnBlockSettingsIntPtr(structPointer, type);
				if (status == 0)
				{
					Marshal.PtrToStructure(structPointer, fnBlock);
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.ToString());
				status = -1;
			}
			finally
			{
				Marshal.FreeHGlobal(structPointer);
			}

			return status;
		}
             
		/// <summary>
		/// The entry is copied in before the call, and numOfReads is passed straight through by
		/// reference. An exception here yields -101, not -1 as in the other wrappers.
		/// </summary>
		public override int TC4GetOffLineScopeValue(ref OfflineScopeData entry, ref uint numOfReads)
		{
			int status = -1;
			IntPtr structPointer = IntPtr.Zero;

			try
			{
			    structPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeData()));
				Marshal.StructureToPtr(entry, structPointer, true);
				status = S_TC4GetOffLineScopeValueIntPtr(structPointer, ref numOfReads);
				if (status == 0)
				{
				    entry = (OfflineScopeData)Marshal.PtrToStructure(structPointer, typeof(OfflineScopeData));
				} 
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.ToString());
				status = -101;
			}
			finally
			{
			    Marshal.FreeHGlobal(structPointer);
			}
			return status;
		}

        /// <summary>
        /// Copies the channel selection into unmanaged memory for the native set call. The
        /// read-back on success assigns the parameter, which is passed by value.
        /// </summary>
        public override int TC4SetOffLineScopeChannels(OfflineScopeChannels channels)
        {
            int status = -1;
            IntPtr structPointer = IntPtr.Zero;

            try
            {
                structPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeChannels()));
                Marshal.StructureToPtr(channels, structPointer, true);
                status = TC4SetOffLineScopeChannelsIntPtr(structPointer);
                if (status == 0)
                {
                    channels = (OfflineScopeChannels)Marshal.PtrToStructure(structPointer, typeof(OfflineScopeChannels));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                status = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(structPointer);
            }
            return status;
        }

        /// <summary>
        /// The caller's channels are copied in before the call, and the result replaces them only
        /// on status 0.
        /// </summary>
        public override int TC4GetOffLineScopeChannels(ref OfflineScopeChannels channels)
        {
            int status = -1;
            IntPtr structPointer = IntPtr.Zero;

            try
            {
                structPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeChannels()));
                Marshal.StructureToPtr(channels, structPointer, true);
                status = TC4GetOffLineScopeChannelsIntPtr(structPointer);
                if (status == 0)
                {
                    channels = (OfflineScopeChannels)Marshal.PtrToStructure(structPointer, typeof(OfflineScopeChannels));
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                status = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(structPointer);
            }
            return status;
        }

        /// <summary>
        /// Marshals five structures into separate buffers and passes the voltage and current arrays
        /// directly with maxArraySize. 'error' is passed through by reference. On success four
        /// structures are replaced from their buffers, and fnblock is updated in place through the
        /// PtrToStructure overload that takes an object.
        /// </summary>
        public override int TC4CreateSASCalculatedCurveIU(ref SASTechnologyParamsEN50530 cellTechnologyParams, ref FnSeqHeader header, ref FnSeqHeaderExtension pHeaderExtension, ref FnSeq fnseq, ref FnBlock fnblock, uint maxArraySize, double[] voltageArray, double[] currentArray, ref int error)
        {
            int status = -1;
            IntPtr structPointer1 = IntPtr.Zero;
            IntPtr structPointer2 = IntPtr.Zero;
            IntPtr structPointer3 = IntPtr.Zero;
            IntPtr structPointer4 = IntPtr.Zero;
            IntPtr structPointer5 = IntPtr.Zero;

            try
            {
                structPointer1 = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                structPointer2 = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
                structPointer3 = Marshal.AllocHGlobal(Marshal.SizeOf(pHeaderExtension));
                structPointer4 = Marshal.AllocHGlobal(Marshal.SizeOf(fnseq));
                structPointer5 = Marshal.AllocHGlobal(Marshal.SizeOf(fnblock));

                Marshal.StructureToPtr(cellTechnologyParams, structPointer1, true);
                Marshal.StructureToPtr(header, structPointer2, true);
                Marshal.StructureToPtr(pHeaderExtension, structPointer3, true);
                Marshal.StructureToPtr(fnseq, structPointer4, true);
                Marshal.StructureToPtr(fnblock, structPointer5, true);

                status = TC4CreateSASCalculatedCurveIUIntPtr(structPointer1, structPointer2, structPointer3, structPointer4, structPointer5, maxArraySize, voltageArray, currentArray, ref error);
                if (status == 0)
                {
                    cellTechnologyParams = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(structPointer1, typeof(SASTechnologyParamsEN50530));
                    header = (FnSeqHeader)Marshal.PtrToStructure(structPointer2, typeof(FnSeqHeader));
                    pHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(structPointer3, typeof(FnSeqHeaderExtension));
                    fnseq = (FnSeq)Marshal.PtrToStructure(structPointer4, typeof(FnSeq));
                    Marshal.PtrToStructure(structPointer5, fnblock);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                status = -1;
            }
            finally
            {
                // All five buffers are freed. Any that were never allocated because an earlier
                // allocation threw are still IntPtr.Zero, and freeing those does nothing.
                Marshal.FreeHGlobal(structPointer1);
                Marshal.FreeHGlobal(structPointer2);
                Marshal.FreeHGlobal(structPointer3);
                Marshal.FreeHGlobal(structPointer4);
                Marshal.FreeHGlobal(structPointer5);
            }
            return status;
        }

        /// <summary>
        /// Both structures only go to the native side here; their buffers are not read back into
        /// the ref arguments.
        /// </summary>
        public override int TC4CreateSASIrradianceAndTemperatureLookup(ref SASTechnologyParamsEN50530 cellTechnologyParams, uint headerExtensionVersion, ref FnSeqHeaderExtension headerExtension, ref int error)
        {
            int lookupError = 0;
            int status = -1;
            IntPtr structPointer1 = IntPtr.Zero;
            IntPtr structPointer2 = IntPtr.Zero;

            try
            {
                structPointer1 = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                structPointer2 = Marshal.AllocHGlobal(Marshal.SizeOf(headerExtension));

                Marshal.StructureToPtr(cellTechnologyParams, structPointer1, true);
                Marshal.StructureToPtr(headerExtension, structPointer2, true);

                status = S_TC4CreateSASIrradianceAndTemperatureLookupIntPtr(structPointer1, headerExtensionVersion, structPointer2, ref lookupError);
                // 'error' gets the native lookup error whatever the call returns.
                error = lookupError;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                status = -1;
            }
            finally
            {
                // Released in the reverse order of allocation; either buffer may still be
                // IntPtr.Zero if allocation failed, which FreeHGlobal ignores.
                Marshal.FreeHGlobal(structPointer2);
                Marshal.FreeHGlobal(structPointer1);
            }
            return status;
        }

        /// <summary>
        /// The caller's parameters are copied in first. cellTechnologyType then selects which
        /// standard set the native call returns, and the parameters are replaced only on status 0.
        /// </summary>
        public override int TC4GetSASStandardCellTechnologyParamsEN50530(uint cellTechnologyType, ref SASTechnologyParamsEN50530 cellTechnologyParams)
        {
            int status = -1;
            IntPtr structPointer = IntPtr.Zero;

            try
            {
                structPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                Marshal.StructureToPtr(cellTechnologyParams, structPointer, true);

                status = S_TC4GetSASStandardCellTechnologyParamsEN50530IntPtr(cellTechnologyType, structPointer);
                if (status == 0)
                {
                    cellTechnologyParams = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(structPointer, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                status = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(structPointer);
            }
            return status;
        }

        /// <summary>
        /// From here on, each method forwards its arguments directly to the matching native entry
        /// point and returns its status unchanged. None of them catches exceptions, so any
        /// exception from these calls reaches the caller.
        /// </summary>
        public override int DllAbortDeviceSearch()
        {
            int status = S_DllAbortDeviceSearch();

            return status;
        }

        /// <summary>
        /// comPort receives whatever progress value the native search reports. It does not update
        /// this instance's comPort field.
        /// </summary>
        public override int DllGetDeviceSearchProgress(ref int comPort)
        {
            int status = S_DllGetDeviceSearchProgress(ref comPort);

            return status;
        }

        public override int DllGetStatus(ref int p_state, ref int errorNumber)
        {
            int status = S_DllGetStatus(ref p_state, ref errorNumber);

            return status;
        }

        public override int DllGetDeviceType(ref uint devType)
        {
            int status = S_DllGetDeviceType(ref devType);

            return status;
        }

        public override int DllGetCommBaudrate(ref int actBaudRate)
        {
            int status = S_DllGetCommBaudrate(ref actBaudRate);

            return status;
        }

        public override int DllSetDefaultCommTimeouts()
        {
            int status = S_DllSetDefaultCommTimeouts();

            return status;
        }

        /// <summary>
        /// Both multipliers are handed over as given; no range check is made on the managed side.
        /// </summary>
        public override int DllSetCommTimeouts(uint readTimeoutMultiplier, uint writeTimeoutMultiplier)
        {
            int status = S_DllSetCommTimeouts(readTimeoutMultiplier, writeTimeoutMultiplier);

            return status;
        }

        /// <summary>
        /// Both values are filled by the native call through their references.
        /// </summary>
        public override int DllGetCommTimeouts(ref uint readTimeoutMultiplier, ref uint writeTimeoutMultiplier)
        {
            int status = S_DllGetCommTimeouts(ref readTimeoutMultiplier, ref writeTimeoutMultiplier);

            return status;
        }

        /// <summary>
        /// All three counters are filled by the native call through their references.
        /// </summary>
        public override int DllGetTalkQueueCount(ref uint talkQueueCount, ref uint talkQueueSendBytesCount, ref uint talkQueueReceiveBytesCount)
        {
            int status = S_DllGetTalkQueueCount(ref talkQueueCount, ref talkQueueSendBytesCount, ref talkQueueReceiveBytesCount);

            return status;
        }

        public override int DllSetComPortFastDetection(uint fastDetection)
        {
            int status = S_DllSetComPortFastDetection(fastDetection);

            return status;
        }

        public override int TC4GetPeripherieVersion(ref uint versionPDSP, ref uint versionMDSP, ref uint versionBootloader)
        {
            int status = S_TC4GetPeripherieVersion(ref versionPDSP, ref versionMDSP, ref versionBootloader);

            return status;
        }

        public override int TC4GetDeviceVersion(ref uint main, ref uint sub, ref uint revision)
        {
            int status = S_TC4GetDeviceVersion(ref main, ref sub, ref revision);

            return status;
        }

        public override int TC4SetControlIn(uint control)
        {
            int status = S_TC4SetControlIn(control);

            return status;
        }

        public override int TC4GetControlIn(ref uint control)
        {
            int status = S_TC4GetControlIn(ref control);

            return status;
        }

        public override int TC4ClearError()
        {
            int status = S_TC4ClearError();

            return status;
        }

        /// <summary>
        /// errorTree must point to unmanaged memory that the caller allocates, sizes and frees;
        /// this wrapper neither allocates nor releases it.
        /// </summary>
        public override int TC4ReadErrorTreeIntPtr(IntPtr errorTree)
        {
            int status = S_TC4ReadErrorTreeIntPtr(errorTree);

            return status;
        }

        /// <summary>
        /// As with TC4ReadErrorTreeIntPtr, the caller owns and sizes the buffer that errorTree32
        /// points to.
        /// </summary>
        public override int TC4ReadErrorTreeIntPtr32(IntPtr errorTree32)
        {
            int status = S_TC4ReadErrorTreeIntPtr32(errorTree32);

            return status;
        }

    } // ImportWrapper1

} // SelvaTro
