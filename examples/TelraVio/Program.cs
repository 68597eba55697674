// Example caller of TelraVio: creates the Enterprise-Library-style Database for the local database (run/db),
// hands it to a TelraVio class as OraConnection and runs one report, the DRF dispatch list.
// Usage: TelraVio.Example.exe [firm] [from dd/MM/yyyy] [to dd/MM/yyyy]
using System;
using System.Data;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Oracle.ManagedDataAccess.Client;
using TelraVio;

class Program
{
    static int Main(string[] args)
    {
        long lnFirmNumber = args.Length > 0 ? long.Parse(args[0]) : 1;
        DateTime ldFrom = args.Length > 1 ? DateTime.ParseExact(args[1], "dd/MM/yyyy", CultureInfo.InvariantCulture) : DateTime.Today.AddMonths(-1);
        DateTime ldTo = args.Length > 2 ? DateTime.ParseExact(args[2], "dd/MM/yyyy", CultureInfo.InvariantCulture) : DateTime.Today;
        string lcErrorMessage = "";

        Database loDatabase = new GenericDatabase("Data Source=ldbo;User Id=ldbo;Password=ldbo", OracleClientFactory.Instance);
        MISReports loReports = new MISReports { OraConnection = loDatabase };

        DataTable loTable = loReports.GetListForDrf(lnFirmNumber, ldFrom, ldTo, "", ref lcErrorMessage);
        Console.WriteLine(lcErrorMessage);
        foreach (DataRow loRow in loTable.Rows)
            Console.WriteLine("{0}  {1}  {2}", loRow["cdrfnumber"], loRow["ccouriercode"], loRow["ccouriername"]);
        Console.WriteLine("{0} row(s)", loTable.Rows.Count);
        return 0;
    }
}
