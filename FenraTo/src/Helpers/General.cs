namespace SolvoRa.Report.ReportService
{
    /// <summary>Builds the call of a stored procedure with named parameters as the services pass it to LD_DataTable:
    /// "select * from NAME(p1 => 'v1', p2 => 'v2')", the PostgreSQL function of that name (name / value pairs; quotes in the values doubled).</summary>
    public static class General
    {
        public static string fnSPParam(string tcProcedure, params object[] taNameValues)
        {
            System.Collections.Generic.List<string> laParams = new System.Collections.Generic.List<string>();
            for (int i = 0; i + 1 < taNameValues.Length; i += 2)
                laParams.Add(taNameValues[i] + " => '" + System.Convert.ToString(taNameValues[i + 1]).Replace("'", "''") + "'");
            return "select * from " + tcProcedure + "(" + string.Join(", ", laParams) + ")";
        }
    }
}
