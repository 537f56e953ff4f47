/*
 * Holds the device settings as plain fields. The array sizes fix the counts: ten phones, three DI,
 * four AI, three CT and one event entry for each message in frmMain.EvtMsg.
 */
namespace SMS_Utility
{
    /// <summary>
    /// The device's settings and last readings, held once in frmMain.M_SysInfo for every form.
    /// </summary>
    public class SysInfo
    {
        /// <summary>
        /// Static, so one value is shared by all instances.
        /// </summary>
        public static string strDeviceType;

        public string cMachineID;
        public string cSIMNumber;
        /// <summary>
        /// PhoneInfo is a struct, so each of the ten entries exists at once, with a null number and
        /// zero authorities.
        /// </summary>
        public PhoneInfo[] PhoneNum = new PhoneInfo[10];
        public uint bAutoReportDay;
        public string cAutoRtTime;
        public uint iEnbAutoRtDay;
        public uint iBATAlertPercent;
        public uint iEnbBATAlert;
        public uint iBATAlertMV;
        public uint bAlert05Min;
        public uint iEnbAlert05;
        public uint iDisEvtHeader;
        public DIConfig[] DIInfo = new DIConfig[3];
        public AIConfig[] AIInfo = new AIConfig[4];
        public uint DataLog_Flag;
        public uint DataLog_interval;

        /// <summary>
        /// These status and log arrays start null until something assigns them.
        /// </summary>
        public uint[] DI_Status;
        public string[] AI_Status;
        public uint[] DO_Status;
        public CTConfig[] CTInfo = new CTConfig[3];
        public string Gain_p;
        public string Offset_p;

        public string[] CRPT_Log;
        public uint CRPT_NUM;
        public string[] SMS_Log;
        public uint SMS_NUM;

        /// <summary>
        /// frmMain.EvtMsg is initialized before M_SysInfo, so the shared instance gets 17 entries.
        /// </summary>
        public EvntConfig[] EvntInfo = new EvntConfig[frmMain.EvtMsg.Length];

        public SysInfo()
        {
            // EvntConfig is a struct, so Phone starts null. Each event gets ten slots here, one
            // for each phone.
            for (int i = 0; i < EvntInfo.Length; i++)
            {
                // EvntInfo[i] is an array element, so this changes the stored struct, not a copy.
                EvntInfo[i].Phone = new string[10];
            }
        }
    }

    public struct PhoneInfo
    {
        public string cPhoneNum;
        public uint SystemAuthority;
        public uint EventAuthority;
        public uint SoundAuthority;
    }

    public struct DIConfig
    {
        public uint bType;
        public uint bIsDOEnable;
        public uint bDOChannel;
        public uint dwSec;
        public uint dwDIHoldSec;
    }

    public struct AIConfig
    {
        public uint bType;
        public uint LimitVal;
        public uint AIHoldSec;
        public uint ResetMs;
        public uint bIsDOEnable;
        public uint bDOChannel;
        public uint dwSec;
    }

    public struct CTConfig
    {
        public uint CTStatus;
    }

    public struct EvntConfig
    {
        public string[] Phone;
    }

    public struct EventMessage
    {
        public string cMessage;
    }
}
