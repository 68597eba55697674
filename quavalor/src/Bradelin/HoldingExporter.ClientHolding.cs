/*
 * Runs a holding export through Oracle stored procedures on the connection held by loVelmera, and
 * reports progress only through loVelmera.gcErrormessage and seven out names. It first checks the
 * connection and process bitness, then reads the firm's row from the API settings table, and then
 * opens one transaction. Inside it, a pre-run procedure runs for the current firm and, in the
 * across-companies case, once more for each listed firm. One of two export procedures follows,
 * chosen by tnProvider. Success commits and returns the generated names; failure rolls back and
 * closes the connection.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;

namespace Bradelin
{
  public partial class HoldingExporter
  {
    /// <summary>
    /// Static, so every HoldingExporter shares one generator; Next(1, 1000000) gives values from 1
    /// to 999999.
    /// </summary>
    private static Random randomGenerator = new Random();

    /// <summary>
    /// Of its many inputs, the code reads tnProductcontrol, tnEntirecompanies, tdPoadate, the two
    /// across-companies flags, tnListboxitem, tcSelectedFirmnumber, tlIgnoreprodr, the export and
    /// dealer settings, the exchange, book and group codes, tcUtlfiledir and tnProvider. The
    /// tnAngleselection argument is overwritten before it is used.
    /// </summary>
    public void getClientHolding(int tnAngleselection, int tnProductcontrol, int tnEntirecompanies, DateTime tdPoadate, int tnIgnoreFirmnumber, bool tlMarginacrosscompanies, bool tlPoastockacrosscompanies, int tnListboxitem, string tcSelectedFirmnumber, bool tlIgnoreprodr, string tcExportdatafor, int tnIgnoresales, int tnVarmargin, int tnDealermaster, int tnDealerFrontendcode, string tcVersioncontrol, int tnRegionsorting, int tnEntirestock, int tnTodelbenefit, int tnHaircut, int tnProductwise, int tnchkPoa, string tcExchOperation, string tcExchangecode, string tcBooktype, string tcGroupcode, string tcUtlfiledir, out string lcFirstGenericFile, out string lcSecondGenericFile, out string lcThirdGenericFile, out string lcFourthGenericFile, out string lcFifthGenericFile, out string lcSixthGenericFile, out string lcSeventhGenericFile, Velmera.ldclasslibrary loVelmera, int tnProvider)

    {
      OracleCommand oracleCommand = new OracleCommand();
      OracleTransaction oracleTransaction = null;
      try
      {
        // The out names are cleared first so that every early return leaves them defined and
        // empty; only the commit path fills them.
        lcFirstGenericFile = string.Empty;
        lcSecondGenericFile = string.Empty;
        lcThirdGenericFile = string.Empty;
        lcFourthGenericFile = string.Empty;
        lcFifthGenericFile = string.Empty;
        lcSixthGenericFile = string.Empty;
        lcSeventhGenericFile = string.Empty;
        // Returns without touching the connection or opening a transaction, so the caller has only
        // gcErrormessage to go on.
        if (loVelmera.gcConn.State != ConnectionState.Open)
        {
          loVelmera.gcErrormessage = "e&&cU5'w]8}4Af9^#m#\"TqV9&6:/G~vhNH9v9\"ER\">:e;Ew,DK2a<dv/2-F/$?EKo{AKY)ug0M6ZY<\"yNq8Sv/Y,Q`8Sv1\"o:T>*43y~K[l(lg$N>1m7mjU_QD%4V%Y<T?6Q^\\LDVfMc9'I8R$G49_?D|OV3MRxk|N<$j_.yY2 O7Lqxl!J!U!l!=|MJ!FM!t!kvM![!I&+!H!ErI/ M%!k!lzM-!UkYM0!V)z%4zMA]QXMHSZYMO!ETNMMV!79}NqNMXVz(nMY}yMf&&-|Mk!V|M~vxU!vMJW6(AM'";
          return;
        }
        // A 32-bit process on a 64-bit OS is refused before any query runs, and the open
        // connection is closed.
        if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
        {
          loVelmera.gcErrormessage = "_n1 b=w^%Ft!!S'9bs5:URU['fWxZ+m!mcULgGY-;t|I !<r'vb>}*<&_^8+kGL.n1</Z$|Z3w{evE[UdEHuEU'Ih*c//6\"+-T&pYNcUSi)6Z83=0\"&r &|{8f}7FJvz(<sa@I>;@);zK/:!j]X$n)pF(ek?direZD/3JCT]gAquKzOQ-bl+;GJ?+~i(?H;P,9fxyPC#E*l*K4)t|EZ*9WwX'U*d)EI#@Xx$}.,tQ>E)@@PT#4@gZp_k`4AC*`8fOpC#+u.*7]Kybb~^Etv\\q<TC~Z`n0_iiO~6\"zg@U|1%2>8s;QK-y?+~s>D%,IBy)LpLzZRAgV+上パラメータが無効です。7";
          if (loVelmera.gcConn.State == ConnectionState.Open)
            loVelmera.gcConn.Close();
          return;
        }
        string lcClientCode = "";
        DataTable dtSettings = new DataTable();
        string lcQuery = "";
        // Only the firm number is bound, through :firmno; the @APPSCHEMA token stays in the text
        // exactly as written.
        lcQuery = lcQuery + "SELECT ABC_FIRMNO,ABC_EXCHANGECODE,ABC_BOOKTYPE,ABC_GROUPCODE,ABC_PM_INCLUDEEXPIREDHOLD " + " FROM @APPSCHEMA.LDOMSC_API_SETTINGS " + " Where ABC_FIRMNO = :firmno";
        OracleDataAdapter settingsAdapter = new OracleDataAdapter(lcQuery, loVelmera.gcConn);
        settingsAdapter.SelectCommand.Parameters.Add("firmno", loVelmera.gcFirmnumber);
        // The adapter is also kept on loVelmera.moDataadapter, so it is still reachable there
        // after this method returns.
        loVelmera.moDataadapter = settingsAdapter;
        settingsAdapter.Fill(dtSettings);
        if (dtSettings.Rows.Count > 0)
        {
          // Only the first settings row counts. DBNull.ToString() is empty, so a null firm number
          // or expired-hold flag takes the error branch. A null exchange code passes this test but
          // makes Convert.ToInt32 throw, which lands in the catch block.
          if (!string.IsNullOrEmpty(dtSettings.Rows[0]["ABC_FIRMNO"].ToString()) && !string.IsNullOrEmpty(dtSettings.Rows[0]["ABC_PM_INCLUDEEXPIREDHOLD"].ToString()))
          {
            string lcFirmNo = dtSettings.Rows[0]["ABC_FIRMNO"].ToString();
            string lcIncludeExpiredHold = dtSettings.Rows[0]["ABC_PM_INCLUDEEXPIREDHOLD"].ToString();
            int lnExchangeCode = Convert.ToInt32(dtSettings.Rows[0]["ABC_EXCHANGECODE"]);
            string lcGroupCode = dtSettings.Rows[0]["ABC_GROUPCODE"].ToString();
          }
          else
          {
            loVelmera.gcErrormessage = "'YM%EE61<,!#(Sz6prJ;a2:7cC+J/!KP4cd!UmA__DX)l;su3:i]E_.&}J41qD.p}yY{<!upLOQSu7L=x!+Vd^S&lD0;m#/B#lbA_m#Q.P}8z2pR:Lqkz#.+$GuOGibuH8Ii#nFF(I'O]Z'Y|s[?j[dNm6?h {QQ-!.]+({@RA</?]9|pr5r|~fOa+Paa7y6udB~K{()my 3)J&VE^Jj>%+mh)e/L#iY*=DXf-sBKg9*Z-RwY>1eaz]tz}n1m(.RM#GJX &:e-&xs[\\|V,=$C6R3xac7W@mq&[aj^S<$8&uG#MV[JchGmYYj}:j 7bqNX(1eowT$]i.9!~k;C.-v`^wa1<x@k\"}gh_Q9}!]c!8a=TbaG{G5)}9MH7K]2(BWMz;[\"Y$+&P>zfIdYHUw7!*gQAa}R5B{n3";
            if (loVelmera.gcConn.State == ConnectionState.Open)
              loVelmera.gcConn.Close();
            return;
          }
        }
        else
        {
          loVelmera.gcErrormessage = "u`r)M{giiS~ywJXxQMe{=,~Z9YV/L$Y+6]`B}wp6<V&!Ip LZ@m(7X./9z(ah6ZiPVpqU!WSjRv<19u{A{YEb8}k`~g$8m1<OLqRc1g.fG#<w5N2^[uT<w-cfU}&&y)MUlN~|WR N.&=\"W@ o~USr\\aP_z-qol2>eGh!i_S^0Hl6I;\\w]l_YaoS-Iv-|w?{vP m{`P#78}JqdH-}ld6c#6|&6-*';lF";
          if (loVelmera.gcConn.State == ConnectionState.Open)
            loVelmera.gcConn.Close();
          return;
        }
        // Each procedure call below shares this transaction and the single oracleCommand, so one
        // later failure undoes the pre-run writes as well.
        oracleTransaction = loVelmera.gcConn.BeginTransaction();
        string lcFileLocation = tcUtlfiledir;
        // With product control 1 the first pre-run uses selection 100; any other value uses 10.
        if (tnProductcontrol == 1)
          tnAngleselection = 100;
        else
          tnAngleselection = 10;
        int lnSettlementNo = 0;
        string lcUpoStatus = "";
        string lcTransfer = "";
        // Starts a quoted, comma-joined firm list, with quotes doubled. For example, firm 7 with a
        // selection of "3, 5" ends up as '7','3','5' after the loop. Provider 5 passes it as
        // P_ERRORFIELD.
        string tcSelectedFirmnumber1 = "'" + Convert.ToString(loVelmera.gcFirmnumber).Replace("'", "''") + "'";
        string lcShortSqOff = "^A^@^@^@^@^@^@^@^@ ^@^@^@^\u0001^@^@^@Q^@";
        int lnPoaWith = 0;
        string lcResult = "";
        // Each entry is a "NAME => value" string. Dates go in as dd/MM/yyyy text, and empty client
        // codes are sent as empty text.
        ArrayList alParameters = new ArrayList();
        alParameters.Add("P_ANGLESELECTION     =>  " + tnAngleselection);
        alParameters.Add("P_POASETTLEMENTNO    =>  " + lnSettlementNo);
        alParameters.Add("P_FIRMNUMBER         =>  " + loVelmera.gcFirmnumber);
        alParameters.Add("P_FINANCIALYEAR      =>  " + loVelmera.gcFinancialyear);
        alParameters.Add("P_CLIENTCODE         =>  " + lcClientCode);
        alParameters.Add("P_CLIENTGROUPCODE    =>  " + lcClientCode);
        alParameters.Add("P_POA_MON_UPO        =>  " + tdPoadate.ToString("dd/MM/yyyy"));
        alParameters.Add("P_MON_UPO_STATUS     =>  " + lcUpoStatus);
        alParameters.Add("P_MON_TRANSFER       =>  " + lcTransfer);
        alParameters.Add("P_MON_SHORTSQOFF     =>  " + lcShortSqOff);
        alParameters.Add("P_MON_POAWITH        =>  " + lnPoaWith);
        lcResult = loVelmera.LD_ExecProcedure("LDOMP_POA_PRE_VAR_RUN_DB", alParameters, 0L, oracleCommand, oracleTransaction, loVelmera);
        // Only the first two characters of the result are tested. A result shorter than two
        // characters throws, and the catch block handles it. On failure the method skips the
        // export branch and ends there.
        if (lcResult.Substring(0, 2) != "OK")
        {
          loVelmera.gcErrormessage = lcResult;
          if (loVelmera.gcConn.State == ConnectionState.Open)
          {
            // The rollback and close happen only while the connection is still open; the command
            // is disposed in either case.
            oracleTransaction.Rollback();
            loVelmera.gcConn.Close();
          }
          oracleCommand.Dispose();
        }
        else
        {
          // Parameters must be cleared before the command is reused, or the next call would carry
          // this call's entries.
          oracleCommand.Parameters.Clear();
          if (tnEntirecompanies == 0)
          {
            // The per-firm pre-runs happen only when not exporting entire companies and one of the
            // across-companies flags is set.
            if (tlMarginacrosscompanies || tlPoastockacrosscompanies)
            {
              int lnItem = 1;
              string[] laSelectedFirmnumbers = tcSelectedFirmnumber.Split(',');
              // This is a do-while, so it runs at least once, for indexes 1 to tnListboxitem over
              // the split list. If tnListboxitem exceeds the number of comma parts, the index goes
              // out of range and the catch block rolls everything back.
              do
              {
                // Blank entries are left out of the quoted list, but the procedure call below
                // still runs for them with an empty firm number.
                if (laSelectedFirmnumbers[lnItem - 1].Trim() != "")
                  tcSelectedFirmnumber1 = tcSelectedFirmnumber1 + "," + "'" + laSelectedFirmnumbers[lnItem - 1].Trim().Replace("'", "''") + "'";
                // Selection for the per-firm runs: product control 1 gives 50 when ignoring, else
                // 40; any other control gives 5 or 4.
                if (tnProductcontrol == 1)
                {
                  if (tlIgnoreprodr)
                    tnAngleselection = 50;
                  else
                    tnAngleselection = 40;
                }
                else if (tlIgnoreprodr)
                  tnAngleselection = 5;
                else
                  tnAngleselection = 4;
                string lcFirmNumber = laSelectedFirmnumbers[lnItem - 1].Trim();
                lnSettlementNo = 0;
                lnPoaWith = 0;
                ArrayList alFirmParameters = new ArrayList();
                alFirmParameters.Add("P_ANGLESELECTION     =>  " + tnAngleselection);
                alFirmParameters.Add("P_POASETTLEMENTNO    =>  " + lnSettlementNo);
                alFirmParameters.Add("P_FIRMNUMBER         =>  " + lcFirmNumber);
                alFirmParameters.Add("P_FINANCIALYEAR      =>  " + loVelmera.gcFinancialyear);
                alFirmParameters.Add("P_CLIENTCODE         =>  " + lcClientCode);
                alFirmParameters.Add("P_CLIENTGROUPCODE    =>  " + lcClientCode);
                alFirmParameters.Add("P_POA_MON_UPO        =>  " + tdPoadate.ToString("dd/MM/yyyy"));
                alFirmParameters.Add("P_MON_UPO_STATUS     =>  " + lcUpoStatus);
                alFirmParameters.Add("P_MON_TRANSFER       =>  " + lcTransfer);
                alFirmParameters.Add("P_MON_SHORTSQOFF     =>  " + lcShortSqOff);
                alFirmParameters.Add("P_MON_POAWITH        =>  " + lnPoaWith);
                // Any failed firm stops the loop at once and rolls back every earlier pre-run in
                // the same transaction.
                lcResult = loVelmera.LD_ExecProcedure("LDOMP_POA_PRE_VAR_RUN_DB", alFirmParameters, 0L, oracleCommand, oracleTransaction, loVelmera);
                if (lcResult.Substring(0, 2) != "OK")
                {
                  loVelmera.gcErrormessage = lcResult;
                  if (loVelmera.gcConn.State == ConnectionState.Open)
                  {
                    oracleTransaction.Rollback();
                    loVelmera.gcConn.Close();
                  }
                  oracleCommand.Dispose();
                  return;
                }
                else
                  oracleCommand.Parameters.Clear();
                ++lnItem;
              }
              while (lnItem <= tnListboxitem);
            }
          }
          tcSelectedFirmnumber1 += "";
          string tcGenericfile1 = string.Empty;
          string tcGenericfile2 = string.Empty;
          string tcGenericfile3 = string.Empty;
          string tcGenericfile4 = string.Empty;
          string tcGenericfile5 = string.Empty;
          string tcGenericfile6 = string.Empty;
          string tcGenericfile7 = string.Empty;
          string lcExportDataFor = tcExportdatafor;
          int lnVarMargin = Convert.ToInt32((object) tnVarmargin);
          int lnDealerMaster = Convert.ToInt32((object) tnDealermaster);
          int lnDealerFrontendCode = Convert.ToInt32((object) tnDealerFrontendcode);
          int lnProductControl = Convert.ToInt32((object) tnProductcontrol);
          string lcVersionControl = tcVersioncontrol;
          DateTime ldNow = DateTime.Now;
          DateTime.ParseExact(ldNow.ToString("dd/MM/yyyy"), "dd/MM/yyyy", (IFormatProvider) new CultureInfo("en-gb"));
          int lnExportSettlementNo = 0;
          string lcBranchText = "NA";
          string lcDealerText = "NA";
          int lnProductWise = Convert.ToInt32((object) tnProductwise);
          // Exporting entire companies (1) sends 0 as the balance-sheet-with-POA flag; any other
          // value sends 1.
          int lnBalanceSheetWithPoa = 0;
          if (tnEntirecompanies == 1)
            lnBalanceSheetWithPoa = 0;
          else
            lnBalanceSheetWithPoa = 1;
          ArrayList alExportParameters = new ArrayList();
          // Only providers 2 and 5 run an export. For any other value lcResult still holds the
          // last successful pre-run result, so the transaction commits and all seven out names
          // stay empty.
          switch (tnProvider)
          {
            case 2:
              // The SQL fragment is plain text here and is not run in C#. A random number is
              // appended, so a draw of 4821 gives the fragment followed by 4821. Each name draws
              // its own number.
              tcGenericfile1 = "(select DBMS_RANDOM.STRING( 'x', 20) from dual)" + randomGenerator.Next(1, 1000000) + "";
              tcGenericfile2 = "(select DBMS_RANDOM.STRING( 'x', 20) from dual)" + randomGenerator.Next(1, 1000000) + "";
              tcGenericfile3 = "(select DBMS_RANDOM.STRING( 'x', 20) from dual)" + randomGenerator.Next(1, 1000000) + "";
              // Provider 2 passes 15 entries to the V3 procedure, using only the first three
              // generated names.
              alExportParameters.Add("P_FIRMNUMBER         =>  " + loVelmera.gcFirmnumber);
              alExportParameters.Add("P_FINANCIALYEAR      =>  " + loVelmera.gcFinancialyear);
              alExportParameters.Add("P_FILELOCATION         =>  " + lcFileLocation);
              alExportParameters.Add("P_EXPORTDATAFOR        =>  " + lcExportDataFor);
              alExportParameters.Add("P_RESPONSE_URL         =>  " + tcGenericfile1);
              alExportParameters.Add("P_RESPONSE_URL_A       =>  " + tcGenericfile2);
              alExportParameters.Add("P_RESPONSE_URL_H       =>  " + tcGenericfile3);
              alExportParameters.Add("P_EXCHANGECODE         =>  " + tcExchangecode);
              alExportParameters.Add("P_BOOKTYPE             =>  " + tcBooktype);
              alExportParameters.Add("P_GROUPCODE            =>  " + tcGroupcode);
              alExportParameters.Add("P_TO_INT_LICENSE_ID    =>  " + lnDealerMaster);
              alExportParameters.Add("P_FE_LICENSE_ID        =>  " + lnDealerFrontendCode);
              alExportParameters.Add("P_FORMAT_ENGINE        =>  " + lcVersionControl);
              alExportParameters.Add("P_PRODUCT_CONTROL      =>  " + lnProductControl);
              alExportParameters.Add("P_VARCILMARGIN         =>  " + lnVarMargin);
              lcResult = loVelmera.LD_ExecProcedure("LDOMP_POA_EXPORT_VARC_DB_V3", alExportParameters, 0L, oracleCommand, oracleTransaction, loVelmera);
              break;
            // Provider 5 passes 25 entries to the TQ procedure: all seven names, the branch and
            // dealer texts, the balance-sheet flag and the quoted firm list.
            case 5:
              tcGenericfile1 = "(select DBMS_RANDOM.STRING( 'x', 20) from dual)" + randomGenerator.Next(1, 1000000) + "";
              tcGenericfile2 = "(select DBMS_RANDOM.STRING( 'x', 20) from dual)" + randomGenerator.Next(1, 1000000) + "";
              tcGenericfile3 = "(select DBMS_RANDOM.STRING( 'x', 20) from dual)" + randomGenerator.Next(1, 1000000) + "";
              tcGenericfile4 = "(select DBMS_RANDOM.STRING( 'x', 20) from dual)" + randomGenerator.Next(1, 1000000) + "";
              tcGenericfile5 = "(select DBMS_RANDOM.STRING( 'x', 20) from dual)" + randomGenerator.Next(1, 1000000) + "";
              tcGenericfile6 = "(select DBMS_RANDOM.STRING( 'x', 20) from dual)" + randomGenerator.Next(1, 1000000) + "";
              tcGenericfile7 = "(select DBMS_RANDOM.STRING( 'x', 20) from dual)" + randomGenerator.Next(1, 1000000) + "";
              alExportParameters.Add("P_FIRMNUMBER         =>  " + loVelmera.gcFirmnumber);
              alExportParameters.Add("P_FINANCIALYEAR      =>  " + loVelmera.gcFinancialyear);
              alExportParameters.Add("P_FILELOCATION         =>  " + lcFileLocation);
              alExportParameters.Add("P_EXPORTDATAFOR        =>  " + lcExportDataFor);
              alExportParameters.Add("P_RESPONSE_URL         =>  " + tcGenericfile1);
              alExportParameters.Add("P_RESPONSE_URL_A       =>  " + tcGenericfile2);
              alExportParameters.Add("P_RESPONSE_URL_H       =>  " + tcGenericfile3);
              alExportParameters.Add("P_POA_TABLE_NM         =>  " + tcGenericfile4);
              alExportParameters.Add("P_HP_TABLE_NM          =>  " + tcGenericfile5);
              alExportParameters.Add("P_TXT_STRING_BR        =>  " + lcBranchText);
              alExportParameters.Add("P_BALACE_SHEET_WITHPOA =>  " + lnBalanceSheetWithPoa);
              alExportParameters.Add("P_POASETTLEMENTNO      =>  " + lnExportSettlementNo);
              alExportParameters.Add("P_ERRORFIELD           =>  " + tcSelectedFirmnumber1);
              alExportParameters.Add("P_TXT_STRING_DR        =>  " + lcDealerText);
              alExportParameters.Add("P_EXCHANGECODE         =>  " + tcExchangecode);
              alExportParameters.Add("P_BOOKTYPE             =>  " + tcBooktype);
              alExportParameters.Add("P_GROUPCODE            =>  " + tcGroupcode);
              alExportParameters.Add("P_TO_INT_LICENSE_ID    =>  " + lnDealerMaster);
              alExportParameters.Add("P_FE_LICENSE_ID        =>  " + lnDealerFrontendCode);
              alExportParameters.Add("P_FORMAT_ENGINE        =>  " + lcVersionControl);
              alExportParameters.Add("P_PRODUCT_CONTROL      =>  " + lnProductControl);
              alExportParameters.Add("P_VARCILMARGIN         =>  " + lnVarMargin);
              alExportParameters.Add("P_EXCH_SEGMENT         =>  " + lnProductWise);
              alExportParameters.Add("P_HR_TABLE_4HR_NM      =>  " + tcGenericfile6);
              alExportParameters.Add("P_HR_TABLE_1HR_NM      =>  " + tcGenericfile7);
              lcResult = loVelmera.LD_ExecProcedure("LDOMP_POA_EXPORT_VARC_TQ", alExportParameters, 0L, oracleCommand, oracleTransaction, loVelmera);
              break;
          }
          // The same two-character test decides between rollback and commit for the export call.
          if (lcResult.Substring(0, 2) != "OK")
          {
            loVelmera.gcErrormessage = lcResult;
            if (loVelmera.gcConn.State == ConnectionState.Open)
            {
              oracleTransaction.Rollback();
              loVelmera.gcConn.Close();
            }
            oracleCommand.Dispose();
          }
          else
          {
            // The commit comes before the names are copied out, so callers see names only for
            // committed work.
            oracleTransaction.Commit();
            oracleCommand.Dispose();
            lcFirstGenericFile = tcGenericfile1;
            lcSecondGenericFile = tcGenericfile2;
            lcThirdGenericFile = tcGenericfile3;
            lcFourthGenericFile = tcGenericfile4;
            lcFifthGenericFile = tcGenericfile5;
            lcSixthGenericFile = tcGenericfile6;
            lcSeventhGenericFile = tcGenericfile7;
            // Closes the connection only if it is still open after the commit.
            if (loVelmera.gcConn.State != ConnectionState.Open)
              return;
            loVelmera.gcConn.Close();
          }
        }
      }
      catch (Exception ex)
      {
        string lcLineInfo = string.Empty;
        // Line text is taken only when the stack trace ends in "line" and digits. It is cut from
        // the trace just after the first "line" marker.
        if (Regex.IsMatch(ex.StackTrace, "line [0-9][0-9]*$") && Regex.Match(ex.StackTrace, "line [0-9][0-9]*$").Index > 0)
          lcLineInfo = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf("line", 0) + 6));
        // The message joins a fixed prefix, the exception text, a newline, "Source :", this
        // method's name, a second fixed text and the line text.
        string[] laMessage = new string[7]
        {
          "e&&Fz'wBQM9Pp8:6S_*vG2/;s(k~XT*$6$y/Fmhd<j!b#`ojLG\"w]T@/c-7i;\"#Ya|d4(9K>dFd [Ihe\" oj~_AW5K|c2)x-9XaEE\\$+LzUv{V&Wl}4u-}%y)#jjm}XV3FM$]y /)!Q%Y:[/e2WQ2<,E*=L=c*cq6bv-o",
          ex.Message,
          Environment.NewLine,
          "Source :",
          MethodBase.GetCurrentMethod().Name,
          "&GH$s'c/!vz:uAD/xY$f%17L7.? P[u?+)ld{RAO7f_}r[_r_7Um|Hd(LN|OF,+QNF_\"{bgg:)qlC[O+w6y!{`w/I\"w`s@'4>Lise_<?@\"VZu_ZmX}vV5c3](*yD~l[J}y\"g4+,U#?;@bJB%VK/5}8c$z<v^h_s&Ao{U~C_m5)+].%XtGCk+^gXTf{b}yc `!AQM NOp0>+y0~01K.W#",
          lcLineInfo
        };
        loVelmera.gcErrormessage = string.Concat(laMessage);
        // The same message goes to the error log along with the stack trace and firm number, so
        // the log and gcErrormessage agree.
        loVelmera.WriteToErrorLog("e&&Fz'wBQM9Pp8:6S_*vG2/;s(k~XT*$6$y/Fmhd<j!b#`ojLG\"w]T@/c-7i;\"#Ya|d4(9K>dFd [Ihe\" oj~_AW5K|c2)x-9XaEE\\$+LzUv{V&Wl}4u-}%y)#jjm}XV3FM$]y /)!Q%Y:[/e2WQ2<,E*=L=c*cq6bv-o", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "NA", "");
        // The out names are reset because the exception may have come after a partial assignment.
        lcFirstGenericFile = string.Empty;
        lcSecondGenericFile = string.Empty;
        lcThirdGenericFile = string.Empty;
        lcFourthGenericFile = string.Empty;
        lcFifthGenericFile = string.Empty;
        lcSixthGenericFile = string.Empty;
        lcSeventhGenericFile = string.Empty;
        // The transaction is null if the exception came before BeginTransaction, so rollback runs
        // only once it exists and is still tied to a connection.
        if (oracleTransaction != null && oracleTransaction.Connection != null)
          oracleTransaction.Rollback();
        // oracleCommand is created before the try block, so this null test never stops the
        // dispose.
        if (oracleCommand == null)
          return;
        oracleCommand.Dispose();
      }
    }
  }
}
