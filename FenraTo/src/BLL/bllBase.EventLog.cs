namespace BLL
{
    public partial class bllBase
    {
        /// <summary>The log line of a firm event (LDMobClientService logs its steps under Enum_firmEvent numbers): written as WriteLog does,
        /// titled with the event number.</summary>
        public static void WriteLog(int tnEvent, string tcMessage, string tcLogName, bool tlAppend, bool tlDateWise)
        {
            WriteLog(tnEvent.ToString(), tcMessage, tcLogName, tlAppend, tlDateWise);
        }
    }
}
