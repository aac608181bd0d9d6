/*
 * Holds the port, slot and device info of one found unit and turns them into text, with a list
 * type that joins the texts of its entries.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace SelvaTro
{
    public class SelvaTroConnectInfo
    {
        public int    m_ComPort;
        public Broker.Device m_device;
        public DeviceInfo m_deviceInfo;

        public SelvaTroConnectInfo()
        {
            m_ComPort = 0;
        }

        public override string ToString()
        {
            string output;
            // Calls GetSerialNumber and CheckFirmware on every ToString, so m_deviceInfo must be
            // set first; each text ends in CR LF, which separates entries in
            // AvailableSelvaTroList.
            output = String.Format("SelvaTro SN: {0} on Com port: " + m_ComPort + "; check Firmware: {1}\r\n", 
                m_deviceInfo.GetSerialNumber(), m_deviceInfo.CheckFirmware());
            return output;
        }
    }

    [System.Reflection.DefaultMemberAttribute("Item")]
    public class AvailableSelvaTroList : List<SelvaTroConnectInfo>
    {
        public AvailableSelvaTroList()
        {

        }
        public override string ToString()
        {
            StringBuilder result = null;

            result = new StringBuilder();
            foreach (SelvaTroConnectInfo entry in this)
            {
                result.Append(entry.ToString());
            }
            string final = result.ToString();

            return final;
        }
    }

}
