/*
 * Builds device commands and sends each through the shared frmMain.serialPort1 by way of
 * setCommand, which writes the command with a carriage return, reads one reply line and judges it.
 */
using System;

namespace SMS_Utility
{
    public class CLSSetting
    {
        public string strSplit = ";";
        public char chrSplit = ';';
        private string strEnd = "\r";

        public bool setDOControl(int iCh, string strONOFF, out string strReport)
        {
            // For iCh 1 and "ON" this sends "@DOCTRL1;ON" followed by the carriage return.
            return setCommand("@DOCTRL" + iCh + strSplit + strONOFF, out strReport);
        }

        public bool setClearSMSLog_GTP(out string strReport)
        {
            return setCommand("@CLRSMSLOG", out strReport);
        }

        /// <summary>
        /// Sends one command and reads one reply line; field 2 of the reply is OK on success.
        /// </summary>
        private bool setCommand(string strCmd, out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write(strCmd + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                // A reply with fewer than three fields throws here, so it counts as failure and
                // strReport carries the exception message.
                return strReport.Split(chrSplit)[2] == "OK";
            }
            catch (Exception e)
            {
                strReport = e.Message;
                return false;
            }
        }
    }
}
