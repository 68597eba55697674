/*
 * Console example: it connects once and passes the same Velmera object to each AldeRia call, which
 * reports its status in gcErrormessage.
 */
using System;
using System.Data;

namespace AldeRia.Example
{
    /// <summary>
    /// Logs in with Velmera.ldclasslibrary.Initconnection, lists the firm's beneficiary accounts
    /// (AldeRia.getBenmaster) and the actual deliveries of one settlement (getActualdeliverydetails).
    /// Arguments: [firm] [financial year] [exchange] [book type] [settlement] [data source] [user] [password].
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            // Arg falls back to the default when fewer arguments are given; for example, with no
            // arguments the settlement number is "1".
            string Arg(int tnIndex, string tcDefault) => args.Length > tnIndex ? args[tnIndex] : tcDefault;
            var loVelmera = new Velmera.ldclasslibrary();
            loVelmera.Initconnection(Arg(5, "LD"), Arg(6, "ldbo"), Arg(7, "ldbo"), Arg(0, "DEMO"), Arg(1, "2024-25"), "", "", 1, DateTime.Today, "", false, "127.0.0.1", 0);
            Console.WriteLine("Initconnection: " + loVelmera.gcErrormessage);
            // The login counts as successful only when the message starts with "99"; any other
            // message ends the run with exit code 1.
            if (!loVelmera.gcErrormessage.StartsWith("99")) return 1;

            var loAldeRia = new AldeRia.ldclasslibrary();
            Print("Beneficiary master", loAldeRia.getBenmaster(1, 1, "", "", "", "Oracle", loVelmera), loVelmera);
            // The same settlement argument is parsed twice, so the call covers a single settlement
            // as both the first and the last number.
            Print("Actual delivery", loAldeRia.getActualdeliverydetails(0, Arg(2, "NSE"), 0, Arg(3, "N"), int.Parse(Arg(4, "1")), int.Parse(Arg(4, "1")), 2, 1, "Oracle", "", "", loVelmera), loVelmera);
            loVelmera.gcConn.Close();
            return 0;
        }

        static void Print(string tcTitle, DataTable toTable, Velmera.ldclasslibrary loVelmera)
        {
            Console.WriteLine(tcTitle + ": " + loVelmera.gcErrormessage);
            // A null table means the call failed; its message has already been printed above.
            if (toTable == null) return;
            foreach (DataColumn loColumn in toTable.Columns) Console.Write(loColumn.ColumnName + "\t");
            Console.WriteLine();
            foreach (DataRow loRow in toTable.Rows) Console.WriteLine(string.Join("\t", loRow.ItemArray));
        }
    }
}
