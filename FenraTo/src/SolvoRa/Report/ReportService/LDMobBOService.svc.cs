/*
 * Declares a WCF data contract carrying one byte-array member, plus a service class implementing
 * ILDMobBOService whose DoWork operation has an empty body.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;

namespace SolvoRa.Report.ReportService
{
    [DataContract]
    public partial class ReportStatusByre
    {
        [DataMember]
        public byte[] ClientDetails { get; set; }
    }
    /// <summary>
    /// PerCall builds a fresh service instance for each request, so no instance state carries over
    /// between calls.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class LDMobBOService : ILDMobBOService
    {
        public void DoWork()
        {
        }
    }
}
