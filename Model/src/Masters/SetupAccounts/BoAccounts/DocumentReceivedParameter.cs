/*
 * Adds no members of its own, so every value it carries and every behaviour it has comes from
 * Model.MainReports.ReportBase.
 */
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Model;
using Model.MainReports;

namespace Model.Masters.SetupAccounts.BoAccounts
{
	public class DocumentReceivedParameter : Model.MainReports.ReportBase
	{

	}
}
