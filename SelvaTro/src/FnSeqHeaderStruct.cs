/*
 * Represents function-sequence headers and reads them from the device. FnSeqHeader,
 * FnSeqHeaderExtension and SASTechnologyParamsEN50530 are packed sequential records filled through
 * the broker's function wrapper; FnSeqHeaderStruct groups one of each and orders itself by
 * SeqNumber. FnSeqHeaderStructList.ReadAllHeaders starts a read-first action and polls its result,
 * then fetches headers one at a time. For Version 3 or higher with extension version 1 or 2 it
 * also reads the extension and technology parameters. It requests the next header until the device
 * reports -6 for end of list, then sorts the collected entries by SeqNumber.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

using System.Runtime.InteropServices;

namespace SelvaTro
{
    /// <summary>
    /// With the default Ansi character set and Pack = 1 this is four UInt32 (16 bytes), a 32-byte
    /// inline SeqName and eleven UInt32 (44 bytes), 92 bytes in all.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class FnSeqHeader
    {
        public UInt32 TotalSize;                       //total size of header extension
        public UInt32 UserDefSize;                     //size of UserDef structure
        public UInt32 Version;                         //version number of header structure
        public UInt32 SeqNumber;                       //number for automatic sequence-queues
        /// <summary>
        /// ByValTStr stores the name inline in a fixed 32-character field rather than as a pointer,
        /// which keeps the record size constant.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string SeqName;            //description of the FnSeq
        public UInt32 DateYear;
        public UInt32 DateMonth;
        public UInt32 DateDay;
        public UInt32 TimeHour;
        public UInt32 TimeMinute;
        public UInt32 TimeSecond;
        public UInt32 SysNomVoltage;
        public UInt32 SysMaxCurrent;
        public UInt32 SysNomPower;
        public UInt32 HeaderExtensionVersion;
        public UInt32 HeaderExtensionSize;    //Size of FnSeqHeaderExtension

        /// <summary>
        /// A fresh header is all zero with an empty SeqName; ReadAllHeaders creates one per loop
        /// pass before the device fills it by ref.
        /// </summary>
        public FnSeqHeader()
        {
            TotalSize = 0;
            UserDefSize = 0;
            Version = 0;
            SeqNumber = 0;
            SeqName = string.Empty;
            DateYear = 0;
            DateMonth = 0;
            DateDay = 0;
            TimeHour = 0;
            TimeMinute = 0;
            TimeSecond = 0;
            SysNomVoltage = 0;
            SysMaxCurrent = 0;
            SysNomPower = 0;
            HeaderExtensionVersion = 0;
            HeaderExtensionSize = 0;
        }

        /// <summary>
        /// Prints SeqNumber, SeqName, Version, the combined date and time, the three system ratings
        /// and HeaderExtensionVersion, each followed by the separator. TotalSize, UserDefSize and
        /// HeaderExtensionSize are not printed.
        /// </summary>
        public virtual string ToString(
            [MarshalAs(UnmanagedType.U1)] bool NewLineAfterEachProperty)
        {
            string strLineBreak = null;
            StringBuilder strB = null;
            object[] arObjects;
            string sDate = null;
            string strRetVal = null;

            strLineBreak = null;

            if (NewLineAfterEachProperty == true)
            {
                strLineBreak = "\n";
            }
            else
            {
                strLineBreak = "; ";
            }

            strB = new System.Text.StringBuilder();

            strB.Append("Header.SeqNumber: ").Append(SeqNumber).Append(strLineBreak);
            strB.Append("Header.SeqName: ").Append(SeqName).Append(strLineBreak);
            strB.Append("Header.Version: ").Append(Version).Append(strLineBreak);
            arObjects = new object[5];
            arObjects[0] = DateMonth;
            arObjects[1] = DateDay;
            arObjects[2] = TimeHour;
            arObjects[3] = TimeMinute;
            arObjects[4] = TimeSecond;
            // The year is concatenated into the format string without padding, while the other
            // five parts use {n,2:00}, so month 3 and second 5 appear as "03" and "05". DateYear
            // is a UInt32, so its text is digits only and adds no format items.
            sDate = string.Format(DateYear.ToString() + "-{0,2:00}-{1,2:00}T{2,2:00}:{3,2:00}:{4,2:00}", arObjects);
            strB.Append("Header.Date: ").Append(sDate).Append(strLineBreak);
            strB.Append("Header.SysNomVoltage: ").Append(SysNomVoltage).Append(strLineBreak);
            strB.Append("Header.SysMaxCurrent: ").Append(SysMaxCurrent).Append(strLineBreak);
            strB.Append("Header.SysNomPower: ").Append(SysNomPower).Append(strLineBreak);
            strB.Append("HeaderExtensionVersion: ").Append(HeaderExtensionVersion).Append(strLineBreak);

            strRetVal = strB.ToString();

            return strRetVal;
        }

        public override string ToString()
        {
            string strRetVal = null;

            strRetVal = ToString(false);

            return strRetVal;
        }

        /// <summary>
        /// Compares every field except UserDefSize and HeaderExtensionSize; SeqName uses string
        /// equality, which is ordinal and case-sensitive. The argument must not be null, since its
        /// fields are read directly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsEqualTo(FnSeqHeader fnSeqHeader)
        {
            bool bEqual;

            if (this.TotalSize == fnSeqHeader.TotalSize &&
                this.Version == fnSeqHeader.Version &&
                this.SeqNumber == fnSeqHeader.SeqNumber &&
                this.SeqName == fnSeqHeader.SeqName &&
                this.DateYear == fnSeqHeader.DateYear &&
                this.DateMonth == fnSeqHeader.DateMonth &&
                this.DateDay == fnSeqHeader.DateDay &&
                this.TimeHour == fnSeqHeader.TimeHour &&
                this.TimeMinute == fnSeqHeader.TimeMinute &&
                this.TimeSecond == fnSeqHeader.TimeSecond &&
                this.SysNomVoltage == fnSeqHeader.SysNomVoltage &&
                this.SysMaxCurrent == fnSeqHeader.SysMaxCurrent &&
                this.SysNomPower == fnSeqHeader.SysNomPower &&
                this.HeaderExtensionVersion == fnSeqHeader.HeaderExtensionVersion
                )
            {
                bEqual = true;
            }
            else
            {
                bEqual = false;
            }

            return bEqual;
        }

    }  //End FnSeqHeader

    /// <summary>
    /// With Pack = 1 the two flag bytes sit directly between their neighbours: four UInt32 (16
    /// bytes), one byte, six floats (24), two UInt32 (8) and one byte, 50 bytes in all. The bool
    /// properties take no space.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class FnSeqHeaderExtension
    {
        public UInt32 CurveID48;				// ID of FSC file components 48..16
        public UInt32 CurveID32;
        public UInt32 CurveID16;
        public UInt32 CurveID0;
        /// <summary>
        /// Kept as a byte so the flag occupies exactly one byte in the layout; CurveIDValid exposes
        /// it as a bool.
        /// </summary>
        private byte __CurveIDValid;
        /// <summary>
        /// Any non-zero byte reads as true, and writing stores exactly 1 or 0. A byte of 2 from the
        /// device reads true and becomes 1 if written back.
        /// </summary>
        public bool CurveIDValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int bCurveIDValid;

                if (__CurveIDValid != 0)
                {
                    bCurveIDValid = 1;
                }
                else
                {
                    bCurveIDValid = 0;
                }

                bool CurveIDValid = (bCurveIDValid != 0);

                return CurveIDValid;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.__CurveIDValid = (value ? (byte)1 : (byte)0);
            }
        }

        public float NominalIrradiance;			// Nominal Irradiance value
        public float NominalTemperature;		// Nominal Temperature value
        public float MPPVoltage;				// Maximum Power Point Voltage
        public float MPPCurrent;				// Maximum Power Point Current
        public float OpenCircuitVoltage;		// Open Circuit Voltage
        public float ShortCircuitCurrent;		// Short Circuit Current
        public UInt32 MathModel;					// Mathematical model
        public UInt32 CellTechnology;				// Cell technology
        private byte __MPPValid;
        /// <summary>
        /// Same byte-backed conversion as CurveIDValid, applied to __MPPValid.
        /// </summary>
        public bool MPPValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int bMPPValid;

                if (__MPPValid != 0)
                {
                    bMPPValid = 1;
                }
                else
                {
                    bMPPValid = 0;
                }

                bool MPPValid = (bMPPValid != 0);

                return MPPValid;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.__MPPValid = (value ? (byte)1 : (byte)0);
            }
        }			// True if all parameter are valid for measured I/V curve

        /// <summary>
        /// Everything starts at zero, so both flags read false until set.
        /// </summary>
        public FnSeqHeaderExtension()
        {
            CurveID48 = 0;
            CurveID32 = 0;
            CurveID16 = 0;
            CurveID0 = 0;
            __CurveIDValid = 0;
            NominalIrradiance = 0;
            NominalTemperature = 0;
            MPPVoltage = 0;
            MPPCurrent = 0;
            OpenCircuitVoltage = 0;
            ShortCircuitCurrent = 0;
            MathModel = 0;
            CellTechnology = 0;
            __MPPValid = 0;
        }

        /// <summary>
        /// One entry per field, each followed by the separator, with the two flags printed as True
        /// or False.
        /// </summary>
        public virtual string ToString(
            [MarshalAs(UnmanagedType.U1)] bool NewLineAfterEachProperty)
        {

            string strLineBreak = null;
            StringBuilder strB = null;

            strLineBreak = null;

            if (NewLineAfterEachProperty == true)
            {
                strLineBreak = "\n";
            }
            else
            {
                strLineBreak = "; ";
            }

            strB = new System.Text.StringBuilder();

            strB.Append("HeaderExtension.CurveID48: ").Append(CurveID48).Append(strLineBreak);
            strB.Append("HeaderExtension.CurveID32: ").Append(CurveID32).Append(strLineBreak);
            strB.Append("HeaderExtension.CurveID16: ").Append(CurveID16).Append(strLineBreak);
            strB.Append("HeaderExtension.CurveID0: ").Append(CurveID0).Append(strLineBreak);
            strB.Append("HeaderExtension.CurveIDValid: ").Append(CurveIDValid).Append(strLineBreak);
            strB.Append("HeaderExtension.NominalIrradiance: ").Append(NominalIrradiance).Append(strLineBreak);
            strB.Append("HeaderExtension.NominalTemperature: ").Append(NominalTemperature).Append(strLineBreak);
            strB.Append("HeaderExtension.MPPVoltage: ").Append(MPPVoltage).Append(strLineBreak);
            strB.Append("HeaderExtension.MPPCurrent: ").Append(MPPCurrent).Append(strLineBreak);
            strB.Append("HeaderExtension.OpenCircuitVoltage: ").Append(OpenCircuitVoltage).Append(strLineBreak);
            strB.Append("HeaderExtension.ShortCircuitCurrent: ").Append(ShortCircuitCurrent).Append(strLineBreak);
            strB.Append("HeaderExtension.MathModel: ").Append(MathModel).Append(strLineBreak);
            strB.Append("HeaderExtension.CellTechnology: ").Append(CellTechnology).Append(strLineBreak);
            strB.Append("HeaderExtension.MPPValid: ").Append(MPPValid).Append(strLineBreak);

            string strRetVal = strB.ToString();

            return strRetVal;
        }

        public override string ToString()
        {
            string strRetVal = null;

            strRetVal = ToString(false);

            return strRetVal;
        }

        /// <summary>
        /// Compares all fourteen values. Flags are read through their properties, so two different
        /// non-zero bytes still compare equal. Floats are compared exactly, so a NaN in any of them
        /// makes the result false even against the same instance.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsEqualTo(FnSeqHeaderExtension fnSeqHeaderExtension)
        {
            bool bEqual;

            if (this.CurveID48 == fnSeqHeaderExtension.CurveID48 &&
                this.CurveID32 == fnSeqHeaderExtension.CurveID32 &&
                this.CurveID16 == fnSeqHeaderExtension.CurveID16 &&
                this.CurveID0 == fnSeqHeaderExtension.CurveID0 &&
                this.CurveIDValid == fnSeqHeaderExtension.CurveIDValid &&
                this.NominalIrradiance == fnSeqHeaderExtension.NominalIrradiance &&
                this.NominalTemperature == fnSeqHeaderExtension.NominalTemperature &&
                this.MPPVoltage == fnSeqHeaderExtension.MPPVoltage &&
                this.MPPCurrent == fnSeqHeaderExtension.MPPCurrent &&
                this.OpenCircuitVoltage == fnSeqHeaderExtension.OpenCircuitVoltage &&
                this.ShortCircuitCurrent == fnSeqHeaderExtension.ShortCircuitCurrent &&
                this.MathModel == fnSeqHeaderExtension.MathModel &&
                this.CellTechnology == fnSeqHeaderExtension.CellTechnology &&
                this.MPPValid == fnSeqHeaderExtension.MPPValid ?
                true : false)
            {
                bEqual = true;
            }
            else
            {
                bEqual = false;
            }

            return bEqual;
        }

    }  //End FnSeqHeaderExtension

    /// <summary>
    /// Eight floats followed by ten inline floats make 18 × 4 = 72 bytes with Pack = 1.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SASTechnologyParamsEN50530
    {
        public float FFv;			// voltage form factor
        public float FFi;			// current form factor
        public float CG;			// irradiance coefficient        
        public float CV;			// coefficient voltage
        public float CR;			// coefficient resistance
        public float Alpha;		// Conversion coefficient current [1/°C]
        public float Beta;		    // Conversion coefficient voltage [V/°C]
        public float Nu_L2H;		// Conversion coefficient low irradiance to high irradiance measurement
        /// <summary>
        /// ByValArray embeds ten R4 values inline; the constructor allocates exactly ten to match
        /// SizeConst.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10, ArraySubType = UnmanagedType.R4)]
        public float[] Reserved;

        public SASTechnologyParamsEN50530()
        {
            FFv = 0;
            FFi = 0;
            CG = 0;
            CV = 0;
            CR = 0;
            Alpha = 0;
            Beta = 0;
            Nu_L2H = 0;
            Reserved = new float[10];
        }

        /// <summary>
        /// Prints the eight named coefficients only; Reserved is left out.
        /// </summary>
        public virtual string ToString(
            [MarshalAs(UnmanagedType.U1)] bool NewLineAfterEachProperty)
        {
            string strLineBreak = null;
            StringBuilder strB = null;

            strLineBreak = null;

            if (NewLineAfterEachProperty == true)
            {
                strLineBreak = "\n";
            }
            else
            {
                strLineBreak = "; ";
            }

            strB = new System.Text.StringBuilder();

            strB.Append("TechnologyParams.FFv: ").Append(FFv).Append(strLineBreak);
            strB.Append("TechnologyParams.FFi: ").Append(FFi).Append(strLineBreak);
            strB.Append("TechnologyParams.CG: ").Append(CG).Append(strLineBreak);
            strB.Append("TechnologyParams.CV: ").Append(CV).Append(strLineBreak);
            strB.Append("TechnologyParams.CR: ").Append(CR).Append(strLineBreak);
            strB.Append("TechnologyParams.Alpha: ").Append(Alpha).Append(strLineBreak);
            strB.Append("TechnologyParams.Beta: ").Append(Beta).Append(strLineBreak);
            strB.Append("TechnologyParams.Nu_L2H: ").Append(Nu_L2H).Append(strLineBreak);


            string strRetVal = strB.ToString();

            return strRetVal;
        }

        public override string ToString()
        {
            string strRetVal = null;

            strRetVal = ToString(false);

            return strRetVal;
        }

    }  //End SASTechnologyParamsEN50530
    
    /// <summary>
    /// Groups the three records of one sequence; CompareTo lets List.Sort order instances by the
    /// header's SeqNumber.
    /// </summary>
    public class FnSeqHeaderStruct : IComparable
    {
        private FnSeqHeader m_fnSeqHeader;
        private FnSeqHeaderExtension m_fnSeqHeaderExtension;
        private SASTechnologyParamsEN50530 m_sASTechnologyParamsEN50530;

        public FnSeqHeaderStruct(
            FnSeqHeader fnSeqHeader,
            FnSeqHeaderExtension fnSeqHeaderExtension,
            SASTechnologyParamsEN50530 sASTechnologyParamsEN50530
            )
        {
            m_fnSeqHeader = fnSeqHeader;
            m_fnSeqHeaderExtension = fnSeqHeaderExtension;
            m_sASTechnologyParamsEN50530 = sASTechnologyParamsEN50530;
        }

        /// <summary>
        /// Used by ReadAllHeaders for headers below Version 3, whose extension and technology
        /// parameters are filled with fresh all-zero instances.
        /// </summary>
        public FnSeqHeaderStruct(FnSeqHeader fnSeqHeader)
        {
            m_fnSeqHeader = fnSeqHeader;
            m_fnSeqHeaderExtension = new FnSeqHeaderExtension();
            m_sASTechnologyParamsEN50530 = new SASTechnologyParamsEN50530();
        }

        /// <summary>
        /// Leaves every part null.
        /// </summary>
        private FnSeqHeaderStruct()
        {
            
        }

        public FnSeqHeader GetFnSeqHeader()
        {

            FnSeqHeader retVal = m_fnSeqHeader;

            return retVal;
        }

        public FnSeqHeaderExtension GetFnSeqHeaderExtension()
        {
            FnSeqHeaderExtension retVal = m_fnSeqHeaderExtension;

            return retVal;
        }        

        /// <summary>
        /// Joins the header text and the extension text. Each ends with the separator, so the two
        /// parts run together cleanly. The technology parameters are not included.
        /// </summary>
        public virtual string ToString(
            [MarshalAs(UnmanagedType.U1)] bool NewLineAfterEachProperty
            )
        {
            StringBuilder strB = null;
            
            strB = new System.Text.StringBuilder();

            strB.Append(this.GetFnSeqHeader().ToString(NewLineAfterEachProperty));
            strB.Append(this.GetFnSeqHeaderExtension().ToString(NewLineAfterEachProperty));
   			
			string strRetVal = strB.ToString();

			return strRetVal;
        }

        public override string ToString()
        {
            string strRetVal = null;

            strRetVal = ToString(false);

            return strRetVal;
        }

        /// <summary>
        /// Orders ascending by SeqNumber, so 2 sorts before 5. obj must be a non-null
        /// FnSeqHeaderStruct, or the cast or member access throws. Equal numbers compare as 0, and
        /// List.Sort does not keep their original order.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            FnSeqHeaderStruct tmpObject = null;
            int retVal;
            
            tmpObject = (FnSeqHeaderStruct)obj;
            retVal = (this.GetFnSeqHeader().SeqNumber).CompareTo(tmpObject.GetFnSeqHeader().SeqNumber);
            
            return retVal;
        }
    }

    /// <summary>
    /// A list of headers bound to one broker, whose function wrapper performs every device call in
    /// ReadAllHeaders.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public class FnSeqHeaderStructList : List<FnSeqHeaderStruct>
    {        
		private Broker m_broker;

        public FnSeqHeaderStructList(Broker broker)
        {            
            m_broker = broker;
        }

        #pragma warning disable 0169
        private FnSeqHeaderStructList()
        {
            
        }
        #pragma warning restore 0169

        /// <summary>
        /// Returns 0 when the list was read to its end, including a device with no headers at all.
        /// A failed wrapper call returns its own code. A failed first result returns res × 100 +
        /// call code, so res -3 with a successful call gives -300. Four failed polls for one header
        /// return -200. Entries read before a failure stay in the list and are sorted before the
        /// final return.
        /// </summary>
        public int ReadAllHeaders()
        {
            int iRetVal;
            FnSeqHeader tmpHeader = null;
            UInt32 uiCount;
            int res, aRes;
            bool bEndOfFile;
            SASTechnologyParamsEN50530 tmpTech = null;
            FnSeqHeaderExtension tmpHeaderExt = null;
            tmpTech = null;

            iRetVal = -1;
            tmpHeader = null;
            tmpHeaderExt = null;
            tmpTech = null;
            res = -1;
            // With uiCount at 1, the -200 check below does not fire when the loop ends before any
            // polling, for instance after a failed header read.
            uiCount = 1;
            bEndOfFile = false;

            // Clearing first makes a repeated call replace the list instead of appending to it.
            Clear();

            iRetVal = m_broker.GetFunctionWrapper().TC4SetFnSeqActionReadFirstHeader();
            // The first result is fetched once, after a fixed 100 ms pause, with no retries,
            // unlike the polling for later headers.
            Thread.Sleep(100);
            if (0 == iRetVal)
            {
                iRetVal = m_broker.GetFunctionWrapper().TC4GetFnSeqActionResult(ref res);
                // A result of -6 here means there is no first header, so 0 is returned with the
                // list empty.
                if (0 == iRetVal && -6 == res)
                {
                    iRetVal = 0;
                    return iRetVal;
                }
                else if (0 != iRetVal || 0 != res)
                {
                    iRetVal = res * 100 + iRetVal;
                    return iRetVal;
                }
            }
            else
            {
                return iRetVal;
            }

            do
            {
                tmpHeader = new FnSeqHeader();

                iRetVal = m_broker.GetFunctionWrapper().TC4GetFnSeqHeader(ref tmpHeader);
                if (0 == iRetVal)
                {
                    // A header of Version 3 or higher is added only when HeaderExtensionVersion is
                    // 1 or 2 and the extension read succeeds. Any other extension version skips
                    // the header silently while iRetVal stays 0, so reading goes on.
                    if (tmpHeader.Version >= 3)
                    {
                        if (tmpHeader.HeaderExtensionVersion >= 1 && tmpHeader.HeaderExtensionVersion <= 2)
                        {
                            tmpHeaderExt = new FnSeqHeaderExtension();
                            tmpTech = new SASTechnologyParamsEN50530();
                            // Fills the new extension and technology instances by ref for this
                            // extension version before the header is stored with them.
                            iRetVal = m_broker.GetFunctionWrapper().TC4GetFnSeqHeaderExtension(
                                tmpHeader.HeaderExtensionVersion,
                                ref tmpHeaderExt,
                                ref tmpTech
                                );
                            if (0 == iRetVal)
                            {
                                this.Add(new FnSeqHeaderStruct(tmpHeader, tmpHeaderExt, tmpTech));
                            }
                        }
                    }
                    else
                    {
                        this.Add(new FnSeqHeaderStruct(tmpHeader));
                    }
                }

                // Read-next is requested only when the header step succeeded; otherwise that
                // step's code ends the loop and is returned.
                if (0 == iRetVal)
                {
                    iRetVal = m_broker.GetFunctionWrapper().TC4SetFnSeqActionReadNextHeader();
                }

                if (0 == iRetVal)
                {
                    // Up to four polls, each after 100 ms, wait for the read-next action. A result
                    // of -6 marks end of list and is reset to 0 so it does not count as a failure.
                    // Any other non-zero call code or result sets iRetVal to -1 and uses up one
                    // try. The count is reset to 4 for every header.
                    uiCount = 4;
                    do
                    {
                        Thread.Sleep(100);
                        iRetVal = m_broker.GetFunctionWrapper().TC4GetFnSeqActionResult(ref res);
                        if (-6 == res)
                        {
                            bEndOfFile = true;
                            res = 0;
                        }
                        if (0 != iRetVal || 0 != res)
                        {
                            iRetVal = -1;
                            uiCount--;
                        }
                    } while (false == bEndOfFile && 0 != iRetVal && uiCount > 0);
                }

            } while (false == bEndOfFile && 0 == iRetVal && uiCount > 0);

            // uiCount reaches 0 only when all four polls for one header failed; that case is
            // reported as -200 instead of -1.
            if (0 == uiCount)
            {
                iRetVal = -200;
            }

            // Sorts through FnSeqHeaderStruct.CompareTo, so callers get headers ascending by
            // SeqNumber whatever order the device returned them in.
            this.Sort();
            aRes = iRetVal;
            return aRes;
        }
    }
}
