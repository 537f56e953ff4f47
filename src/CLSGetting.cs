/*
 * Reads settings and status from a device over the shared serial port frmMain.serialPort1. Each
 * method writes one '@' command ended by strEnd, reads one reply line (getSMSLog_GTP reads
 * several) and splits it on ';'. When field 2 reads "OK", it parses the fields from index 3 on
 * into its out parameters. A short reply, a non-numeric field or a port timeout throws inside the
 * try, so the method returns false (-2 for getLogin) with the exception message in strReport;
 * otherwise strReport holds the raw reply line. Each method takes the next line read as the reply
 * to its own command, so calls on the port must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SMS_Utility
{
    public class CLSGetting
    {
        /// <summary>
        /// Used only when building an outgoing command with arguments (getLogin); chrSplit splits
        /// replies, so the two must name the same separator for sent and received fields to line
        /// up.
        /// </summary>
        public string strSplit = ";";
        public char chrSplit = ';';
        /// <summary>
        /// Appended to every command; the device's reply is taken with ReadLine, so this is the
        /// only framing sent.
        /// </summary>
        private string strEnd = "\r";
        
        /// <summary>
        /// Returns true for any reply line at all, because nothing is parsed. True only means the
        /// port answered before the read timed out; the content is left to the caller in strReport.
        /// </summary>
        public bool getXXX(out string strReport)
        {
            try
            {
                frmMain.serialPort1.Write("@XXX" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                return true;
            }
            catch (Exception e)
            {
                strReport = e.Message;
                return false;
            }
        }
        
        /// <summary>
        /// Field 3 is read as an integer and then turned into a bool, so "0" gives false and any
        /// other integer, e.g. "1" or "2", gives true. A non-numeric field 3 throws, so the method
        /// returns false with bFlag false.
        /// </summary>
        public bool getIsLoginFlag(out bool bFlag,out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@ISLOGIN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                strTemp = strReport.Split(chrSplit);
                // Index 2 holds the status word in every reply this class parses; a reply with
                // fewer than three fields throws IndexOutOfRangeException and ends in the catch
                // below.
                if (strTemp[2] == "OK")
                {
                    bFlag = Convert.ToBoolean(Convert.ToInt32(strTemp[3]));
                    return true;
                }
                else
                {
                    bFlag = false;
                    return false;
                }
            }
            catch (Exception e)
            {
                strReport = e.Message;
                bFlag = false;
                return false;
            }
        }
        
        public int getLogin(string strPwd, out int iPINErrorCode,out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@LOGIN" + strSplit + strPwd + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                strTemp = strReport.Split(chrSplit);
                if (strTemp[2] == "OK")
                {
                    // Both "OK" and "NO" replies carry an integer in field 3, and it is passed out
                    // unchanged in iPINErrorCode.
                    iPINErrorCode = Convert.ToInt32(strTemp[3]);
                    return 1;
                }
                else if (strTemp[2] == "NO")
                {
                    // A non-numeric field 3 here throws, so a "NO" reply can still end as -2 with
                    // iPINErrorCode 0.
                    iPINErrorCode = Convert.ToInt32(strTemp[3]);
                    return -1;
                }
                else
                {
                    iPINErrorCode = 0;
                    return -2;
                }
            }
            catch (Exception e)
            {
                iPINErrorCode = 0;
                strReport = e.Message;
                return -2;
            }
        }
        
        /// <summary>
        /// True is returned for "OK", "NO" and "ER", but mID is filled only for "OK", so callers
        /// must test mID for null even when the result is true.
        /// </summary>
        public bool getMachineID(out string mID, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@STAN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                strTemp = strReport.Split(chrSplit);
                if (strTemp[2] == "OK")
                {
                    mID = strTemp[3];
                    return true;
                }
                else if (strTemp[2] == "NO" || strTemp[2] == "ER") //没有SIM卡也可以取机号
                {
                    mID = null;
                    return true;
                }
                else
                {
                    mID = null;
                    return false;
                }
                
            }
            catch (Exception e)
            {
                mID = null;
                strReport = e.Message;
                return false;
            }
        }
        
        /// <summary>
        /// The reply is split on ':' instead of ';', and the text between the first and second
        /// colon, trailing period included, must exactly match one of two module strings to map to
        /// a model label. A reply with no colon throws on index 1 and returns false with DevType
        /// null.
        /// </summary>
        public bool getDeviceType(out string DevType,out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@MODVER" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                // Only strTemp[1] is compared, so any further colon-separated text in the reply is
                // ignored.
                strTemp = strReport.Split(':');
                
                if (strTemp[1] == "SIM900.")
                {
                    DevType = "GT-534";
                    return true;
                }
                else if (strTemp[1] == "LISA-U200.")
                {
                    DevType = "SMS-534";
                    return true;
                }
                else
                {
                    DevType = null;
                    return false;
                }

            }
            catch (Exception e)
            {
                DevType = null;
                strReport = e.Message;
                return false;
            }
        }
        
        /// <summary>
        /// Fields 3 and 5 are parsed as unsigned integers and field 4 is kept as text. A negative
        /// or non-numeric number throws from ToUInt32, so the method returns false with zero and
        /// null outputs.
        /// </summary>
        public bool getAutoReportDay(out uint iDay, out string strHMD, out uint iEnb, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@ADAY" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                strTemp = strReport.Split(chrSplit);

                if (strTemp[2] == "OK")
                {
                    iDay = Convert.ToUInt32(strTemp[3]);
                    strHMD = strTemp[4];
                    iEnb = Convert.ToUInt32(strTemp[5]);
                    return true;
                }
                else
                {
                    iDay = 0;
                    strHMD = null;
                    iEnb = 0;
                    return false;
                }
            }
            catch (Exception e)
            {
                iDay = 0;
                strHMD = null;
                iEnb = 0;
                strReport = e.Message;
                return false;
            }
        }
        
        /// <summary>
        /// Field 3 is passed out as the date text and field 4 as the time text, without any format
        /// check; the raw reply is also echoed to the console.
        /// </summary>
        public bool getSMSTime(out string strYMD, out string strHMS, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@TIME" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                Console.WriteLine(strReport);

                strTemp = strReport.Split(chrSplit);

                if (strTemp[2] == "OK")
                {
                    strYMD = strTemp[3];
                    strHMS = strTemp[4];
                    return true;
                }
                else
                {
                    strYMD = null;
                    strHMS = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strYMD = null;
                strHMS = null;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads three date/time pairs from fields 3 to 8 in order, pair 1 from 3 and 4, pair 2
        /// from 5 and 6, pair 3 from 7 and 8. A reply with fewer than nine fields throws, and all
        /// six outputs become null.
        /// </summary>
        public bool getSMSNextRptTime(out string strYMD1, out string strHMS1, out string strYMD2, out string strHMS2, out string strYMD3, out string strHMS3, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@NPTTM" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strTemp = strReport.Split(chrSplit);

                if (strTemp[2] == "OK")
                {
                    strYMD1 = strTemp[3];
                    strHMS1 = strTemp[4];
                    strYMD2 = strTemp[5];
                    strHMS2 = strTemp[6];
                    strYMD3 = strTemp[7];
                    strHMS3 = strTemp[8];
                    return true;
                }
                else
                {
                    strYMD1 = null;
                    strHMS1 = null;
                    strYMD2 = null;
                    strHMS2 = null;
                    strYMD3 = null;
                    strHMS3 = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strYMD1 = null;
                strHMS1 = null;
                strYMD2 = null;
                strHMS2 = null;
                strYMD3 = null;
                strHMS3 = null;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Uses the same six-field layout as getSMSNextRptTime and differs only in the command
        /// sent.
        /// </summary>
        public bool getLOpenTime(out string strYMD1, out string strHMS1, out string strYMD2, out string strHMS2, out string strYMD3, out string strHMS3, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@LSTRTM" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();

                strTemp = strReport.Split(chrSplit);

                if (strTemp[2] == "OK")
                {
                    strYMD1 = strTemp[3];
                    strHMS1 = strTemp[4];
                    strYMD2 = strTemp[5];
                    strHMS2 = strTemp[6];
                    strYMD3 = strTemp[7];
                    strHMS3 = strTemp[8];
                    return true;
                }
                else
                {
                    strYMD1 = null;
                    strHMS1 = null;
                    strYMD2 = null;
                    strHMS2 = null;
                    strYMD3 = null;
                    strHMS3 = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strYMD1 = null;
                strHMS1 = null;
                strYMD2 = null;
                strHMS2 = null;
                strYMD3 = null;
                strHMS3 = null;
                strReport = e.Message;
                return false;
            }

            
        }
        
        /// <summary>
        /// Field 3 is converted with no range check, so any integer the device sends, negative
        /// included, is passed out as iStrength.
        /// </summary>
        public bool getCSQ(out int iStrength, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@SIG" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                strTemp = strReport.Split(chrSplit);

                if (strTemp[2] == "OK")
                {
                    iStrength = Convert.ToInt32(strTemp[3]);
                    return true;
                }
                else
                {
                    iStrength = 0;
                    return false;
                }
            }
            catch (Exception e)
            {
                iStrength = 0;
                strReport = e.Message;
                return false;
            }
        }
        
        /// <summary>
        /// Both counters come from fields 3 and 4. On failure both are set to -1, so only the
        /// return value tells a real -1 from a failed read.
        /// </summary>
        public bool getSPIC(out int iPIN1, out int iPUK1, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@SPIC" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                strTemp = strReport.Split(chrSplit);

                if (strTemp[2] == "OK")
                {
                    iPIN1 = Convert.ToInt32(strTemp[3]);
                    iPUK1 = Convert.ToInt32(strTemp[4]);
                    return true;
                }
                else
                {
                    iPIN1 = -1;
                    iPUK1 = -1;
                    return false;
                }
            }
            catch (Exception e)
            {
                iPIN1 = -1;
                iPUK1 = -1;
                strReport = e.Message;
                return false;
            }
        }
        
        /// <summary>
        /// On failure iPINState is -2; a successful read passes field 3 through unchanged.
        /// </summary>
        public bool getPINState(out int iPINState,out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@ISCPIN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                strTemp = strReport.Split(chrSplit);

                if (strTemp[2] == "OK")
                {
                    iPINState = Convert.ToInt32(strTemp[3]);
                    return true;
                }
                else
                {
                    iPINState = -2;
                    return false;
                }
            }
            catch (Exception e)
            {
                iPINState = -2;
                strReport = e.Message;
                return false;
            }
        }
        
        /// <summary>
        /// Both values are parsed as unsigned integers from fields 3 and 4. Any failure, including
        /// a reply of the wrong length, gives the fallback values 0 and 300.
        /// </summary>
        public bool getDatalog(out uint Datalogflag, out uint Dataloginterval, out string strReport)
        {

            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@DATALOG" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                strTemp = strReport.Split(chrSplit);

                // The reply must split into exactly five fields. An extra field, including the
                // empty one produced by a trailing ';', makes the method return false even when
                // the status is "OK".
                if (strTemp[2] == "OK" && strTemp.Length == 5)
                {
                    Datalogflag = Convert.ToUInt32(strTemp[3]);
                    Dataloginterval = Convert.ToUInt32(strTemp[4]);
                    return true;
                }
                else
                {
                    Datalogflag = 0;
                    Dataloginterval = 300;
                    return false;
                }
            }
            catch (Exception e)
            {
                Datalogflag = 0;
                Dataloginterval = 300;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Four unsigned values come from fields 3 to 6 in order. All four fall back to 0 on any
        /// failure, so 0 cannot be told from a failed read without the return value.
        /// </summary>
        public bool getSerialSMS(out uint Serial_SMS_Mode, out uint Snet_End_Char,out uint Snet_Max_Len,out uint Snet_Timeout ,out string strReport)
        {
            string[] strTemp;

            try
            {
                frmMain.serialPort1.Write("@NETSET" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                strTemp = strReport.Split(chrSplit);

                if (strTemp[2] == "OK")
                {
                    Serial_SMS_Mode = Convert.ToUInt32(strTemp[3]);
                    Snet_End_Char = Convert.ToUInt32(strTemp[4]);
                    Snet_Max_Len = Convert.ToUInt32(strTemp[5]);
                    Snet_Timeout = Convert.ToUInt32(strTemp[6]);
                    return true;
                }
                else
                {
                    Serial_SMS_Mode = 0;
                    Snet_End_Char = 0;
                    Snet_Max_Len = 0;
                    Snet_Timeout = 0;
                    return false;
                }
            }
            catch (Exception e)
            {
                Serial_SMS_Mode = 0;
                Snet_End_Char = 0;
                Snet_Max_Len = 0;
                Snet_Timeout = 0;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// The 100 ms pause sits between the write and the read. No field past the status is read:
        /// an "OK" reply yields the text "ON", and every failure yields the text "0".
        /// </summary>
        public bool getLogEnableStatus(out string status, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@LOGST" + strEnd);
                System.Threading.Thread.Sleep(100);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                strTemp = strReport.Split(chrSplit);
                if (strTemp[2] == "OK")
                {
                    status = "ON";
                    return true;
                }
                else
                {
                    status = "0";
                    return false;
                }
            }
            catch (Exception e)
            {
                status = "0";
                strReport = e.Message;
                return false;
            }
        }

        public bool getLogEnable(string enable, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@LOGEN" + enable + strEnd);
                System.Threading.Thread.Sleep(100);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                strTemp = strReport.Split(chrSplit);
                if (strTemp[2] == "OK")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                strReport = e.Message;
                return false;
            }
        }


        /// <summary>
        /// Fields 3, 4 and 5 are passed out as text without parsing, so their units and format are
        /// whatever the device sends.
        /// </summary>
        public bool getLogSdUse(out string size,out string used, out string persent, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@LOGSD" + strEnd);
                System.Threading.Thread.Sleep(100);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                strTemp = strReport.Split(chrSplit);
                if (strTemp[2] == "OK")
                {

                    size = strTemp[3];
                    used = strTemp[4];
                    persent = strTemp[5];
                    return true;
                }
                else
                {
                    size = null;
                    used = null;
                    persent = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                size = null;
                used = null;
                persent = null;
                strReport = e.Message;
                return false;
            }
        }



        public bool getLogIn(out string strDevName, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@LOGIN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                strTemp = strReport.Split(chrSplit);

                if (strTemp[2] == "OK")
                {
                    strDevName = strTemp[3];
                    return true;
                }
                else
                {
                    strDevName = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strDevName = null;
                strReport = e.Message;
                return false;
            }
        }
        
        public bool getLogOut(out string strDevName, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@LOGOUT" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                strTemp = strReport.Split(chrSplit);

                if (strTemp[2] == "OK")
                {
                    strDevName = strTemp[3];
                    return true;
                }
                else
                {
                    strDevName = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strDevName = null;
                strReport = e.Message;
                return false;
            }
        }

        
        #region ARM

        /// <summary>
        /// Field 3 of an "OK" reply is passed out unchanged; any other status gives null and false.
        /// </summary>
        public bool getDeviceName_GTP(out string strDevName, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@DEVNAME" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                strTemp = strReport.Split(chrSplit);

                if (strTemp[2] == "OK")
                {
                    strDevName = strTemp[3];
                    return true;
                }
                else
                {
                    strDevName = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                strDevName = null;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends the same command as getMachineID, but only an "OK" status counts as success here;
        /// "NO" and "ER" return false.
        /// </summary>
        public bool getMachineID_GTP(out string mID, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@STAN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                strTemp = strReport.Split(chrSplit);

                if (strTemp[2] == "OK")
                {
                    mID = strTemp[3];
                    return true;
                }
                else
                {
                    mID = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                mID = null;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads the settings of event slot iNo from one reply. Field 3 names the event type with a
        /// one-digit channel at its end, and the positions of the later fields depend on that type
        /// and, for AI, on the subtype. Every exit sets the same defaults for fields a type does
        /// not use: thresholds 10 and -10, report days 1, time "000000", output state "DO_ALL_OFF".
        /// A recognised type returns true. An unknown type or AI subtype, a non-OK status or an
        /// exception returns false with the "NO USE" defaults.
        /// </summary>
        public bool getEvntInfo_GTP(uint iNo, out uint iIsEnable, out string strType,out string strSubType,out uint uiCh, out uint iHoldTime,out uint iResetTime, out uint iIsCounter, out double fAi_high,out double fAi_low, out uint iIsRPEnable,out uint iRP_Days,out string strRP_HMS,out string strIsDOON,out uint iDO_HoldTime,out uint iIsVoice,out uint iIsSMSDBS, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@EVNT" + iNo + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);

                string strType2 = "";
                uint uiCh_t = 99;
                
                strTemp = strReport.Split(chrSplit);
                if (strTemp[2] == "OK")
                {
                    // These two type names carry no channel digit, so they skip the digit split
                    // and report channel 99.
                    if ((strTemp[3] != "DAI_NO_USE") && (strTemp[3] != "REPORT"))
                    {

                        // Only the last character of field 3 becomes the channel. "DI2" is padded
                        // to fifteen characters with '!', the first fourteen are removed, and "2"
                        // remains. A non-digit last character throws into the catch.
                        uiCh_t = Convert.ToUInt32((strTemp[3].PadLeft(15, '!')).Remove(0, 14));
                        uiCh = uiCh_t;
                        // Trim removes that digit from both ends, so "DI2" becomes "DI". Every
                        // copy of the digit at either end is removed, not just the last one.
                        strType2 = strTemp[3].Trim(uiCh_t.ToString().ToCharArray());
                    }
                    else
                    {
                        uiCh = 99;
                        strType2 = strTemp[3];
                    }

                    // The type name decides the layout of the remaining fields; any name not
                    // listed falls to default, which returns false but keeps the channel parsed
                    // above.
                    switch (strType2)
                    {
                        // An unused slot counts as a successful read and returns true with every
                        // setting at its default.
                        case "DAI_NO_USE":
                            {
                                iIsEnable = 0;
                                strType = "NO USE";
                                strSubType = "";
                                iHoldTime = 0;
                                iResetTime = 0;
                                iIsCounter = 0;
                                fAi_high = 10;
                                fAi_low = -10;
                                iIsRPEnable = 0;
                                iRP_Days = 1;
                                strRP_HMS = "000000";
                                strIsDOON = "DO_ALL_OFF";
                                iDO_HoldTime = 0;
                                iIsVoice = 0;
                                iIsSMSDBS = 0;

                                return true;
                            }
                        // Layout: 4 subtype, 5 hold time, 6 reset time, 7 output state, 8 output
                        // hold time, 9 voice flag, 10 SMSDBS flag. It differs from DI only in
                        // setting iIsCounter to 1.
                        case "COUNTER":
                            {
                                iIsEnable = 1;
                                strType = strType2;
                                strSubType = strTemp[4];
                                iHoldTime = Convert.ToUInt32(strTemp[5]);
                                iResetTime = Convert.ToUInt32(strTemp[6]);
                                iIsCounter = 1;
                                fAi_high = 10;
                                fAi_low = -10;
                                iIsRPEnable = 0;
                                iRP_Days = 1;
                                strRP_HMS = "000000";
                                strIsDOON = strTemp[7];
                                iDO_HoldTime = Convert.ToUInt32(strTemp[8]);
                                // Only the exact text "VOICE_ON" sets the flag; any other text,
                                // including a different case, gives 0. The SMSDBS check below
                                // works the same way.
                                if (strTemp[9] == "VOICE_ON")
                                {
                                    iIsVoice = 1;
                                }
                                else
                                {
                                    iIsVoice = 0;

                                }
                                if (strTemp[10] == "SMSDBS_ON")
                                {
                                    iIsSMSDBS = 1;
                                }
                                else
                                {
                                    iIsSMSDBS = 0;
                                }
                                return true;
                            }
                        // Same field layout as COUNTER, fields 4 to 10, with iIsCounter 0.
                        case "DI":
                            {
                                iIsEnable = 1;
                                strType = strType2;
                                strSubType = strTemp[4];
                                iHoldTime = Convert.ToUInt32(strTemp[5]);
                                iResetTime = Convert.ToUInt32(strTemp[6]);
                                iIsCounter = 0;
                                fAi_high = 10;
                                fAi_low = -10;
                                iIsRPEnable = 0;
                                iRP_Days = 1;
                                strRP_HMS = "000000";
                                strIsDOON = strTemp[7];
                                iDO_HoldTime = Convert.ToUInt32(strTemp[8]);
                                if (strTemp[9] == "VOICE_ON")
                                {
                                    iIsVoice = 1;
                                }
                                else
                                {
                                    iIsVoice = 0;
                                }
                                if (strTemp[10] == "SMSDBS_ON")
                                {
                                    iIsSMSDBS = 1;
                                }
                                else
                                {
                                    iIsSMSDBS = 0;
                                }
                                return true;
                            }
                        // Fields 4 to 6 match DI, but the number of threshold fields from 7 on
                        // depends on the subtype, which shifts where the output and flag fields
                        // sit.
                        case "AI":
                            {
                                iIsEnable = 1;
                                strType = strType2;
                                strSubType = strTemp[4];
                                iHoldTime = Convert.ToUInt32(strTemp[5]);
                                iResetTime = Convert.ToUInt32(strTemp[6]);
                                iIsCounter = 0;

                                // One high threshold sits in field 7, so the output state is in
                                // field 8 and the flags are in fields 10 and 11; the low threshold
                                // keeps its default -10.
                                if (strSubType == "HIGH")
                                {
                                    fAi_high = Convert.ToDouble(strTemp[7]);
                                    fAi_low = -10;
                                    iIsRPEnable = 0;
                                    iRP_Days = 1;
                                    strRP_HMS = "000000";
                                    strIsDOON = strTemp[8];
                                    iDO_HoldTime = Convert.ToUInt32(strTemp[9]);
                                    if (strTemp[10] == "VOICE_ON")
                                    {
                                        iIsVoice = 1;
                                    }
                                    else
                                    {
                                        iIsVoice = 0;
                                    }
                                    if (strTemp[11] == "SMSDBS_ON")
                                    {
                                        iIsSMSDBS = 1;
                                    }
                                    else
                                    {
                                        iIsSMSDBS = 0;
                                    }
                                    return true;

                                }
                                else if (strSubType == "LOW")
                                {
                                    // One low threshold sits in field 7, with the same shifted
                                    // layout as HIGH; the high threshold keeps its default 10.
                                    fAi_high = 10;
                                    fAi_low = Convert.ToDouble(strTemp[7]);
                                    iIsRPEnable = 0;
                                    iRP_Days = 1;
                                    strRP_HMS = "000000";
                                    strIsDOON = strTemp[8];
                                    iDO_HoldTime = Convert.ToUInt32(strTemp[9]);
                                    if (strTemp[10] == "VOICE_ON")
                                    {
                                        iIsVoice = 1;
                                    }
                                    else
                                    {
                                        iIsVoice = 0;
                                    }
                                    if (strTemp[11] == "SMSDBS_ON")
                                    {
                                        iIsSMSDBS = 1;
                                    }
                                    else
                                    {
                                        iIsSMSDBS = 0;
                                    }
                                    return true;
                                }
                                else if (strSubType == "HL")
                                {
                                    // Both thresholds are present, high in field 7 and low in
                                    // field 8, which pushes the output state to field 9 and the
                                    // flags to fields 11 and 12.
                                    fAi_high = Convert.ToDouble(strTemp[7]);
                                    fAi_low = Convert.ToDouble(strTemp[8]);
                                    iIsRPEnable = 0;
                                    iRP_Days = 1;
                                    strRP_HMS = "000000";
                                    strIsDOON = strTemp[9];
                                    iDO_HoldTime = Convert.ToUInt32(strTemp[10]);
                                    if (strTemp[11] == "VOICE_ON")
                                    {
                                        iIsVoice = 1;
                                    }
                                    else
                                    {
                                        iIsVoice = 0;
                                    }
                                    if (strTemp[12] == "SMSDBS_ON")
                                    {
                                        iIsSMSDBS = 1;
                                    }
                                    else
                                    {
                                        iIsSMSDBS = 0;
                                    }
                                    return true;
                                }
                                else
                                {
                                    // An unknown AI subtype overwrites the enable flag set above
                                    // and every other output with the "NO USE" defaults and
                                    // returns false.
                                    iIsEnable = 0;
                                    strType = "NO USE";
                                    strSubType = "";
                                    iHoldTime = 0;
                                    iResetTime = 0;
                                    iIsCounter = 0;
                                    fAi_high = 10;
                                    fAi_low = -10;
                                    iIsRPEnable = 0;
                                    iRP_Days = 1;
                                    strRP_HMS = "000000";
                                    strIsDOON = "DO_ALL_OFF";
                                    iDO_HoldTime = 0;
                                    iIsVoice = 0;
                                    iIsSMSDBS = 0;
                                    return false;
                                }
                            }
                        // Field 4 holds the day count and field 5 the time text; the SMSDBS flag
                        // is read from field 9, so fields 6 to 8 are not read. Voice is always 0
                        // for reports.
                        case "REPORT":
                            {
                                iIsEnable = 1;
                                strType = "REPORT";
                                strSubType = "";
                                iHoldTime = 0;
                                iResetTime = 0;
                                iIsCounter = 0;
                                fAi_high = 10;
                                fAi_low = -10;
                                iIsRPEnable = 1;
                                iRP_Days = Convert.ToUInt32(strTemp[4]);
                                strRP_HMS = strTemp[5];
                                strIsDOON = "DO_ALL_OFF";
                                iDO_HoldTime = 0;
                                iIsVoice = 0;
                                if (strTemp[9] == "SMSDBS_ON")
                                {
                                    iIsSMSDBS = 1;
                                }
                                else
                                {
                                    iIsSMSDBS = 0;
                                }
                                return true;
                            }

                        // Any type name other than the five above is treated as unused but
                        // reported as a failed read.
                        default:
                            {
                                iIsEnable = 0;
                                strType = "NO USE";
                                strSubType = "";
                                iHoldTime = 0;
                                iResetTime = 0;
                                iIsCounter = 0;
                                fAi_high = 10;
                                fAi_low = -10;
                                iIsRPEnable = 0;
                                iRP_Days = 1;
                                strRP_HMS = "000000";
                                strIsDOON = "DO_ALL_OFF";
                                iDO_HoldTime = 0;
                                iIsVoice = 0;
                                iIsSMSDBS = 0;
                                return false;
                            }
                    }
                }
                else
                {
                    // The channel is set here because this path skips the digit split above.
                    iIsEnable = 0;
                    strType = "NO USE";
                    strSubType = "";
                    uiCh = 99;
                    iHoldTime = 0;
                    iResetTime = 0;
                    iIsCounter = 0;
                    fAi_high = 10;
                    fAi_low = -10;
                    iIsRPEnable = 0;
                    iRP_Days = 1;
                    strRP_HMS = "000000";
                    strIsDOON = "DO_ALL_OFF";
                    iDO_HoldTime = 0;
                    iIsVoice = 0;
                    iIsSMSDBS = 0;
                    return false;
                }

            }
            catch (Exception e)
            {
                // Any exception, including a short reply, a bad channel digit or a non-numeric
                // number, resets every output, channel included, to the same defaults.
                iIsEnable = 0;
                strType = "NO USE";
                strSubType = "";
                uiCh = 99;
                iHoldTime = 0;
                iResetTime = 0;
                iIsCounter = 0;
                fAi_high = 10;
                fAi_low = -10;
                iIsRPEnable = 0;
                iRP_Days = 1;
                strRP_HMS = "000000";
                strIsDOON = "DO_ALL_OFF";
                iDO_HoldTime = 0;
                strReport = e.Message;
                iIsVoice = 0;
                iIsSMSDBS = 0;
                return false;
            }
        }

        /// <summary>
        /// Reads the phone list of event slot iNo: field 3 is the count and the numbers follow from
        /// field 4. The numbers are written into frmMain.M_SysInfo.EvntInfo[iNo].Phone, not
        /// returned, so that array must exist and hold at least count entries. For example,
        /// "...;OK;2;123456;1234567" copies two entries and sets uiPhoneNo to 2.
        /// </summary>
        public bool getEvntPhone_GTP(uint iNo, out uint uiPhoneNo, out string strReport)
        {
            try
            {

                uint iLen = 0;
                uint i;
                string[] strPhone;
                frmMain.serialPort1.Write("@PHONE" + iNo + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);


                strPhone = strReport.Split(chrSplit);
                if (strPhone[2] == "OK")
                {

                    if (strPhone[3] == null)
                    {
                        uiPhoneNo = 0;
                        return true;
                    }

                    iLen = Convert.ToUInt32(strPhone[3]);
                    string[] strNum = new string[iLen];
                    // At most 10 numbers are accepted; a larger count returns false before any
                    // number field is read.
                    if ((iLen > 10) || (iLen < 0))
                    {
                        uiPhoneNo = 0;
                        return false;
                    }
                    i = 0;
                    for (i = 0; i < iLen; i++)
                    {
                        // Every number must be 6 to 19 characters long. The first one outside that
                        // range returns false before the copy below, so the shared Phone array is
                        // left untouched.
                        if ((strPhone[i + 4].Length >= 20) || (strPhone[i + 4].Length < 6))
                        {
                            uiPhoneNo = 0;
                            return false;
                        }
                        strNum[i] = strPhone[i + 4];
                    }
                    // Only the first i entries are overwritten; entries beyond them keep whatever
                    // the Phone array held before.
                    Array.Copy(strNum, 0, frmMain.M_SysInfo.EvntInfo[iNo].Phone, 0, i);
                    // The loop ends normally only when i reaches iLen, so uiPhoneNo ends up equal
                    // to the count from the reply.
                    if (i != iLen)
                    {
                        uiPhoneNo = i;
                    }
                    else
                    {
                        uiPhoneNo = iLen;
                    }
                    return true;
                }

                else
                {
                    uiPhoneNo = 0;
                    return false;
                }
            }
            catch (Exception e)
            {
                uiPhoneNo = 0;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads the message of slot iNo: field 3 is the encoding mode, field 4 the length and
        /// field 5 the text. UCS2 accepts lengths 1 to 70 with text of at most 280 characters, and
        /// 7BIT accepts lengths 1 to 160 with text of at most 160 characters. A length of 0 returns
        /// an empty message. Any other mode returns true with every output left null or 0.
        /// </summary>
        public bool getMsgContent_GTP(uint iNo, out string strSMSMode, out uint uiMsgLen, out string strMsg, out string strReport)
        {
            string[] strTemp;
            try
            {
                // Clears both buffers so bytes left over from an earlier exchange are not read as
                // the reply to this command.
                frmMain.serialPort1.DiscardInBuffer();
                frmMain.serialPort1.DiscardOutBuffer();
                frmMain.serialPort1.Write("@MSG" + iNo + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                
                // Set before parsing so that the early returns in the branches below leave defined
                // values; a rejected length returns false with these.
                strSMSMode = null;
                uiMsgLen = 0;
                strMsg = null;

                strTemp = strReport.Split(chrSplit);
                if (strTemp[2] == "OK")
                {
                    if (strTemp[3] == "UCS2")
                    {
                        // Example: UCS2 with length 75 fails the first test and is not 0, so the
                        // method returns false. A non-numeric length throws and ends in the catch.
                        if ((Convert.ToUInt32(strTemp[4]) > 0) && (Convert.ToUInt32(strTemp[4]) <= 70) && strTemp[5].Length <= 280)
                        {
                            strSMSMode = strTemp[3];
                            uiMsgLen = Convert.ToUInt32(strTemp[4]);
                            strMsg = strTemp[5];
                            return true;
                        }
                        else if (Convert.ToUInt32(strTemp[4]) == 0)
                        {
                            strSMSMode = strTemp[3];
                            uiMsgLen = 0;
                            strMsg = "";
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if (strTemp[3] == "7BIT")
                    {
                        // The same pattern as UCS2 with the bound 160 for both the length and the
                        // text. Field 5 is read only when the length is in range, so a zero-length
                        // reply may omit it.
                        if ((Convert.ToUInt32(strTemp[4]) > 0) && (Convert.ToUInt32(strTemp[4]) <= 160) && strTemp[5].Length <= 160)
                        {
                            strSMSMode = strTemp[3];
                            uiMsgLen = Convert.ToUInt32(strTemp[4]);
                            strMsg = strTemp[5];
                            return true;
                        }
                        else if (Convert.ToUInt32(strTemp[4]) == 0)
                        {
                            strSMSMode = strTemp[3];
                            uiMsgLen = 0;
                            strMsg = "";
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                strSMSMode = null;
                uiMsgLen = 0;
                strMsg = null;
                strReport = e.Message;
                return false;
            }

        }
               
        /// <summary>
        /// Field 3 must be at most 999999999 and field 4 between 10 and 999999999. For example,
        /// "...;OK;5;9" fails because 9 is below 10, returning false with the defaults 0 and 10.
        /// </summary>
        public bool getCounterStatus_GTP(uint iNo, out uint CTSt, out uint CTAlarm, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@ACTV" + iNo + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                
                // These defaults stay in place for every false return except the catch, which sets
                // the same values itself.
                CTSt = 0;
                CTAlarm = 10;

                strTemp = strReport.Split(chrSplit);
                if (strTemp[2] == "OK")
                {
                    uint CTSt_t = Convert.ToUInt32(strTemp[3]);
                    uint CTAlarm_t = Convert.ToUInt32(strTemp[4]);
                    if (((CTSt_t >= 0) && (CTSt_t <= 999999999)) && ((CTAlarm_t >= 10) && (CTAlarm_t <= 999999999)))
                    {
                        CTSt = Convert.ToUInt32(strTemp[3]);
                        CTAlarm = Convert.ToUInt32(strTemp[4]);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                CTSt = 0;
                CTAlarm = 10;
                strReport = e.Message;
                return false;
            }

        }

        /// <summary>
        /// Reads all inputs and outputs in one reply: fields 3 to 5 are three digital inputs, 6 to
        /// 13 eight analog values, 14 to 16 three outputs, 17 to 19 three counters. All seventeen
        /// fields are checked before any is copied, so a rejected reply gives zeroed arrays, "0"
        /// strings and zero counters.
        /// </summary>
        public bool getIOStatus_GTP(out uint[] di_s, out string[] ai_s, out uint[] do_s, out uint ct0, out uint ct1, out uint ct2, out string strReport)
        {
            // The caller's timeout is saved before the try so the catch can restore it after any
            // failure.
            int iTimeout = frmMain.serialPort1.ReadTimeout;
            string[] strTemp;
            uint i, j;
            try
            {
                // This reply gets a 3000 ms read timeout in place of the caller's setting.
                frmMain.serialPort1.ReadTimeout = 3000;
                frmMain.serialPort1.Write("@IOSTA" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                
                Console.WriteLine(strReport);
                
                strTemp = strReport.Split(chrSplit);
                di_s = new uint[3];
                do_s = new uint[3];
                ai_s = new string[8] { "0", "0", "0", "0", "0","0", "0", "0" };
                ct0 = 0;
                ct1 = 0;
                ct2 = 0;
                // The saved timeout is restored right after the read, before parsing, so a later
                // parse error cannot leave the longer timeout in place.
                frmMain.serialPort1.ReadTimeout = iTimeout;
                if (strTemp[2] == "OK")
                {
                    // Digital fields must be "0" or "1", analog values between -10 and 20, and
                    // counters at most 999999999. A non-numeric analog value or counter throws
                    // from Convert and goes to the catch instead of the else.
                    if ((strTemp[3] == "0" || strTemp[3] == "1") &&
                        (strTemp[4] == "0" || strTemp[4] == "1") &&
                        (strTemp[5] == "0" || strTemp[5] == "1") &&
                        ((Convert.ToDouble(strTemp[6]) >= -10) && (Convert.ToDouble(strTemp[6]) <= 20)) &&
                        ((Convert.ToDouble(strTemp[7]) >= -10) && (Convert.ToDouble(strTemp[7]) <= 20)) &&
                        ((Convert.ToDouble(strTemp[8]) >= -10) && (Convert.ToDouble(strTemp[8]) <= 20)) &&
                        ((Convert.ToDouble(strTemp[9]) >= -10) && (Convert.ToDouble(strTemp[9]) <= 20)) &&
                        ((Convert.ToDouble(strTemp[10]) >= -10) && (Convert.ToDouble(strTemp[10]) <= 20)) &&
                        ((Convert.ToDouble(strTemp[11]) >= -10) && (Convert.ToDouble(strTemp[11]) <= 20)) &&
                        ((Convert.ToDouble(strTemp[12]) >= -10) && (Convert.ToDouble(strTemp[12]) <= 20)) &&
                        ((Convert.ToDouble(strTemp[13]) >= -10) && (Convert.ToDouble(strTemp[13]) <= 20)) &&
                        (strTemp[14] == "0" || strTemp[14] == "1") &&
                        (strTemp[15] == "0" || strTemp[15] == "1") &&
                        (strTemp[16] == "0" || strTemp[16] == "1") &&
                        (Convert.ToUInt32(strTemp[17]) >= 0) && (Convert.ToUInt32(strTemp[17]) <= 999999999) &&
                        (Convert.ToUInt32(strTemp[18]) >= 0) && (Convert.ToUInt32(strTemp[18]) <= 999999999) &&
                        (Convert.ToUInt32(strTemp[19]) >= 0) && (Convert.ToUInt32(strTemp[19]) <= 999999999))
                    {
                        for (i = 0; i < 3; i++)
                        {
                            // The fields are already known to be "0" or "1", so the 16-bit
                            // conversion is widened to uint without loss.
                            di_s[i] = Convert.ToUInt16(strTemp[i + 3]);
                        }
                        for (j = 0; j < 8; j++)
                        {
                            // The analog values are copied as the original text, e.g. "3.25" stays
                            // "3.25"; the conversions above only validate the range.
                            ai_s[j] = strTemp[j + 6];
                        }
                        
                        do_s[0] = Convert.ToUInt16(strTemp[14]);
                        do_s[1] = Convert.ToUInt16(strTemp[15]);
                        do_s[2] = Convert.ToUInt16(strTemp[16]);
                        ct0 = Convert.ToUInt32(strTemp[17]);
                        ct1 = Convert.ToUInt32(strTemp[18]);
                        ct2 = Convert.ToUInt32(strTemp[19]);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                di_s = new uint[3];
                do_s = new uint[3];
                ai_s = new string[8] { "0", "0", "0", "0", "0","0", "0", "0" };
                ct0 = 0;
                ct1 = 0;
                ct2 = 0;
                frmMain.serialPort1.ReadTimeout = iTimeout;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Field 3 must be above 0 and at most 5, and field 4 between -5 and 5. Both are then
        /// returned as the original text.
        /// </summary>
        public bool getGainOffset_GTP(out string gain1, out string offset1, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@GAIN" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                // A non-OK status or an out-of-range value leaves these "0" values; the exception
                // path sets "0.00000" instead.
                gain1 = "0";
                offset1 = "0";
                
                strTemp = strReport.Split(chrSplit);
                if (strTemp[2] == "OK")
                {
                    if ((Convert.ToDouble(strTemp[3]) > 0) && (Convert.ToDouble(strTemp[3]) <= 5) && (Convert.ToDouble(strTemp[4]) <= 5) && (Convert.ToDouble(strTemp[4]) >= -5))
                    {
                        gain1 = strTemp[3];
                        offset1 = strTemp[4];
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                gain1 = "0.00000";
                offset1 = "0.00000";
                strReport = e.Message;
                return false;
            }

        }

        /// <summary>
        /// Reads a log sent as several lines. The first line's field 3 is "(-Non)" for an empty log
        /// or "START" when entries follow. Entry lines are read until one contains
        /// ";SMSLOG;OK;END". Lines whose first field begins with "CRPT" go to crptlog, all others
        /// to smslog, and each list keeps at most 500 lines.
        /// </summary>
        public bool getSMSLog_GTP(out string[] crptlog, out uint crpt_num, out string[] smslog, out uint smslog_num, out string strReport)
        {
            string[] strTemp;
            string strTemp1;
            int Timeout = frmMain.serialPort1.ReadTimeout;
            try
            {
                // The 5000 ms timeout covers only the first reply line; it is reset below before
                // any entry line is read.
                frmMain.serialPort1.ReadTimeout = 5000;
                crptlog = new string[500];
                smslog = new string[500];
                crpt_num = 0;
                smslog_num = 0;
                frmMain.serialPort1.Write("@SMSLOG" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                
                strTemp = strReport.Split(chrSplit);
                // After this point entry lines use the caller's timeout. A timeout partway through
                // the list ends in the catch, which returns fresh empty arrays and drops the lines
                // already collected.
                frmMain.serialPort1.ReadTimeout = Timeout;
                if ((strTemp[2] == "OK") && (strTemp[3] == "(-Non)"))
                {

                    return true;
                }
                if ((strTemp[2] == "OK") && (strTemp[3] == "START"))
                {
                    strTemp1 = frmMain.serialPort1.ReadLine();
                    Console.WriteLine(strTemp1);
                    
                    // The loop ends only at the END marker line or on an exception from ReadLine.
                    while (strTemp1 != null)
                    {
                        if (strTemp1.IndexOf(";SMSLOG;OK;END") != -1)
                        {
                            break;
                        }
                        else
                        {
                            string[] strStr = strTemp1.Split(chrSplit);
                            if (strStr[0].IndexOf("CRPT") == 0)
                            {
                                // Once a list holds 500 lines, further lines of that kind are
                                // still read from the port but are dropped, so the reading stays
                                // in step with the device.
                                if (crpt_num < crptlog.Length)
                                {
                                    crptlog[crpt_num++] = strTemp1;
                                }
                            }
                            else
                            {
                                if (smslog_num < smslog.Length)
                                {
                                    smslog[smslog_num++] = strTemp1;
                                }
                            }
                            strTemp1 = frmMain.serialPort1.ReadLine();
                        }
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                crptlog = new string[500];
                smslog = new string[500];
                crpt_num = 0;
                smslog_num = 0;
                frmMain.serialPort1.ReadTimeout = Timeout;
                strReport = e.Message;
                return false;
            }

        }
        /// <summary>
        /// Every field of an "OK" reply must be in a fixed set: field 3 one of nine baud rates,
        /// field 4 "O", "E" or "N", field 5 "7" or "8", field 6 "1" or "2", field 7 "ON" or "OFF".
        /// If any field falls outside its set, the method returns false with the defaults 115200,
        /// N, 8, 1 and OFF.
        /// </summary>
        public bool getUARTInfo_GTP(out string br, out string parity, out string db, out string sb,out string isenable,out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@UARTSET" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                br = "115200";
                parity = "N";
                db = "8";
                sb = "1";
                isenable = "OFF";
                strTemp = strReport.Split(chrSplit);

                if (strTemp[2] == "OK")
                {
                    if ((strTemp[3] == "2400" || strTemp[3] == "4800" || strTemp[3] == "9600" || strTemp[3] == "19200" || strTemp[3] == "38400" || strTemp[3] == "57600" || strTemp[3] == "115200" || strTemp[3] == "230400" || strTemp[3] == "460800") &&
                        (strTemp[4] == "O" || strTemp[4] == "E" || strTemp[4] == "N") &&
                        (strTemp[5] == "7" || strTemp[5] == "8") &&
                        (strTemp[6] == "1" || strTemp[6] == "2")&&
                        (strTemp[7]=="ON" || strTemp[7]=="OFF"))
                    {
                            br = strTemp[3];
                            parity = strTemp[4];
                            db = strTemp[5];
                            sb = strTemp[6];
                            isenable = strTemp[7];
                            return true;
                    }
                }
                else
                {
                    return false;
                }
                // Reached when the status is "OK" but a field failed the set check above.
                return false;
            }
            catch (Exception e)
            {
                br = "115200";
                parity = "N";
                db = "8";
                sb = "1";
                isenable = "OFF";
                strReport = e.Message;
                return false;
            }
        }
        
        /// <summary>
        /// Field 3 is the count, at most 10, and the numbers follow from field 4. Count 0 returns
        /// true with ctrlphone_no 0 and an array of ten nulls.
        /// </summary>
        public bool getCtrlPhone_GTP(out uint ctrlphone_no, out string[] ctrlphone, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@CTRLPH" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                ctrlphone_no = 0;
                ctrlphone = new string[10];
                strTemp = strReport.Split(chrSplit);

                if (strTemp[2] == "OK")
                {
                    uint iCount = Convert.ToUInt32(strTemp[3]);
                    if (iCount > 10)
                        return false;
                    else if (iCount == 0)
                        return true;
                    else
                    {
                        // All numbers are length-checked, at most 20 characters, before any is
                        // copied, so a rejected reply leaves the output array empty rather than
                        // partly filled.
                        for (int i = 0; i < iCount; i++)
                        {
                            if (strTemp[i + 4].Length > 20)
                                return false;
                        }
                        for (int j = 0; j < iCount; j++)
                        {
                            ctrlphone[j] = strTemp[j + 4];
                        }
                        ctrlphone_no = iCount;
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                ctrlphone_no = 0;
                ctrlphone = new string[10];
                strReport = e.Message;
                return false;
            }

        }

        /// <summary>
        /// Field 3 must be shorter than 20 characters, and the text "N/A" is turned into an empty
        /// string. Every false return also leaves uart_phone empty.
        /// </summary>
        public bool getUARTPhone_GTP(out string uart_phone, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@UARTPH" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                uart_phone = "";
                strTemp = strReport.Split(chrSplit);
                if ((strTemp[2] == "OK") && (strTemp[3].Length < 20))
                {
                    if (strTemp[3] == "N/A")
                    {
                        uart_phone = "";
                    }
                    else
                    {
                        uart_phone = strTemp[3];
                    }
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                uart_phone = "";
                strReport = e.Message;
                return false;
            }

        }
        
        /// <summary>
        /// Field 3 of an "OK" reply is returned as the firmware text without any format check.
        /// </summary>
        public bool getFirmware_GTP(out string fw, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@FVER" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                strTemp = strReport.Split(chrSplit);

                if (strTemp[2] == "OK")
                {
                    fw = strTemp[3];
                    return true;
                }
                else
                {
                    fw = null;
                    return false;
                }
            }
            catch (Exception e)
            {
                fw = null;
                strReport = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Only 0 or 1 is accepted; for example "2" returns false with IsExist left at 0.
        /// </summary>
        public bool getSDExist_GTP(out uint IsExist, out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@SDEXIST" + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                IsExist = 0;
                strTemp = strReport.Split(chrSplit);
                if (strTemp[2] == "OK")
                {
                    uint temp = Convert.ToUInt32(strTemp[3]);
                    if (temp == 0 || temp == 1)
                    {
                        IsExist = temp;
                        return true;
                    }
                    return false;


                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                IsExist = 0;
                strReport = e.Message;
                return false;
            }

        }

        /// <summary>
        /// Reads the voice file details of slot iNo from fields 3 to 7. All five fields are
        /// converted before any check, so a single non-numeric field fails through the catch. Only
        /// the existence flag (field 3) and the format flag (field 7) are range-checked, each to 0
        /// or 1; the channel is signed and the sample rate and bits per sample pass through
        /// unchecked.
        /// </summary>
        public bool getVoice_GTP(uint iNo, out uint IsExist, out int Channel, out uint SamplePerSec, out uint BitsPerSample, out uint FormatOK,out string strReport)
        {
            string[] strTemp;
            try
            {
                frmMain.serialPort1.Write("@VOICE" + iNo + strEnd);
                strReport = frmMain.serialPort1.ReadLine();
                Console.WriteLine(strReport);
                // The outputs stay at these zeros for every false return after a successful read.
                IsExist = 0;
                Channel = 0;
                SamplePerSec = 0;
                BitsPerSample = 0;
                FormatOK = 0;
                
                strTemp = strReport.Split(chrSplit);
                if (strTemp[2] == "OK")
                {

                    uint temp1 = Convert.ToUInt32(strTemp[3]);
                    int temp2 = Convert.ToInt32(strTemp[4]);
                    uint temp3 = Convert.ToUInt32(strTemp[5]);
                    uint temp4 = Convert.ToUInt32(strTemp[6]);
                    uint temp5 = Convert.ToUInt32(strTemp[7]);

                    if (temp1 == 0 || temp1 == 1)
                    {
                        if (temp5 == 0 || temp5 == 1)
                        {
                            IsExist = temp1;
                            Channel = temp2;
                            SamplePerSec = temp3;
                            BitsPerSample = temp4;
                            FormatOK = temp5;
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                    // Reached when the existence flag is valid but the format flag is neither 0
                    // nor 1.
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                IsExist = 0;
                Channel = 0;
                SamplePerSec = 0;
                BitsPerSample = 0;
                FormatOK = 0;
                strReport = e.Message;
                return false;
            }

        }

        #endregion

    }
}
