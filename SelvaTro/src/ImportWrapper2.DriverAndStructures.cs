/*
 * Wraps the native device library's S_ routines for a device driver class, turning managed strings
 * and structs into unmanaged memory for each call and back again. Most struct methods follow one
 * path: allocate an unmanaged buffer sized with Marshal.SizeOf, write the input with
 * StructureToPtr when the call takes input, call the native routine, copy the buffer back with
 * PtrToStructure only when it returns 0, and free the buffer in a finally block. Exceptions inside
 * these wrappers are written to the console and turned into a return of -1 (-101 for the offline
 * scope read). DllSearchDevice keeps the found port in the comPort field, and TC4StateActSystem
 * picks its source by the device type from m_broker. The methods at the end pass their arguments
 * straight to the native calls and return the result as is.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;

namespace SelvaTro
{
    public abstract partial class ImportWrapper2 : WrapperBase
    {
        /// <summary>
        /// Copies the managed string into an ANSI, null-terminated unmanaged buffer, hands the
        /// native routine a pointer to it and returns the native result. An exception gives -1. A
        /// null string gives IntPtr.Zero from StringToHGlobalAnsi, so the native side receives a
        /// null pointer; FreeHGlobal in the finally block does nothing for IntPtr.Zero.
        /// </summary>
        public static unsafe int SetWrapperString(string wrapperString)
        {
            sbyte* c_wrapperString;
            int ret = -1;
            IntPtr unmanagedPointer = IntPtr.Zero;
            try
            {
                // mit marshaling
                unmanagedPointer = Marshal.StringToHGlobalAnsi(wrapperString);
                // The sbyte pointer is the C-style char pointer the low-level routine expects; it
                // stays valid only until FreeHGlobal runs in the finally block.
                c_wrapperString = (sbyte*)unmanagedPointer.ToPointer();

                // The native return code is kept as the method result unless a later step throws,
                // which overwrites it with -1.
                ret = S_SetWrapperStringLowLevel(c_wrapperString);

                // transform new value to .Net string
                wrapperString = new string(c_wrapperString);

            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.Message.ToString());
                ret = -1;
            }
            finally
            {
                c_wrapperString = null;
                // Frees the buffer on success and on failure; unmanagedPointer starts as
                // IntPtr.Zero, so an early exception frees nothing.
                Marshal.FreeHGlobal(unmanagedPointer);
            }
            return ret;
        }

        /// <summary>
        /// Before searching, checks that the native library initialised through the broker's
        /// helper. Only a successful search updates comPort.
        /// </summary>
        public override int DllSearchDevice(int fromPort, int toPort, ref int portNumberFound)
        {
            int err = -1;
            // The port is cleared first, so a failed init check or a failed search leaves comPort
            // at 0 rather than at an earlier port.
            this.comPort = 0;
            //verifies the status of the DLL, if it cant connect,
            err = this.m_broker.GetSydebexDllHelper().GetInitResult();

            // Any nonzero init result is returned as is and the search is not attempted, so
            // callers get the helper's own error code.
            if (0 != err)
            {
                return err;
            }

            // portNumberFound is passed through to the native search, which writes the found port
            // into the caller's variable.
            err = S_DllSearchDeviceLowLevel(fromPort, toPort, ref portNumberFound);
            if (0 == err)
            {
                // Only a return of 0 counts as a found device; the port is then stored for later
                // use by this instance.
                this.comPort = portNumberFound;
            }
            return err;
        }

        public override unsafe int DllReadVersion(ref uint version, ref uint build, ref string @string)
        {
            int ret = -1;
            sbyte* version_string = null;
            try
            {
                // The buffer is requested with size 64 and passed to the native call, which writes
                // a null-terminated string into it.
                version_string = (sbyte*)NativeHeap.malloc(64);

                ret = S_DllReadVersionLowLevel(ref version, ref build, version_string);
                if (ret == 0)
                {
                    // new string(sbyte*) reads bytes up to the first zero and decodes them into a
                    // managed string.
                    @string = new string(version_string);
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.Message.ToString());
                ret = -1;
            }
            finally
            {
                // Runs on every path, including an exception thrown after allocation, so the
                // buffer is released exactly once; version_string starts as null in case the
                // allocation itself throws.
                NativeHeap.free((void*)version_string);
            }
            return ret;
        }

        /// <summary>
        /// The device type decides how the state is obtained. Ctr40 and Ctr42 ask the native
        /// library directly. TC-LIN units build the state from flag reads. Any other type
        /// returns uint.MaxValue, which is -1 once cast to int.
        /// </summary>
        public override int TC4StateActSystem(ref uint state)
        {
            uint tc4Status = 0;
            // Locking on this instance serialises the three TC-LIN flag reads, so another thread
            // that locks on the same object cannot run between them.
            lock (this)
            {
                ushort WarnFlags = 0;
                ushort ErrorFlags = 0;
                ushort CANErrorFlags = 0;
                int warnFlagsResult = -1;
                int errorFlagsResult = -1;
                int canErrorFlagsResult = -1;

                // For Ctr40 and Ctr42 the native routine both fills state and supplies the return
                // code; casting the int to uint and back to int keeps the value, so a native -1 is
                // still -1.
                if (this.m_broker.GetDeviceInfo().GetDeviceType() == SelvaTro.DeviceInfo.DeviceType.DevTypeCtr40 || this.m_broker.GetDeviceInfo().GetDeviceType() == SelvaTro.DeviceInfo.DeviceType.DevTypeCtr42)
                {
                    tc4Status = (uint)S_TC4StateActSystemLowLevel(ref state);
                }
                else if (this.m_broker.GetDeviceInfo().GetDeviceType() == SelvaTro.DeviceInfo.DeviceType.DevTypeTcLinC || this.m_broker.GetDeviceInfo().GetDeviceType() == SelvaTro.DeviceInfo.DeviceType.DevTypeTcLinCTR2)
                {
                    // The base state is 4. A warning raises it to 0xA. An error flag or a CAN error
                    // gives 0xC; those checks run last, so they override a warning.
                    state = 4;

                    //
                    // Check for warning flags
                    //
                    warnFlagsResult = this.TCLINCGetWarnFlags(ref WarnFlags);

                    // Flags are tested whatever the read's return code is; a flag left at its
                    // initial 0 does not raise the state.
                    if (WarnFlags > 0)
                    {
                        state = 0xA;
                    }

                    //
                    // Check for Firmware error flags
                    //
                    errorFlagsResult = this.TCLINCGetErrorFlags(ref ErrorFlags);

                    // Example: WarnFlags 3, ErrorFlags 0, CANErrorFlags 1 gives 4, then 0xA, then
                    // no change, then 0xC.
                    if (ErrorFlags > 0)
                    {
                        state = 0xC;
                    }

                    //
                    // Check for CAN error flags
                    //
                    canErrorFlagsResult = this.TCLINCGetCANErrorFlags(ref CANErrorFlags);

                    // Also with warning flags 3 and no error flags, the state ends at 0xA; any CAN
                    // error still moves it to 0xC here.
                    if (CANErrorFlags > 0)
                    {
                        state = 0xC;
                    }

                    // The status is the first nonzero of the three flag-read return codes, so it
                    // is 0 only when all three reads return 0.
                    tc4Status = (uint)(warnFlagsResult != 0 ? warnFlagsResult : (errorFlagsResult != 0 ? errorFlagsResult : canErrorFlagsResult));

                }
                else
                {
                    // The state argument is not written for other device types, so it keeps
                    // whatever the caller passed in.
                    tc4Status = uint.MaxValue;
                }

                return (int)tc4Status;
            }
        }
        /// <summary>
        /// calls the corresponding low level wrapper function and reads all requested data
        /// </summary>
        /// <param name="serialNumber">serial number to be read</param>
        /// <returns>=0 if serial number was successfully read</returns>
        public override int TC4GetSerialString(ref string serialNumber)
        {
            uint SerialNumber;
            char c;
            char c2;

            int result = -1;
            SerialNumber = 0;

            result = S_TC4GetSerialNrLowLevel(ref SerialNumber);

            if (result == 0)
            {
                //
                // Convert the serial number to the correct format
                // e.g. SerialNumber = 1234567 -> 0012DE567
                //
                c = (char)(SerialNumber % 100000 / 10000 + 65);
                // Each letter is one decimal digit plus 65, so digits 0 to 9 map to the letters A
                // to J: 3 becomes D, 4 becomes E.
                c2 = (char)(SerialNumber % 10000 / 1000 + 65);
                // The part above 100000 is padded to at least four digits and the last three
                // digits to exactly three. A value of 100000000 or more prints more than four
                // leading digits, so the string grows longer.
                serialNumber = string.Format("{0,4:0000}" + c + c2 + "{1,3:000}", (SerialNumber / 100000), SerialNumber % 1000);
            }

            return result;
        }

        /// <summary>
        /// Fills the caller's array in order: index 0 with the first flash history entry, then each
        /// later index with the next entry. It reuses one unmanaged buffer the size of a single
        /// ErrorHistoryEntry. It returns 0 only when every slot was filled.
        /// </summary>
        public override int TC4GetErrorHistoryEntrys(ErrorHistoryEntry[] errorHistoryEntrys)
        {
            IntPtr unmanagedArrayPointer;
            int result;

            result = -1;

            // The array length sets how many entries are requested; a null array throws here,
            // before the try block, so that exception reaches the caller.
            int size = (int)errorHistoryEntrys.Length;
            int entryError = 0;
            // One buffer serves every entry because each native call fills one entry at a time and
            // its contents are copied out before the next call.
            unmanagedArrayPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new ErrorHistoryEntry()));
            try
            {
                // An empty array makes index 0 throw inside the try block, so the method prints
                // the error and returns -1. false is used because the fresh buffer holds no
                // earlier structure to release.
                Marshal.StructureToPtr(errorHistoryEntrys[0], unmanagedArrayPointer, false);
                // Starts the history walk; only this call uses the FirstEntry routine, and every
                // later index uses NextEntry.
                result = S_TC4GetFlashErrorHistoryFirstEntryIntPtr(unmanagedArrayPointer, ref entryError);
                if (result != 0)
                {
                    return result;
                }
                // If the first read fails, the return above still runs the finally block, and the
                // array is left unchanged.
                errorHistoryEntrys[0] = (ErrorHistoryEntry)Marshal.PtrToStructure(unmanagedArrayPointer, typeof(ErrorHistoryEntry));

                // A failure at index i returns that code with entries 0 to i-1 already filled and
                // entries from i onward unchanged.
                for (int i = 1; i < size; i++)
                {
                    // true releases any reference fields that the previous entry's marshalling
                    // left in the buffer before it is overwritten.
                    Marshal.StructureToPtr(errorHistoryEntrys[i], unmanagedArrayPointer, true);

                    // entryError is passed by reference to every call, so its value carries from
                    // the first-entry call through each next-entry call.
                    result = S_TC4GetFlashErrorHistoryNextEntryIntPtr(unmanagedArrayPointer, ref entryError);
                    if (result != 0)
                    {
                        return result;
                    }
                    errorHistoryEntrys[i] = (ErrorHistoryEntry)Marshal.PtrToStructure(unmanagedArrayPointer, typeof(ErrorHistoryEntry));
                }
                // Set explicitly because the loop ends with the last entry's result, and for a
                // one-element array the loop does not run.
                result = 0;
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                // DestroyStructure releases memory held by marshalled fields of the last entry
                // before the buffer itself is freed.
                Marshal.DestroyStructure(unmanagedArrayPointer, typeof(ErrorHistoryEntry));
                Marshal.FreeHGlobal(unmanagedArrayPointer);
            }

            return result;
        }

        /// <summary>
        /// Native output only: the buffer goes to the native routine without any input and is
        /// copied into fnSeqHeader when the call returns 0; otherwise the caller's header is left
        /// as it was.
        /// </summary>
        public override int TC4GetFnSeqHeader(ref FnSeqHeader fnSeqHeader)
        {
            IntPtr unmanagedHeaderPointer = IntPtr.Zero;
            int result;

            result = -1;

            try
            {
                //Allocate memory for header pointer
                unmanagedHeaderPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));

                // The native routine writes the whole header into the buffer; nothing is read back
                // unless it reports 0.
                result = S_TC4GetFnSeqHeaderIntPtr(unmanagedHeaderPointer);

                if (result == 0)
                {
                    //Transfer data from intptr back to struct
                    fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(unmanagedHeaderPointer, typeof(FnSeqHeader));
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                // FreeHGlobal does nothing for IntPtr.Zero, so this is harmless when AllocHGlobal
                // threw before assigning.
                Marshal.FreeHGlobal(unmanagedHeaderPointer);
            }

            return result;
        }

        /// <summary>
        /// Same flow as TC4GetFnSeqHeader, but it reads the header of the currently active curve
        /// through its own native routine.
        /// </summary>
        public override int TC4GetFnSeqHeaderOfActualCurve(ref FnSeqHeader fnSeqHeader)
        {
            IntPtr unmanagedHeaderPointer = IntPtr.Zero;
            int result;

            result = -1;

            try
            {
                //Allocate memory for header pointer
                unmanagedHeaderPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));

                result = S_TC4GetFnSeqHeaderOfActualCurveIntPtr(unmanagedHeaderPointer);

                if (result == 0)
                {
                    //Transfer data from intptr back to struct
                    fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(unmanagedHeaderPointer, typeof(FnSeqHeader));
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(unmanagedHeaderPointer);
            }

            return result;
        }

        /// <summary>
        /// Writes the header to the device and then copies the buffer back into the caller's
        /// struct, so any fields the native routine changes show up in fnSeqHeader on success.
        /// </summary>
        public override int TC4SetFnSeqHeader(ref FnSeqHeader fnSeqHeader)
        {
            IntPtr unmanagedHeaderPointer = IntPtr.Zero;
            int result;

            result = -1;

            try
            {
                //Allocate memory for header pointer
                unmanagedHeaderPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));

                // true asks the marshaller to release fields of an earlier structure at the
                // address before writing the caller's header.
                Marshal.StructureToPtr(fnSeqHeader, unmanagedHeaderPointer, true);

                result = S_TC4SetFnSeqHeaderIntPtr(unmanagedHeaderPointer);

                if (result == 0)
                {
                    //Transfer data from intptr back to struct
                    fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(unmanagedHeaderPointer, typeof(FnSeqHeader));
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(unmanagedHeaderPointer);
            }

            return result;
        }

        /// <summary>
        /// Reads a header extension and its matching cell technology parameters in one native call;
        /// headerExtensionVersion is passed through as is. Both ref arguments are replaced only
        /// when the call returns 0.
        /// </summary>
        public override int TC4GetFnSeqHeaderExtension(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            IntPtr unsafeExtensionPoiner = IntPtr.Zero, unmanagedSASPointer = IntPtr.Zero;
            int result;

            result = -1;

            try
            {
                // The extension buffer is sized from the caller's instance, so that instance's
                // marshalled layout fixes how many bytes the native routine may write.
                unsafeExtensionPoiner = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
                unmanagedSASPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));

                // The native routine fills both buffers; a nonzero result leaves both caller
                // structs untouched.
                result = S_TC4GetFnSeqHeaderExtensionIntPtr(headerExtensionVersion, unsafeExtensionPoiner, unmanagedSASPointer);

                if (result == 0)
                {
                    //Transfer data from intptr back to struct
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(unsafeExtensionPoiner, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(unmanagedSASPointer, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(unsafeExtensionPoiner);
                Marshal.FreeHGlobal(unmanagedSASPointer);
            }

            return result;
        }

        /// <summary>
        /// Same flow as TC4GetFnSeqHeaderExtension, but for the currently active curve, through its
        /// own native routine.
        /// </summary>
        public override int TC4GetFnSeqHeaderExtensionOfActualCurve(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            IntPtr unsafeExtensionPoiner = IntPtr.Zero, unmanagedSASPointer = IntPtr.Zero;
            int result;

            result = -1;

            try
            {
                unsafeExtensionPoiner = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
                unmanagedSASPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));

                result = S_TC4GetFnSeqHeaderExtensionOfActualCurveIntPtr(headerExtensionVersion, unsafeExtensionPoiner, unmanagedSASPointer);

                if (result == 0)
                {
                    //Transfer data from intptr back to struct
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(unsafeExtensionPoiner, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(unmanagedSASPointer, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(unsafeExtensionPoiner);
                Marshal.FreeHGlobal(unmanagedSASPointer);
            }

            return result;
        }

        /// <summary>
        /// Sends both structs to the device with the given extension version, then copies both
        /// buffers back on success so values the native routine adjusts reach the caller.
        /// </summary>
        public override int TC4SetFnSeqHeaderExtension(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530)
        {
            IntPtr unsafeExtensionPoiner = IntPtr.Zero, unmanagedSASPointer = IntPtr.Zero;
            int result;

            result = -1;

            try
            {
                unsafeExtensionPoiner = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
                unmanagedSASPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));

                // Both inputs are written before the call because the native routine reads them
                // from the buffers.
                Marshal.StructureToPtr(fnSeqHeaderExtension, unsafeExtensionPoiner, true);
                Marshal.StructureToPtr(sasTechnologyParamsEN50530, unmanagedSASPointer, true);

                result = S_TC4SetFnSeqHeaderExtensionIntPtr(headerExtensionVersion, unsafeExtensionPoiner, unmanagedSASPointer);

                if (result == 0)
                {
                    //Transfer data from intptr back to struct
                    fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(unsafeExtensionPoiner, typeof(FnSeqHeaderExtension));
                    sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(unmanagedSASPointer, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(unsafeExtensionPoiner);
                Marshal.FreeHGlobal(unmanagedSASPointer);
            }

            return result;
        }

        /// <summary>
        /// Reads the function sequence settings into a buffer sized from the caller's fnseq and
        /// replaces fnseq only when the native call returns 0.
        /// </summary>
        public override int TC4GetFnSeqSettings(ref FnSeq fnseq)
        {
            IntPtr unmanagedFnSeqPointer = IntPtr.Zero;
            int result;

            result = -1;

            try
            {
                //Allocate memory for fnseq pointer
                unmanagedFnSeqPointer = Marshal.AllocHGlobal(Marshal.SizeOf(fnseq));

                // No input is written to the buffer; the native routine supplies the whole
                // contents.
                result = S_TC4GetFnSeqSettingsIntPtr(unmanagedFnSeqPointer);

                if (result == 0)
                {
                    //Transfer data from intptr back to struct
                    fnseq = (FnSeq)Marshal.PtrToStructure(unmanagedFnSeqPointer, typeof(FnSeq));
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(unmanagedFnSeqPointer);
            }

            return result;
        }

        /// <summary>
        /// Writes fnSeq to the device and, on success, reloads it from the buffer the native
        /// routine may have changed.
        /// </summary>
        public override int TC4SetFnSeqSettings(ref FnSeq fnSeq)
        {
            IntPtr unmanagedFnSeqPointer = IntPtr.Zero;
            int result;

            result = -1;

            try
            {
                //Allocate memory for fnseq pointer
                unmanagedFnSeqPointer = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeq));

                Marshal.StructureToPtr(fnSeq, unmanagedFnSeqPointer, true);

                result = S_TC4SetFnSeqSettingsIntPtr(unmanagedFnSeqPointer);

                if (result == 0)
                {
                    //Transfer data from intptr back to struct
                    fnSeq = (FnSeq)Marshal.PtrToStructure(unmanagedFnSeqPointer, typeof(FnSeq));
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(unmanagedFnSeqPointer);
            }

            return result;
        }

        /// <summary>
        /// Writes fnBlock into the buffer, asks the native routine for the settings of the given
        /// type and, on success, copies the result into the existing fnBlock object. The ref
        /// variable is not pointed at a new object.
        /// </summary>
        public override int TC4GetFnBlockSettings(ref FnBlock fnBlock, uint type)
        {
            IntPtr unmanagedFnBlockPointer = IntPtr.Zero;
            int result;

            result = -1;

            try
            {
                //Allocate memory for fnblock pointer
                unmanagedFnBlockPointer = Marshal.AllocHGlobal(Marshal.SizeOf(fnBlock));

                // The current object is written first, so the native routine receives its fields
                // as input along with the type.
                Marshal.StructureToPtr(fnBlock, unmanagedFnBlockPointer, false);

                result = S_TC4GetFnBlockSettingsIntPtr(unmanagedFnBlockPointer, type);

                // PtrToStructure with an object target fills that instance in place, so other
                // references to the same FnBlock also see the new values.
                if (result == 0)
                {
                    //Transfer data from intptr back to object
                    Marshal.PtrToStructure(unmanagedFnBlockPointer, fnBlock);
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(unmanagedFnBlockPointer);
            }

            return result;
        }

        /// <summary>
        /// Same marshalling as TC4GetFnBlockSettings, but the native routine stores the block for
        /// the given type; the object is refreshed from the buffer on success.
        /// </summary>
        public override int TC4SetFnBlockSettings(ref FnBlock fnBlock, uint type)
        {
            IntPtr unmanagedFnBlockPointer = IntPtr.Zero;
            int result;

            result = -1;

            try
            {
                //Allocate memory for fnblock pointer
                unmanagedFnBlockPointer = Marshal.AllocHGlobal(Marshal.SizeOf(fnBlock));

                Marshal.StructureToPtr(fnBlock, unmanagedFnBlockPointer, false);

                result = S_TC4SetFnBlockSettingsIntPtr(unmanagedFnBlockPointer, type);

                if (result == 0)
                {
                    //Transfer data from intptr back to object
                    Marshal.PtrToStructure(unmanagedFnBlockPointer, fnBlock);
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(unmanagedFnBlockPointer);
            }

            return result;
        }

        /// <summary>
        /// Passes the caller's entry to the native read along with numOfReads, which the native
        /// routine can update directly. The entry is replaced only on success.
        /// </summary>
        public override int TC4GetOffLineScopeValue(ref OfflineScopeData entry, ref uint numOfReads)
        {
            IntPtr unmanagedOfflineScopeDataPointer = IntPtr.Zero;
            int result;

            result = -1;

            try
            {
                //Allocate memory for offline scope data pointer
                unmanagedOfflineScopeDataPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeData()));

                // The entry is written first, so the native routine receives the caller's current
                // values as input.
                Marshal.StructureToPtr(entry, unmanagedOfflineScopeDataPointer, true);

                // numOfReads goes by reference straight to the native routine, so it may change
                // even when the result is nonzero.
                result = S_TC4GetOffLineScopeValueIntPtr(unmanagedOfflineScopeDataPointer, ref numOfReads);

                if (result == 0)
                {
                    //Transfer data from intptr back to struct
                    entry = (OfflineScopeData)Marshal.PtrToStructure(unmanagedOfflineScopeDataPointer, typeof(OfflineScopeData));
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                // An exception gives -101 here instead of the -1 used by the other wrappers, so
                // callers can tell this failure apart from a native -1.
                result = -101;
            }
            finally
            {
                Marshal.FreeHGlobal(unmanagedOfflineScopeDataPointer);
            }

            return result;
        }

        /// <summary>
        /// Marshals the channel selection into unmanaged memory and passes it to
        /// TC4SetOffLineScopeChannelsIntPtr, returning that call's result.
        /// </summary>
        public override int TC4SetOffLineScopeChannels(OfflineScopeChannels channels)
        {
            IntPtr unmanagedOfflineScopeChannelsPointer = IntPtr.Zero;
            int result;

            result = -1;

            try
            {
                //Allocate memory for offline scope channels pointer
                unmanagedOfflineScopeChannelsPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeChannels()));

                Marshal.StructureToPtr(channels, unmanagedOfflineScopeChannelsPointer, true);

                // This wrapper calls TC4SetOffLineScopeChannelsIntPtr rather than an S_ routine,
                // and the same holds for the channel getter below.
                result = TC4SetOffLineScopeChannelsIntPtr(unmanagedOfflineScopeChannelsPointer);

                if (result == 0)
                {
                    //Transfer data from intptr back to struct
                    channels = (OfflineScopeChannels)Marshal.PtrToStructure(unmanagedOfflineScopeChannelsPointer, typeof(OfflineScopeChannels));
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(unmanagedOfflineScopeChannelsPointer);
            }
            return result;
        }

        /// <summary>
        /// Writes the caller's channels into the buffer, lets TC4GetOffLineScopeChannelsIntPtr fill
        /// it, and replaces channels with the buffer contents when that call returns 0.
        /// </summary>
        public override int TC4GetOffLineScopeChannels(ref OfflineScopeChannels channels)
        {
            IntPtr unmanagedOfflineScopeChannelsPointer = IntPtr.Zero;
            int result;

            result = -1;

            try
            {
                //Allocate memory for offline scope channels pointer
                unmanagedOfflineScopeChannelsPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeChannels()));

                Marshal.StructureToPtr(channels, unmanagedOfflineScopeChannelsPointer, true);

                result = TC4GetOffLineScopeChannelsIntPtr(unmanagedOfflineScopeChannelsPointer);

                if (result == 0)
                {
                    //Transfer data from intptr back to struct
                    channels = (OfflineScopeChannels)Marshal.PtrToStructure(unmanagedOfflineScopeChannelsPointer, typeof(OfflineScopeChannels));
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(unmanagedOfflineScopeChannelsPointer);
            }

            return result;
        }

        /// <summary>
        /// Sends the cell parameters, header, header extension, sequence and block to one native
        /// routine, which writes curve points into voltageArray and currentArray. maxArraySize and
        /// error pass straight through. On success all five inputs are reloaded from their buffers.
        /// </summary>
        public override int TC4CreateSASCalculatedCurveIU(ref SASTechnologyParamsEN50530 cellTechnologyParams, ref FnSeqHeader header, ref FnSeqHeaderExtension pHeaderExtension, ref FnSeq fnseq, ref FnBlock fnblock, uint maxArraySize, double[] voltageArray, double[] currentArray, ref int error)
        {
            IntPtr unmanagedSASCalculatedParamsPointer = IntPtr.Zero, unmanagedFnSeqHeaderPointer = IntPtr.Zero, unsafeSASCalculatedHeaderExtensionPointer = IntPtr.Zero, unsafeFnSeqPointer = IntPtr.Zero, unsafeFnBlockPointer = IntPtr.Zero;
            int result;

            result = -1;

            try
            {
                // Each struct gets its own buffer; if one allocation throws, the ones already made
                // are freed in the finally block, and those still IntPtr.Zero are skipped.
                unmanagedSASCalculatedParamsPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                unmanagedFnSeqHeaderPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
                unsafeSASCalculatedHeaderExtensionPointer = Marshal.AllocHGlobal(Marshal.SizeOf(pHeaderExtension));
                unsafeFnSeqPointer = Marshal.AllocHGlobal(Marshal.SizeOf(fnseq));
                unsafeFnBlockPointer = Marshal.AllocHGlobal(Marshal.SizeOf(fnblock));

                // All five inputs are written before the call because the native routine reads
                // every one of them.
                Marshal.StructureToPtr(cellTechnologyParams, unmanagedSASCalculatedParamsPointer, true);
                Marshal.StructureToPtr(header, unmanagedFnSeqHeaderPointer, true);
                Marshal.StructureToPtr(pHeaderExtension, unsafeSASCalculatedHeaderExtensionPointer, true);
                Marshal.StructureToPtr(fnseq, unsafeFnSeqPointer, true);
                Marshal.StructureToPtr(fnblock, unsafeFnBlockPointer, true);

                // The double arrays and error are not copied into buffers here; the runtime
                // marshals them as part of the call.
                result = TC4CreateSASCalculatedCurveIUIntPtr(unmanagedSASCalculatedParamsPointer, unmanagedFnSeqHeaderPointer, unsafeSASCalculatedHeaderExtensionPointer, unsafeFnSeqPointer, unsafeFnBlockPointer, maxArraySize, voltageArray, currentArray, ref error);

                if (result == 0)
                {
                    //Transfer data from intptr back to struct
                    cellTechnologyParams = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(unmanagedSASCalculatedParamsPointer, typeof(SASTechnologyParamsEN50530));
                    header = (FnSeqHeader)Marshal.PtrToStructure(unmanagedFnSeqHeaderPointer, typeof(FnSeqHeader));
                    pHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(unsafeSASCalculatedHeaderExtensionPointer, typeof(FnSeqHeaderExtension));
                    fnseq = (FnSeq)Marshal.PtrToStructure(unsafeFnSeqPointer, typeof(FnSeq));
                    // fnblock is filled in place like the FnBlock settings methods, while the
                    // other four ref arguments get new values.
                    Marshal.PtrToStructure(unsafeFnBlockPointer, fnblock);
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(unmanagedSASCalculatedParamsPointer);
                Marshal.FreeHGlobal(unmanagedFnSeqHeaderPointer);
                Marshal.FreeHGlobal(unsafeSASCalculatedHeaderExtensionPointer);
                Marshal.FreeHGlobal(unsafeFnSeqPointer);
                Marshal.FreeHGlobal(unsafeFnBlockPointer);
            }

            return result;

        }

        /// <summary>
        /// Both structs are inputs only; neither is copied back after the call. The caller's error
        /// value gets the native lookup error whatever the call returns.
        /// </summary>
        public override int TC4CreateSASIrradianceAndTemperatureLookup(ref SASTechnologyParamsEN50530 cellTechnologyParams, uint headerExtensionVersion, ref FnSeqHeaderExtension headerExtension, ref int error)
        {
            IntPtr unmanagedCellTechnologyParamsPointer = IntPtr.Zero, unsafeHeaderExtensionPointer = IntPtr.Zero;
            int result;
            // A separate local holds the native lookup error, so the caller's error is assigned
            // only after the native call returns.
            int lookupError = 0;

            result = -1;

            try
            {
                unmanagedCellTechnologyParamsPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
                unsafeHeaderExtensionPointer = Marshal.AllocHGlobal(Marshal.SizeOf(headerExtension));

                Marshal.StructureToPtr(cellTechnologyParams, unmanagedCellTechnologyParamsPointer, true);
                Marshal.StructureToPtr(headerExtension, unsafeHeaderExtensionPointer, true);

                result = S_TC4CreateSASIrradianceAndTemperatureLookupIntPtr(unmanagedCellTechnologyParamsPointer, headerExtensionVersion, unsafeHeaderExtensionPointer, ref lookupError);

                // If the native call throws, this line is skipped and the caller's error keeps its
                // previous value while the method returns -1.
                error = lookupError;
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(unmanagedCellTechnologyParamsPointer);
                Marshal.FreeHGlobal(unsafeHeaderExtensionPointer);
            }

            return result;

        }

        /// <summary>
        /// Asks the native library for the standard EN 50530 parameters of the given cell
        /// technology type and loads them into cellTechnologyParams when the call returns 0.
        /// </summary>
        public override int TC4GetSASStandardCellTechnologyParamsEN50530(uint cellTechnologyType, ref SASTechnologyParamsEN50530 cellTechnologyParams)
        {
            IntPtr unmanagedCellTechnologyParamsPointer = IntPtr.Zero;
            int result;

            result = -1;

            try
            {
                unmanagedCellTechnologyParamsPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));

                // The caller's current values are written first, so the native routine receives
                // the struct as both input and output.
                Marshal.StructureToPtr(cellTechnologyParams, unmanagedCellTechnologyParamsPointer, true);

                result = S_TC4GetSASStandardCellTechnologyParamsEN50530IntPtr(cellTechnologyType, unmanagedCellTechnologyParamsPointer);

                if (result == 0)
                {
                    //Transfer data from intptr back to struct
                    cellTechnologyParams = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(unmanagedCellTechnologyParamsPointer, typeof(SASTechnologyParamsEN50530));
                }
            }
            catch (Exception ex)
            {
                Exception xe = ex;
                Console.WriteLine(xe.ToString());
                result = -1;
            }
            finally
            {
                Marshal.FreeHGlobal(unmanagedCellTechnologyParamsPointer);
            }

            return result;
        }

        /// <summary>
        /// From here to the end, each method forwards its arguments to the matching native call and
        /// returns its code unchanged. These methods take no lock, skip the init check and catch
        /// nothing, so any exception from the call reaches the caller.
        /// </summary>
        public override int DllAbortDeviceSearch()
        {
            int err = S_DllAbortDeviceSearch();
            return err;
        }

        /// <summary>
        /// The comPort parameter hides the field that DllSearchDevice sets; only the caller's
        /// variable is written here, and the field is left alone.
        /// </summary>
        public override int DllGetDeviceSearchProgress(ref int comPort)
        {
            int err = S_DllGetDeviceSearchProgress(ref comPort);
            return err;
        }

        /// <summary>
        /// p_state and errorNumber are both written by the native routine; the return value is
        /// separate from errorNumber.
        /// </summary>
        public override int DllGetStatus(ref int p_state, ref int errorNumber)
        {
            int err = S_DllGetStatus(ref p_state, ref errorNumber);
            return err;
        }

        public override int DllGetDeviceType(ref uint devType)
        {
            int err = S_DllGetDeviceType(ref devType);
            return err;
        }

        public override int DllGetCommBaudrate(ref int actBaudRate)
        {
            int err = S_DllGetCommBaudrate(ref actBaudRate);
            return err;
        }

        public override int DllSetDefaultCommTimeouts()
        {
            int err = S_DllSetDefaultCommTimeouts();
            return err;
        }

        /// <summary>
        /// The two multipliers go to the native layer as given, without any range check here.
        /// </summary>
        public override int DllSetCommTimeouts(uint readTimeoutMultiplier, uint writeTimeoutMultiplier)
        {
            int err = S_DllSetCommTimeouts(readTimeoutMultiplier, writeTimeoutMultiplier);
            return err;
        }

        public override int DllGetCommTimeouts(ref uint readTimeoutMultiplier, ref uint writeTimeoutMultiplier)
        {
            int err = S_DllGetCommTimeouts(ref readTimeoutMultiplier, ref writeTimeoutMultiplier);
            return err;
        }

        public override int DllGetTalkQueueCount(ref uint talkQueueCount, ref uint talkQueueSendBytesCount, ref uint talkQueueReceiveBytesCount)
        {
            int err = S_DllGetTalkQueueCount(ref talkQueueCount, ref talkQueueSendBytesCount, ref talkQueueReceiveBytesCount);
            return err;
        }

        public override int DllSetComPortFastDetection(uint fastDetection)
        {
            int err = S_DllSetComPortFastDetection(fastDetection);
            return err;
        }

        public override int TC4GetPeripherieVersion(ref uint versionPDSP, ref uint versionMDSP, ref uint versionBootloader)
        {
            int err = S_TC4GetPeripherieVersion(ref versionPDSP, ref versionMDSP, ref versionBootloader);
            return err;
        }

        public override int TC4GetDeviceVersion(ref uint main, ref uint sub, ref uint revision)
        {
            int err = S_TC4GetDeviceVersion(ref main, ref sub, ref revision);
            return err;
        }

        public override int TC4SetControlIn(uint control)
        {
            int err = S_TC4SetControlIn(control);
            return err;
        }

        public override int TC4GetControlIn(ref uint control)
        {
            int err = S_TC4GetControlIn(ref control);
            return err;
        }

        public override int TC4ClearError()
        {
            int err = S_TC4ClearError();
            return err;
        }

        /// <summary>
        /// The caller owns the errorTree buffer and must make it large enough for the native
        /// routine to write into; nothing is allocated or freed here.
        /// </summary>
        public override int TC4ReadErrorTreeIntPtr(IntPtr errorTree)
        {
            int err = S_TC4ReadErrorTreeIntPtr(errorTree);
            return err;
        }

        /// <summary>
        /// Same pass-through as TC4ReadErrorTreeIntPtr, but through a separate native routine; the
        /// buffer again belongs to the caller.
        /// </summary>
        public override int TC4ReadErrorTreeIntPtr32(IntPtr errorTree32)
        {
            int err = S_TC4ReadErrorTreeIntPtr32(errorTree32);
            return err;
        }
    }
}
