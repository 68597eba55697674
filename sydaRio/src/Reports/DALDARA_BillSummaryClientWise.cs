/*
 * Declares a report class on the shared connection base, with no members of its own.
 */
using System.Data.SqlClient;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
	public sealed class DALDARA_BillSummaryClientWise : DALDARA_Connection
	{
	}
}
