/*
 * Forwards driver and device requests to low-level S_ routines and converts the data between
 * managed values and unmanaged memory. Each structure-based method allocates its own HGlobal
 * buffer per call and, when a read-back is wanted, copies the caller's value in first. It then
 * calls the routine and copies the buffer back into the caller's value only when the routine
 * returns 0. Exceptions are printed to the console and turned into -1 (or -101 for the offline
 * scope read), and every buffer is freed in a finally block. TC4StateActSystem locks on the
 * instance, and DllSearchDevice records the found port in the shared comPort member.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace SelvaTro
{
public abstract partial class ImportWrapper7 : WrapperBase {

    /// <summary>
    /// Values handed back as the system state for TcLinC devices, which have no direct state query
    /// and get a state built from their flag words instead.
    /// </summary>
    private enum TCLINCState : uint {
        TCLINC_STATE_SYSTEMRUN = 4,
        TCLINC_STATE_WARN = 10,
        TCLINC_STATE_ERR = 12
    }

    /// <summary>
    /// Copies the string into a zero-terminated ANSI buffer, passes its address to the low-level
    /// setter and returns that setter's result, or -1 if any step throws. For a null string,
    /// StringToHGlobalAnsi yields IntPtr.Zero, so the setter receives a null pointer.
    /// </summary>
    public static unsafe int SetWrapperString(string wrapperString) { // Does not warrant Thread-safeness
        int ret = -1;
        IntPtr ptmp = IntPtr.Zero;
        sbyte* pbtmp = null;

        Exception lastException = null;
        try {
            // Characters outside the system ANSI code page do not survive this conversion, so the
            // low-level side sees the ANSI form, not the original UTF-16 text.
            ptmp = Marshal.StringToHGlobalAnsi(wrapperString);
            pbtmp = (sbyte*)ptmp.ToPointer();
            ret = S_SetWrapperStringLowLevel(pbtmp);
            wrapperString = new String(pbtmp);
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.Message.ToString());
            ret = -1;
        }
        finally {
            pbtmp = null;
            // Runs on every path; freeing IntPtr.Zero (when the conversion itself threw) does
            // nothing.
            Marshal.FreeHGlobal(ptmp);
        }
        return ret;
    }

    /// <summary>
    /// Returns the helper's nonzero init result unchanged without searching. On success,
    /// portNumberFound is also stored in comPort.
    /// </summary>
    public override int DllSearchDevice(int fromPort, int toPort, ref int portNumberFound) {
        int errorCode = -1;
        // Cleared before the init check, so a failed or skipped search leaves comPort at 0 rather
        // than at an older port.
        comPort = 0;

        errorCode = m_broker.GetSydebexDllHelper().GetInitResult();
        if (errorCode != 0) {
            return errorCode;
        }

        errorCode = S_DllSearchDeviceLowLevel(fromPort, toPort, ref portNumberFound);
        if (errorCode == 0) {
            comPort = portNumberFound;
        }
        return errorCode;
    }

    /// <summary>
    /// Lets the low-level call write the version text into a 64-byte unmanaged buffer, then turns
    /// that buffer into a managed string. The version and build numbers are written straight
    /// through the ref parameters.
    /// </summary>
    public override unsafe int DllReadVersion(ref uint version, ref uint build, ref String @string) {
        int ret = -1;
        sbyte* pc = null;

        Exception lastException = null;
        try {
            // alloc unmanaged memory
            pc = (sbyte*)NativeHeap.malloc(64);

            ret = S_DllReadVersionLowLevel(ref version, ref build, pc);
            // This early return still runs the finally block, so the buffer is freed. @string
            // keeps the caller's value whenever the call fails.
            if (ret != 0)
                return ret;

            // convert unmanaged to managed memory -> string
            @string = new String(pc);

            // Depends on the low-level call leaving a zero byte within the 64 bytes, because new
            // String(sbyte*) reads up to the first zero byte.
            ret = 0;
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.Message.ToString());
            ret = -1;
        }
        finally {
            // free unmanaged memory
            NativeHeap.free(pc);
        }

        return ret;
    }

    /// <summary>
    /// Holding the monitor on this instance makes concurrent calls on the same wrapper run one at a
    /// time. The three TcLinC flag reads are thus seen as one snapshot with respect to other
    /// callers locking the same instance.
    /// </summary>
    public override int TC4StateActSystem(ref uint state) {
        Monitor.Enter(this);
        try
        {
            int ret = -1;
            int ret1 = -1;
            int ret2 = -1;
            ushort flags = 0;
            ushort warnFlags = 0;
            ushort canErrFlags = 0;

            // Ctr40 and Ctr42 query the state directly. Any device type not listed returns -1 and
            // leaves state as the caller passed it.
            switch (m_broker.GetDeviceInfo().GetDeviceType())
            {
                case DeviceInfo.DeviceType.DevTypeCtr40:
                    ret = S_TC4StateActSystemLowLevel(ref state);
                    break;

                case DeviceInfo.DeviceType.DevTypeCtr42:
                    ret = S_TC4StateActSystemLowLevel(ref state);
                    break;

                case DeviceInfo.DeviceType.DevTypeTcLinC:
                case DeviceInfo.DeviceType.DevTypeTcLinCTR2:
                    // The state starts at running. Warning flags lower it to warn, and error or CAN
                    // error flags lower it to error (0xC). Because those checks come last, error
                    // wins over warn.
                    state = (uint)TCLINCState.TCLINC_STATE_SYSTEMRUN;
                    // All three flag reads are made even if an earlier one fails, and each flag
                    // word starts at 0, so a flag read that writes nothing does not change the
                    // state.
                    ret = TCLINCGetWarnFlags(ref warnFlags);
                    if (warnFlags > 0)
                    {
                        state = (uint)TCLINCState.TCLINC_STATE_WARN;
                    }

                    ret1 = TCLINCGetErrorFlags(ref flags);
                    if (flags > 0)
                    {
                        state = (uint)TCLINCState.TCLINC_STATE_ERR;
                    }
                    /*<formula>
                        # Ecan=0: No CAN Errors
                        # Ecan>0: CAN Errors
                        </formula>
                     */
                    ret2 = TCLINCGetCANErrorFlags(ref canErrFlags);
                    if (canErrFlags > 0)
                    {
                        state = (uint)TCLINCState.TCLINC_STATE_ERR;
                    }
                    // Reports the first nonzero result in read order: with results 0, 5 and 7 the
                    // method returns 5, and it returns 0 only if all three reads succeeded.
                    ret = (ret != 0) ? ret : ((ret1 != 0) ? ret1 : ret2);
                    break;
                default:
                    ret = -1;
                    break;
            }
            return ret;
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Builds the serial text from the number: four or more digits, two letters and three digits.
    /// For 123412056: 123412056 / 100000 = 1234. 12056 / 10000 = 1 gives 'B'. 2056 / 1000 = 2 gives
    /// 'C'. 123412056 % 1000 = 56 gives "056". The result is "1234BC056".
    /// </summary>
    public override int TC4GetSerialString(ref String serialNumber) {
        uint serialNumberDez = 0;
        int ok = -1;

        ok = S_TC4GetSerialNrLowLevel(ref serialNumberDez);
        if (ok == 0)
        {
            // Adding 65 maps the digit 0..9 to 'A'..'J'.
            char letter1 = (char)((char)((uint)(serialNumberDez % 100000) / 10000) + 65);
            char letter2 = (char)((char)((uint)(serialNumberDez % 10000) / 1000) + 65);
            // {0,4:0000} pads to at least four digits, so 12 becomes "0012", while a prefix above
            // 9999 is printed in full.
            serialNumber = string.Format("{0,4:0000}" + letter1 + letter2 + "{1,3:000}", (uint)(serialNumberDez / 100000), (uint)(serialNumberDez % 1000));
        }
        // On a nonzero result serialNumber keeps the caller's value.
        return ok;
    }

    /// <summary>
    /// Fills the caller's array in order: slot 0 from the first-entry call, then each later slot
    /// from a next-entry call, until the array is full or a call fails. One unmanaged buffer sized
    /// for a single entry is reused for every slot.
    /// </summary>
    public override int TC4GetErrorHistoryEntrys(ErrorHistoryEntry[] errorHistoryEntrys) {
        int iEntrys = -1;
        Exception lastException = null;
        int ret = -1;
        // A null array throws here, outside the try, so the exception reaches the caller. An empty
        // array throws at index 0 inside the try and returns -1.
        int maxEntrys = errorHistoryEntrys.Length;
        int entryError = 0;
        IntPtr errorHistory = Marshal.AllocHGlobal(Marshal.SizeOf(new ErrorHistoryEntry()));
        try
        {
            // first entry
            Marshal.StructureToPtr(errorHistoryEntrys[0], errorHistory, false);
            ret = S_TC4GetFlashErrorHistoryFirstEntryIntPtr(errorHistory, ref entryError);
            // On failure the array is unchanged, and the finally block still releases the buffer.
            if (ret != 0)
                return ret;
            errorHistoryEntrys[0] = (ErrorHistoryEntry)Marshal.PtrToStructure(errorHistory, typeof(ErrorHistoryEntry));
            for (iEntrys = 1; iEntrys < maxEntrys; iEntrys++)
            {
                // next entry
                Marshal.StructureToPtr(errorHistoryEntrys[iEntrys], errorHistory, true);
                ret = S_TC4GetFlashErrorHistoryNextEntryIntPtr(errorHistory, ref entryError);
                if (ret != 0)
                    return ret;
                errorHistoryEntrys[iEntrys] = (ErrorHistoryEntry)Marshal.PtrToStructure(errorHistory, typeof(ErrorHistoryEntry));
            }
            // Returns 0 once the loop finishes. A failing native call returns its result at once.
            ret = 0;
        }
        catch (Exception e)
        {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            ret = -1;
        }
        finally
        {
            // Releases whatever the last structure in the buffer allocated before the buffer
            // itself is freed.
            Marshal.DestroyStructure(errorHistory, typeof(ErrorHistoryEntry));
            Marshal.FreeHGlobal(errorHistory);
        }

        return ret;
    }

    /// <summary>
    /// The buffer is not initialised from the caller's header. The low-level call fills it, and the
    /// header is replaced only when the call returns 0.
    /// </summary>
    public override int TC4GetFnSeqHeader(ref FnSeqHeader fnSeqHeader) {
        int ret = -1;
        Exception lastException = null;

        IntPtr fnSeqHeaderL = IntPtr.Zero;

        try
        {
            fnSeqHeaderL = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));

            ret = S_TC4GetFnSeqHeaderIntPtr(fnSeqHeaderL);
            if (ret == 0)
                fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(fnSeqHeaderL, typeof(FnSeqHeader));
        }
        catch (Exception e)
        {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            ret = -1;
        }
        finally
        {
            // Freeing IntPtr.Zero, left when the allocation threw, does nothing.
            Marshal.FreeHGlobal(fnSeqHeaderL);
        }

        return ret;
    }

    /// <summary>
    /// Same flow as TC4GetFnSeqHeader, but it asks for the header of the curve currently in use.
    /// </summary>
    public override int TC4GetFnSeqHeaderOfActualCurve(ref FnSeqHeader fnSeqHeader) {
        int ret = -1;
        Exception lastException = null;
        IntPtr fnSeqHeaderL = IntPtr.Zero;

        try {
            fnSeqHeaderL = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));

            ret = S_TC4GetFnSeqHeaderOfActualCurveIntPtr(fnSeqHeaderL);
            if (ret == 0)
                fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(fnSeqHeaderL, typeof(FnSeqHeader));
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            ret = -1;
        }
        finally {
            Marshal.FreeHGlobal(fnSeqHeaderL);
        }
        return ret;
    }

    /// <summary>
    /// Sends the caller's header and, on success, copies the buffer back, so any values the
    /// low-level call adjusted reach the caller.
    /// </summary>
    public override int TC4SetFnSeqHeader(ref FnSeqHeader fnSeqHeader) {
        int ret = -1;
        Exception lastException = null;
        IntPtr fnSeqHeaderL = IntPtr.Zero;
        try {
            fnSeqHeaderL = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
            Marshal.StructureToPtr(fnSeqHeader, fnSeqHeaderL, true);

            ret = S_TC4SetFnSeqHeaderIntPtr(fnSeqHeaderL);
            if (ret == 0)
                fnSeqHeader = (FnSeqHeader)Marshal.PtrToStructure(fnSeqHeaderL, typeof(FnSeqHeader));
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            ret = -1;
        }
        finally {
            Marshal.FreeHGlobal(fnSeqHeaderL);
        }
        return ret;
    }

    /// <summary>
    /// The extension buffer is sized from the caller's value and the parameter buffer from a
    /// default one. Both are filled by the low-level call for the given extension version and
    /// copied back together only on 0.
    /// </summary>
    public override int TC4GetFnSeqHeaderExtension(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530) {
        int ret = -1;
        Exception lastException = null;

        IntPtr fnSeqHeaderExtensionL = IntPtr.Zero ;
        IntPtr sasTechnologyParamsEN50530L = IntPtr.Zero;

        try {
            fnSeqHeaderExtensionL = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
            sasTechnologyParamsEN50530L = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));

            ret = S_TC4GetFnSeqHeaderExtensionIntPtr(headerExtensionVersion, fnSeqHeaderExtensionL, sasTechnologyParamsEN50530L);
            if (ret == 0) {
                fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(fnSeqHeaderExtensionL, typeof(FnSeqHeaderExtension));
                sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(sasTechnologyParamsEN50530L, typeof(SASTechnologyParamsEN50530));
            }
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            ret = -1;
        }
        finally {
            // Both frees run even if the second allocation threw; a still-zero pointer is a no-op.
            Marshal.FreeHGlobal(fnSeqHeaderExtensionL);
            Marshal.FreeHGlobal(sasTechnologyParamsEN50530L);
        }
        return ret;
    }

    /// <summary>
    /// Same flow as TC4GetFnSeqHeaderExtension, but it reads the extension and parameters of the
    /// curve currently in use.
    /// </summary>
    public override int TC4GetFnSeqHeaderExtensionOfActualCurve(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530) {
        int ret = -1;
        Exception lastException = null;

        IntPtr fnSeqHeaderExtensionL = IntPtr.Zero;
        IntPtr sasTechnologyParamsEN50530L = IntPtr.Zero;

        try {
            fnSeqHeaderExtensionL = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
            sasTechnologyParamsEN50530L = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));

            ret = S_TC4GetFnSeqHeaderExtensionOfActualCurveIntPtr(headerExtensionVersion, fnSeqHeaderExtensionL, sasTechnologyParamsEN50530L);
            if (ret == 0) {
                fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(fnSeqHeaderExtensionL, typeof(FnSeqHeaderExtension));
                sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(sasTechnologyParamsEN50530L, typeof(SASTechnologyParamsEN50530));
            }
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            ret = -1;
        }
        finally {
            Marshal.FreeHGlobal(fnSeqHeaderExtensionL);
            Marshal.FreeHGlobal(sasTechnologyParamsEN50530L);
        }
        return ret;
    }

    /// <summary>
    /// Writes both structures to unmanaged memory before the call, then copies both back on success
    /// so adjusted values reach the caller.
    /// </summary>
    public override int TC4SetFnSeqHeaderExtension(uint headerExtensionVersion, ref FnSeqHeaderExtension fnSeqHeaderExtension, ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530) {
        int ret = -1;
        Exception lastException = null;

        IntPtr fnSeqHeaderExtensionL = IntPtr.Zero;
        IntPtr sasTechnologyParamsEN50530L = IntPtr.Zero;

        try {
            fnSeqHeaderExtensionL = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeqHeaderExtension));
            sasTechnologyParamsEN50530L = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));

            Marshal.StructureToPtr(fnSeqHeaderExtension, fnSeqHeaderExtensionL, true);
            Marshal.StructureToPtr(sasTechnologyParamsEN50530, sasTechnologyParamsEN50530L, true);

            ret = S_TC4SetFnSeqHeaderExtensionIntPtr(headerExtensionVersion, fnSeqHeaderExtensionL, sasTechnologyParamsEN50530L);
            if (ret == 0) {
                fnSeqHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(fnSeqHeaderExtensionL, typeof(FnSeqHeaderExtension));
                sasTechnologyParamsEN50530 = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(sasTechnologyParamsEN50530L, typeof(SASTechnologyParamsEN50530));
            }
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            ret = -1;
        }
        finally {
            Marshal.FreeHGlobal(fnSeqHeaderExtensionL);
            Marshal.FreeHGlobal(sasTechnologyParamsEN50530L);
        }
        return ret;
    }

    /// <summary>
    /// Reads the sequence settings into an uninitialised buffer and replaces fnseq only when the
    /// call returns 0.
    /// </summary>
    public override int TC4GetFnSeqSettings(ref FnSeq fnseq) {
        int ret = -1;
        Exception lastException = null;
        IntPtr fnseqL = IntPtr.Zero;

        try
        {
            fnseqL = Marshal.AllocHGlobal(Marshal.SizeOf(fnseq));

            ret = S_TC4GetFnSeqSettingsIntPtr(fnseqL);
            if (ret == 0)
                fnseq = (FnSeq)Marshal.PtrToStructure(fnseqL, typeof(FnSeq));
        }
        catch (Exception e)
        {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            ret = -1;
        }
        finally
        {
            Marshal.FreeHGlobal(fnseqL);
        }
        return ret;
    }

    /// <summary>
    /// Sends the caller's settings and copies back what the low-level call left in the buffer on
    /// success.
    /// </summary>
    public override int TC4SetFnSeqSettings(ref FnSeq fnSeq) {
        int ret = -1;
        Exception lastException = null;
        IntPtr fnSeqL = IntPtr.Zero;

        try {
            fnSeqL = Marshal.AllocHGlobal(Marshal.SizeOf(fnSeq));
            Marshal.StructureToPtr(fnSeq, fnSeqL, true);
            ret = S_TC4SetFnSeqSettingsIntPtr(fnSeqL);
            if (ret == 0)
                fnSeq = (FnSeq)Marshal.PtrToStructure(fnSeqL, typeof(FnSeq));
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            ret = -1;
        }
        finally {
            Marshal.FreeHGlobal(fnSeqL);
        }
        return ret;
    }

    /// <summary>
    /// Unlike the other getters, it copies the caller's block into the buffer first, so the
    /// low-level call also sees the input values; type is passed through unchanged.
    /// </summary>
    public override int TC4GetFnBlockSettings(ref FnBlock fnBlock, uint type) {
        int ret = -1;
        Exception lastException = null;
        IntPtr fnBlockL = IntPtr.Zero;
        try {
            fnBlockL = Marshal.AllocHGlobal(Marshal.SizeOf(fnBlock));
            Marshal.StructureToPtr(fnBlock, fnBlockL, false);
            ret = S_TC4GetFnBlockSettingsIntPtr(fnBlockL, type);
            // This overload fills the existing fnBlock object in place instead of assigning a new
            // value, so the caller's reference stays the same object.
            if (ret == 0) Marshal.PtrToStructure<FnBlock>(fnBlockL, fnBlock);
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            ret = -1;
        }
        finally {
            Marshal.FreeHGlobal(fnBlockL);
        }
        return ret;
    }

    public override int TC4SetFnBlockSettings(ref FnBlock fnBlock, uint type) {
        int ret = -1;
        Exception lastException = null;
        IntPtr fnBlockL = IntPtr.Zero;
        try {
            fnBlockL = Marshal.AllocHGlobal(Marshal.SizeOf(fnBlock));
            Marshal.StructureToPtr(fnBlock, fnBlockL, false);
            ret = S_TC4SetFnBlockSettingsIntPtr(fnBlockL, type);
            // As in the getter, success updates the caller's existing object in place with the
            // buffer content.
            if (ret == 0) Marshal.PtrToStructure<FnBlock>(fnBlockL, fnBlock);
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            ret = -1;
        }
        finally {
            Marshal.FreeHGlobal(fnBlockL);
        }
        return ret;
    }

    /// <summary>
    /// Copies the caller's entry in, lets the low-level call update it together with numOfReads,
    /// and reads the entry back on success.
    /// </summary>
    public override int TC4GetOffLineScopeValue(ref OfflineScopeData entry, ref uint numOfReads) {

        int ret = -1;
        Exception lastException = null;
        IntPtr entryL = IntPtr.Zero;

        try {
            entryL = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeData()));
            Marshal.StructureToPtr(entry, entryL, true);

            ret = S_TC4GetOffLineScopeValueIntPtr(entryL, ref numOfReads);
            if (ret == 0)
                entry = (OfflineScopeData)Marshal.PtrToStructure(entryL, typeof(OfflineScopeData));
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            // An exception here is reported as -101 rather than -1, so callers can tell it apart
            // from a -1 returned by the low-level call.
            ret = -101;
        }
        finally {
            Marshal.FreeHGlobal(entryL);
        }

        return ret;
    }

    public override int TC4SetOffLineScopeChannels(OfflineScopeChannels channels) {
        int ret = -1;
        Exception lastException = null;
        IntPtr channelsL = IntPtr.Zero;

        try {
            channelsL = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeChannels()));
            Marshal.StructureToPtr(channels, channelsL, true);

            // Goes through TC4SetOffLineScopeChannelsIntPtr, not an S_ routine.
            ret = TC4SetOffLineScopeChannelsIntPtr(channelsL);
            if (ret == 0)
                channels = (OfflineScopeChannels)Marshal.PtrToStructure(channelsL, typeof(OfflineScopeChannels));
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            ret = -1;
        }
        finally {
            Marshal.FreeHGlobal(channelsL);
        }
        return ret;
    }

    /// <summary>
    /// The caller's channel selection is written into the buffer before the read, and channels is
    /// replaced from it only on success.
    /// </summary>
    public override int TC4GetOffLineScopeChannels(ref OfflineScopeChannels channels) {
        int ret = -1;
        Exception lastException = null;
        IntPtr channelsL = IntPtr.Zero;

        try {
            channelsL = Marshal.AllocHGlobal(Marshal.SizeOf(new OfflineScopeChannels()));
            Marshal.StructureToPtr(channels, channelsL, true);

            ret = TC4GetOffLineScopeChannelsIntPtr(channelsL);
            if (ret == 0)
                channels = (OfflineScopeChannels)Marshal.PtrToStructure(channelsL, typeof(OfflineScopeChannels));
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            ret = -1;
        }
        finally {
            Marshal.FreeHGlobal(channelsL);
        }
        return ret;
    }

    /// <summary>
    /// Packs five structures into separate buffers, passes them with both arrays and maxArraySize,
    /// and on success reads all five back. fnblock is filled in place; the others are replaced.
    /// </summary>
    public override int TC4CreateSASCalculatedCurveIU(
        ref SASTechnologyParamsEN50530 cellTechnologyParams, ref FnSeqHeader header,
        ref FnSeqHeaderExtension pHeaderExtension, ref FnSeq fnseq, ref FnBlock fnblock,
        uint maxArraySize, double[] voltageArray, double[] currentArray, ref int error) {

        int status = -1;
        Exception lastException = null;
        IntPtr pCellTechnologyParams = IntPtr.Zero;
        IntPtr pHeader = IntPtr.Zero;
        IntPtr pFnseq = IntPtr.Zero;
        IntPtr pHeaderExtensionL = IntPtr.Zero;
        IntPtr pFnblock = IntPtr.Zero;

        try {
            pCellTechnologyParams = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
            pHeader = Marshal.AllocHGlobal(Marshal.SizeOf(new FnSeqHeader()));
            pFnseq = Marshal.AllocHGlobal(Marshal.SizeOf(fnseq));
            pHeaderExtensionL = Marshal.AllocHGlobal(Marshal.SizeOf(pHeaderExtension));
            pFnblock = Marshal.AllocHGlobal(Marshal.SizeOf(fnblock));

            Marshal.StructureToPtr(cellTechnologyParams, pCellTechnologyParams, true);
            Marshal.StructureToPtr(header, pHeader, true);
            Marshal.StructureToPtr(pHeaderExtension, pHeaderExtensionL, true);
            Marshal.StructureToPtr(fnseq, pFnseq, true);
            Marshal.StructureToPtr(fnblock, pFnblock, true);

            // The voltage and current arrays are passed directly, not copied into these buffers.
            // maxArraySize is the element count given alongside them.
            status = TC4CreateSASCalculatedCurveIUIntPtr(
                pCellTechnologyParams, pHeader, pHeaderExtensionL, pFnseq, pFnblock,
                maxArraySize, voltageArray, currentArray, ref error);
            if (status == 0) {
                cellTechnologyParams = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(pCellTechnologyParams, typeof(SASTechnologyParamsEN50530));
                header = (FnSeqHeader)Marshal.PtrToStructure(pHeader, typeof(FnSeqHeader));
                pHeaderExtension = (FnSeqHeaderExtension)Marshal.PtrToStructure(pHeaderExtensionL, typeof(FnSeqHeaderExtension));
                fnseq = (FnSeq)Marshal.PtrToStructure(pFnseq, typeof(FnSeq));
                Marshal.PtrToStructure(pFnblock, fnblock);
            }
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            status = -1;
        }
        finally {
            // Every buffer is freed whether the call succeeded, failed or threw. A pointer still
            // at IntPtr.Zero, from an allocation that threw first, frees nothing.
            Marshal.FreeHGlobal(pCellTechnologyParams);
            Marshal.FreeHGlobal(pHeader);
            Marshal.FreeHGlobal(pHeaderExtensionL);
            Marshal.FreeHGlobal(pFnseq);
            Marshal.FreeHGlobal(pFnblock);
        }

        return status;
    }

    /// <summary>
    /// The native error is collected in a local and copied to the caller after the native call,
    /// whatever its status. The marshalled structures are not read back.
    /// </summary>
    public override int TC4CreateSASIrradianceAndTemperatureLookup(ref SASTechnologyParamsEN50530 cellTechnologyParams, uint headerExtensionVersion, ref FnSeqHeaderExtension headerExtension, ref int error) {
        int status = -1;
        Exception lastException = null;
        // If an exception occurs before the low-level call, error keeps the caller's value and -1
        // is returned.
        int err = 0;
        IntPtr pCellTechnologyParams = IntPtr.Zero;
        IntPtr pheaderExtension = IntPtr.Zero;

        try {
            pCellTechnologyParams = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
            pheaderExtension = Marshal.AllocHGlobal(Marshal.SizeOf(headerExtension));

            Marshal.StructureToPtr(cellTechnologyParams, pCellTechnologyParams, true);
            Marshal.StructureToPtr(headerExtension, pheaderExtension, true);

            status = S_TC4CreateSASIrradianceAndTemperatureLookupIntPtr(pCellTechnologyParams, headerExtensionVersion, pheaderExtension, ref err);
            error = err;
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            status = -1;
        }
        finally {
            Marshal.FreeHGlobal(pheaderExtension);
            Marshal.FreeHGlobal(pCellTechnologyParams);
        }

        return status;
    }

    /// <summary>
    /// Passes the caller's current parameters and the cellTechnologyType selector in, and replaces
    /// cellTechnologyParams with the buffer content only when the call returns 0.
    /// </summary>
    public override int TC4GetSASStandardCellTechnologyParamsEN50530(uint cellTechnologyType, ref SASTechnologyParamsEN50530 cellTechnologyParams) {
        int status = -1;
        Exception lastException = null;
        IntPtr pCellTechnologyParams = IntPtr.Zero;
        try {
            pCellTechnologyParams = Marshal.AllocHGlobal(Marshal.SizeOf(new SASTechnologyParamsEN50530()));
            Marshal.StructureToPtr(cellTechnologyParams, pCellTechnologyParams, true);
            status = S_TC4GetSASStandardCellTechnologyParamsEN50530IntPtr(cellTechnologyType, pCellTechnologyParams);
            if (status == 0) {
                cellTechnologyParams = (SASTechnologyParamsEN50530)Marshal.PtrToStructure(pCellTechnologyParams, typeof(SASTechnologyParamsEN50530));
            }
        }
        catch (Exception e) {
            lastException = e;
            Console.WriteLine(lastException.ToString());
            status = -1;
        }
        finally {
            Marshal.FreeHGlobal(pCellTechnologyParams);
        }

        return status;
    }

    /// <summary>
    /// From here on each method returns the low-level result unchanged, with no lock, no exception
    /// handling and no change to comPort.
    /// </summary>
    public override int DllAbortDeviceSearch() {
        int errorCode = S_DllAbortDeviceSearch();
        return errorCode;
    }

    /// <summary>
    /// comPort here is the parameter, written by the low-level call, not the comPort member that
    /// DllSearchDevice sets.
    /// </summary>
    public override int DllGetDeviceSearchProgress(ref int comPort) {
        int errorCode = S_DllGetDeviceSearchProgress(ref comPort);
        return errorCode;
    }

    public override int DllGetStatus(ref int p_state, ref int errorNumber) {
        int errorCode = S_DllGetStatus(ref p_state, ref errorNumber);
        return errorCode;
    }

    public override int DllGetDeviceType(ref uint devType) {
        int errorCode = S_DllGetDeviceType(ref devType);
        return errorCode;
    }

    public override int DllGetCommBaudrate(ref int actBaudRate) {
        int errorCode = S_DllGetCommBaudrate(ref actBaudRate);
        return errorCode;
    }

    public override int DllSetDefaultCommTimeouts() {
        int errorCode = S_DllSetDefaultCommTimeouts();
        return errorCode;
    }

    /// <summary>
    /// Sets both multipliers in one call; DllSetDefaultCommTimeouts is the call that takes no
    /// values.
    /// </summary>
    public override int DllSetCommTimeouts(uint readTimeoutMultiplier, uint writeTimeoutMultiplier) {
        int errorCode = S_DllSetCommTimeouts(readTimeoutMultiplier, writeTimeoutMultiplier);
        return errorCode;
    }

    public override int DllGetCommTimeouts(ref uint readTimeoutMultiplier, ref uint writeTimeoutMultiplier) {
        int errorCode = S_DllGetCommTimeouts(ref readTimeoutMultiplier, ref writeTimeoutMultiplier);
        return errorCode;
    }

    public override int DllGetTalkQueueCount(
        ref uint talkQueueCount, ref uint talkQueueSendBytesCount, ref uint talkQueueReceiveBytesCount) {

        int errorCode = S_DllGetTalkQueueCount(ref talkQueueCount,
            ref talkQueueSendBytesCount, ref talkQueueReceiveBytesCount);
        return errorCode;
    }

    public override int DllSetComPortFastDetection(uint fastDetection) {
        int errorCode = S_DllSetComPortFastDetection(fastDetection);
        return errorCode;
    }

    public override int TC4GetPeripherieVersion(ref uint versionPDSP, ref uint versionMDSP, ref uint versionBootloader) {
        int errorCode = S_TC4GetPeripherieVersion(ref versionPDSP, ref versionMDSP, ref versionBootloader);
        return errorCode;
    }

    public override int TC4GetDeviceVersion(ref uint main, ref uint sub, ref uint revision) {
        int errorCode = S_TC4GetDeviceVersion(ref main, ref sub, ref revision);
        return errorCode;
    }

    public override int TC4SetControlIn(uint control) {
        int errorCode = S_TC4SetControlIn(control);
        return errorCode;
    }

    public override int TC4GetControlIn(ref uint control) {
        int errorCode = S_TC4GetControlIn(ref control);
        return errorCode;
    }

    public override int TC4ClearError() {
        int errorCode = S_TC4ClearError();
        return errorCode;
    }

    /// <summary>
    /// The caller owns the memory at errorTree and must make it large enough for what the low-level
    /// call writes.
    /// </summary>
    public override int TC4ReadErrorTreeIntPtr(IntPtr errorTree) {
        int errorCode = S_TC4ReadErrorTreeIntPtr(errorTree);
        return errorCode;
    }

    /// <summary>
    /// Same pass-through as TC4ReadErrorTreeIntPtr, using the 32 variant; the caller again owns and
    /// sizes the buffer.
    /// </summary>
    public override int TC4ReadErrorTreeIntPtr32(IntPtr errorTree32) {
        int errorCode = S_TC4ReadErrorTreeIntPtr32(errorTree32);
        return errorCode;
    }
}
}
