namespace Model
{
    /// <summary>Members the client bill service (MyService.getClientBillRpt renames Usercode/Usertype/Name) and
    /// ClientBillDerivatives (CEXCHANGENAME) read.</summary>
    public partial class GetSebiRegJurisdiction
    {
        public string Usercode { get; set; }
        public string Usertype { get; set; }
        public string Name { get; set; }
        public string CEXCHANGENAME { get; set; }
    }
}
