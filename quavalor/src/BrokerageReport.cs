public partial class BrokerageReport
{
    /// <summary>
    /// Builds one Oracle query out of string-table fragments and filter clauses, runs it on
    /// loldclasslibrary.gcConn and returns the rows. On any failure it returns null and leaves the
    /// reason in loldclasslibrary.gcErrormessage. The connection must be open on entry. After that
    /// first check, every return closes it, so a caller has to reopen it between calls. Both dates
    /// go into the text of each of the four query sections. tnInclstkprice equal to 1 picks one set
    /// of fragments for the second section, and any other value picks the other set.
    /// </summary>
    public System.Data.DataTable Robrokmth(string tcFirmfilter, System.DateTime tdStartdate, System.DateTime tdEnddate, string tcBranchFilter, string tcProductFilter, Velmera.ldclasslibrary loldclasslibrary, int tnInclstkprice)
    {
        string lcSqlstr = null;
        System.Data.DataTable ldatable = null;

        // Each where string is spliced into one fixed place. lcWhere1, lcWhere22 and lcWhere44 go
        // into the first section. lcWhere2, lcWhere33 and lcProduct go into the second. lcWhere3,
        // lcWhere4 and lcProducto go into the third, and lcWhere11 goes into both the third and
        // the fourth. All start empty, so a filter that is not given adds nothing to the text.
        string lcWhere1 = "", lcWhere2 = "", lcWhere3 = "", lcWhere4 = "", lcWhere11 = "", lcWhere22 = "", lcWhere33 = "", lcWhere44 = "", lcProduct = "", lcProducto = "", lcBranch = "", lcBranchLgc = "";
        int i;
        string lcBranchWhere = "";
        int j;
        string lcBranchWhere1 = "";
        int j1;
        string lcBranchWhere2 = "";
        int j2;
        // Collects whatever parameters are produced for the firm, branch and product lists across
        // all three filters. Nothing is bound to the command until the whole query text exists;
        // the list is then added to the select command in a single step.
        System.Collections.Generic.List<Oracle.ManagedDataAccess.Client.OracleParameter> loParameters = new System.Collections.Generic.List<Oracle.ManagedDataAccess.Client.OracleParameter>();

        try
        {
            // Nothing has been built yet, so this return leaves the connection as it was and only
            // sets the message from string table entry 1.
            if (loldclasslibrary.gcConn.State != System.Data.ConnectionState.Open)
            {
                loldclasslibrary.gcErrormessage = Resources.StringTable.Get(1);
                return null;
            }
            // The report stops only when a 64-bit operating system runs a 32-bit process. A 32-bit
            // system, or a 64-bit process, goes on. This path sets the message from entry 205 and
            // closes the connection before returning null.
            if (System.Environment.Is64BitOperatingSystem)
            {
                if (!System.Environment.Is64BitProcess)
                {
                    loldclasslibrary.gcErrormessage = Resources.StringTable.Get(205);
                    if (loldclasslibrary.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        loldclasslibrary.gcConn.Close();
                    }
                    return null;
                }
            }
            ldatable = new System.Data.DataTable();


            // A filter that is empty or only whitespace adds no clause. A null filter throws on
            // Trim, which ends in the catch block and a null result.
            if (tcFirmfilter.Trim() != string.Empty)
            {
                // Each * in the filter becomes %, so "AB*" is passed on as "AB%". The list text
                // that comes back is reused unchanged in all four clauses below, and loParameters
                // receives whatever BindFilterList adds for it.
                string lcFirmList = BindFilterList(tcFirmfilter.Replace("*", "%"), "firm", loParameters);
                lcWhere1 = lcWhere1 + " and initial.code in (" + lcFirmList + ")";
                // The second section gets the bxbirf.d_e_l_e_t_e_d = 'N' condition only when a
                // firm filter is given. Without a firm filter, lcWhere2 stays empty.
                lcWhere2 = lcWhere2 + " and bxbirf.d_e_l_e_t_e_d = 'N' and bxbirf.orderfor in (" + lcFirmList + ")";
                lcWhere3 = lcWhere3 + " And U_e_r.code In (" + lcFirmList + ")";
                // The firm list, not the product list, is matched against ronft.product here.
                // lcWhere11 is later placed in both the third and the fourth section.
                lcWhere11 = lcWhere11 + " and ronft.product in (" + lcFirmList + ")";
            }
            if (tcBranchFilter.Trim() != string.Empty)
            {
                // The same branch list limits bxbirf.branch in the first and third sections and
                // bxsetfir.branch in the second section.
                string lcBranchList = BindFilterList(tcBranchFilter.Replace("*", "%"), "branch", loParameters);
                lcWhere22 = lcWhere22 + " and bxbirf.branch in (" + lcBranchList + ")";
                lcWhere33 = lcWhere33 + " and bxsetfir.branch in (" + lcBranchList + ")";
                lcWhere4 = lcWhere4 + " And bxbirf.branch In (" + lcBranchList + ")";
            }

            if (tcProductFilter.Trim() != string.Empty)
            {
                // The product list is matched against bxsetfir.exchange in the first section and
                // against bxbirf.commodity in the second and third. lcProduct and lcProducto hold
                // identical text.
                string lcProductList = BindFilterList(tcProductFilter.Replace("*", "%"), "product", loParameters);
                lcWhere44 = lcWhere44 + " and bxsetfir.exchange in (" + lcProductList + ")";
                lcProduct = lcProduct + " and bxbirf.commodity in (" + lcProductList + ")";
                lcProducto = lcProducto + " and bxbirf.commodity in (" + lcProductList + ")";
            }

            // The opening fragments of the first section are appended before its branch clause is
            // worked out. That clause is only appended after the date and filter fragments further
            // down, so computing it in between does not change the order of the text.
            lcSqlstr = "";
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(378996);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(379077);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(379158);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(379290);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(379413);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(379559);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(379678);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(379781);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(379896);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(380070);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(380294);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(380411);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(380520);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(380647);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(380774);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(380918);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(381045);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(381183);

            // A branch limit applies only when gcBranchid starts with "H" and is not "H01". Any
            // other id, including "H01", leaves lcBranch empty. When gnSubho is 1, the limit is an
            // OR group over gaSubbranchho; otherwise it is a single equality on gcBranchcode.
            lcBranch = "";
            lcBranchLgc = "";
            if (loldclasslibrary.gcBranchid.Substring(0, 1) == "H")
            {
                if (loldclasslibrary.gcBranchid != "H01")
                {
                    if (loldclasslibrary.gnSubho == 1)
                    {
                        lcBranch = "and ( ";
                        // Appends one equality per entry and looks one entry ahead. A non-blank
                        // next entry adds " or ", while a blank one closes the group and ends the
                        // loop. For example, {"B1","B2",""} gives "and ( bxbirf.branch = 'B1' or
                        // bxbirf.branch = 'B2' )".
                        for (i = 0; i <= loldclasslibrary.gaSubbranchho.Length - 1; i++)
                        {
                            lcBranch = lcBranch + "bxbirf.branch = '" + loldclasslibrary.gaSubbranchho[i] + "'";
                            if ((i + 1) <= loldclasslibrary.gaSubbranchho.Length - 1)
                            {
                                if (loldclasslibrary.gaSubbranchho[i + 1].Trim() != string.Empty)
                                {
                                    lcBranch += " or ";
                                }
                                else
                                {
                                    lcBranch += " )";
                                    break;
                                }
                            }
                        }
                        // The second group is built when any of the seven flags is 1.
                        // gnRelationshipfilter has no branch of its own in the chain below, so it
                        // reaches the final else.
                        if (loldclasslibrary.gnFamilyfilter == 1 || loldclasslibrary.gnSubFamilyfilter == 1 || loldclasslibrary.gnDealerfilter == 1 || loldclasslibrary.gnTeamleaderfilter == 1 || loldclasslibrary.gnIntroducerfilter == 1 || loldclasslibrary.gnRelationshipfilter == 1 || loldclasslibrary.gnCurDealerfilter == 1)
                        {
                            lcBranchLgc += "and ( ";
                            for (i = 0; i <= loldclasslibrary.gaSubbranchcode.Length - 1; i++)
                            {
                                // Every branch of this chain appends the same
                                // fmbrwisemem.branchcode equality. The flags therefore decide only
                                // whether the loop runs, not what it writes.
                                if (loldclasslibrary.gnFamilyfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[i] + "'";
                                }
                                else if (loldclasslibrary.gnSubFamilyfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[i] + "'";
                                }
                                else if (loldclasslibrary.gnDealerfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[i] + "'";
                                }
                                else if (loldclasslibrary.gnCurDealerfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[i] + "'";
                                }
                                else if (loldclasslibrary.gnTeamleaderfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[i] + "'";
                                }
                                else if (loldclasslibrary.gnIntroducerfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[i] + "'";
                                }
                                else
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[i] + "'";
                                }
                                // Uses the same look-ahead as the sub-branch loop: a blank next
                                // code closes the group with " )" and stops.
                                if ((i + 1) <= loldclasslibrary.gaSubbranchcode.Length - 1)
                                {
                                    if (loldclasslibrary.gaSubbranchcode[i + 1].Trim() != string.Empty)
                                    {
                                        lcBranchLgc += " or ";
                                    }
                                    else
                                    {
                                        lcBranchLgc += " )";
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without sub-branches, the limit is the one branch held in gcBranchcode,
                        // written into the text inside quotes.
                        lcBranch = "and bxbirf.branch = '" + loldclasslibrary.gcBranchcode + "'";
                    }
                }
            }
            // Continues the first section. The start and end dates are written into the text as
            // day, abbreviated month name and four-digit year, and the month name comes from the
            // current culture.
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(381200);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(381281);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(40980);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(381358);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(381496);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(7196);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(7235);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(381591);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(381662);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(381767);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(381983);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(259774);
            // Entry 95164 follows each date literal, here and in the later sections, and entry 522
            // closes each group of filter clauses.
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(382036) + tdStartdate.ToString("dd-MMM-yyyy") + Resources.StringTable.Get(95164);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(382103) + tdEnddate.ToString("dd-MMM-yyyy") + Resources.StringTable.Get(95164) + lcWhere1 + Resources.StringTable.Get(522);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(382176) + lcWhere22 + lcWhere44 + Resources.StringTable.Get(522);
            // lcBranch is still empty for "H01" and for ids that do not start with "H", so in
            // those cases only the fragment is added.
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(382291) + lcBranch;
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(45283);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(382392);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(382441);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(382484);

            // The second section gets its own branch clause, built the same way but on
            // initial.branchcode. lcBranchLgc is emptied first so its loop below starts from
            // nothing.
            lcBranchWhere = "";
            lcBranchLgc = string.Empty;
            // Uses the same three tests as the first block: the id starts with "H", is not "H01",
            // and gnSubho decides between the sub-branch group and a single branch.
            if (loldclasslibrary.gcBranchid.Substring(0, 1) == "H")
            {
                if (loldclasslibrary.gcBranchid != "H01")
                {
                    if (loldclasslibrary.gnSubho == 1)
                    {
                        lcBranchWhere = "and ( ";
                        // Builds the same look-ahead OR group as before, but on
                        // initial.branchcode, so {"B1",""} gives "and ( initial.branchcode = 'B1'
                        // )".
                        for (j = 0; j <= loldclasslibrary.gaSubbranchho.Length - 1; j++)
                        {
                            lcBranchWhere = lcBranchWhere + "initial.branchcode = '" + loldclasslibrary.gaSubbranchho[j] + "'";
                            if ((j + 1) <= loldclasslibrary.gaSubbranchho.Length - 1)
                            {
                                if (loldclasslibrary.gaSubbranchho[j + 1].Trim() != string.Empty)
                                {
                                    lcBranchWhere += " or ";
                                }
                                else
                                {
                                    lcBranchWhere += " )";
                                    break;
                                }
                            }
                        }
                        if (loldclasslibrary.gnFamilyfilter == 1 || loldclasslibrary.gnSubFamilyfilter == 1 || loldclasslibrary.gnDealerfilter == 1 || loldclasslibrary.gnTeamleaderfilter == 1 || loldclasslibrary.gnIntroducerfilter == 1 || loldclasslibrary.gnRelationshipfilter == 1 || loldclasslibrary.gnCurDealerfilter == 1)
                        {
                            lcBranchLgc += "and ( ";
                            for (j = 0; j <= loldclasslibrary.gaSubbranchcode.Length - 1; j++)
                            {
                                if (loldclasslibrary.gnFamilyfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j] + "'";
                                }
                                else if (loldclasslibrary.gnSubFamilyfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j] + "'";
                                }
                                else if (loldclasslibrary.gnDealerfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j] + "'";
                                }
                                else if (loldclasslibrary.gnCurDealerfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j] + "'";
                                }
                                else if (loldclasslibrary.gnTeamleaderfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j] + "'";
                                }
                                else if (loldclasslibrary.gnIntroducerfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j] + "'";
                                }
                                else
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j] + "'";
                                }
                                if ((j + 1) <= loldclasslibrary.gaSubbranchcode.Length - 1)
                                {
                                    if (loldclasslibrary.gaSubbranchcode[j + 1].Trim() != string.Empty)
                                    {
                                        lcBranchLgc += " or ";
                                    }
                                    else
                                    {
                                        lcBranchLgc += " )";
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // SQL keywords are not case-sensitive, so the capitalised "And" here
                        // behaves like the lower-case "and" used in the other blocks.
                        lcBranchWhere = "And initial.branchcode = '" + loldclasslibrary.gcBranchcode + "'";
                    }
                }
            }
            // Opens the second section. Its opening and closing fragments are fixed, and only the
            // middle depends on tnInclstkprice.
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(382505);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(382562);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(382645);
            // A value of 1 takes the first six fragments, and every other value, including 0 or a
            // negative number, takes the second set. Both sets begin with entry 382724 and end
            // with 383382, so only the four fragments in between differ.
            if (tnInclstkprice == 1)
            {
                lcSqlstr = lcSqlstr + Resources.StringTable.Get(382724);
                lcSqlstr = lcSqlstr + Resources.StringTable.Get(382799);
                lcSqlstr = lcSqlstr + Resources.StringTable.Get(382874);
                lcSqlstr = lcSqlstr + Resources.StringTable.Get(383040);
                lcSqlstr = lcSqlstr + Resources.StringTable.Get(383206);
                lcSqlstr = lcSqlstr + Resources.StringTable.Get(383382);
            }
            else
            {
                lcSqlstr = lcSqlstr + Resources.StringTable.Get(382724);
                lcSqlstr = lcSqlstr + Resources.StringTable.Get(383451);
                lcSqlstr = lcSqlstr + Resources.StringTable.Get(383528);
                lcSqlstr = lcSqlstr + Resources.StringTable.Get(383736);
                lcSqlstr = lcSqlstr + Resources.StringTable.Get(383944);
                lcSqlstr = lcSqlstr + Resources.StringTable.Get(383382);
            }
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(384074);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(384163);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(384345);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(384571);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(267924);
            // The second section repeats the same date range, using its own surrounding fragments.
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(384610) + tdStartdate.ToString("dd-MMM-yyyy") + Resources.StringTable.Get(95164);
            // lcWhere2 holds the firm clause plus the deleted-flag test and goes before entry 522.
            // The next line appends entry 522 again, followed by the bxsetfir branch clause and
            // the bxbirf product clause.
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(384681) + tdEnddate.ToString("dd-MMM-yyyy") + Resources.StringTable.Get(95164) + lcWhere2 + Resources.StringTable.Get(522);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(522) + lcWhere33 + lcProduct;
            // lcBranchWhere limits initial.branchcode and is empty unless the head-office
            // sub-branch or single-branch case applied.
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(384760) + lcBranchWhere;
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(45283);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(384861);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(384914);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(382484);

            // The third section's branch clause is on bxbirf.branch, with the same shape as
            // lcBranch. lcBranchLgc is emptied and rebuilt here, and this version is the one
            // appended near the end of the third section.
            lcBranchWhere1 = string.Empty;
            lcBranchLgc = string.Empty;
            if (loldclasslibrary.gcBranchid.Substring(0, 1) == "H")
            {
                if (loldclasslibrary.gcBranchid != "H01")
                {
                    if (loldclasslibrary.gnSubho == 1)
                    {
                        lcBranchWhere1 = "and ( ";
                        for (j1 = 0; j1 <= loldclasslibrary.gaSubbranchho.Length - 1; j1++)
                        {
                            lcBranchWhere1 = lcBranchWhere1 + "bxbirf.branch = '" + loldclasslibrary.gaSubbranchho[j1] + "'";
                            if ((j1 + 1) <= loldclasslibrary.gaSubbranchho.Length - 1)
                            {
                                if (loldclasslibrary.gaSubbranchho[j1 + 1].Trim() != string.Empty)
                                {
                                    lcBranchWhere1 += " or ";
                                }
                                else
                                {
                                    lcBranchWhere1 += " )";
                                    break;
                                }
                            }
                        }
                        // The fmbrwisemem group is built only when gnSubho is 1 and a filter flag
                        // is set. For example, codes {"F1",""} give "and ( fmbrwisemem.branchcode
                        // = 'F1' )": the first code is appended, then the blank next entry closes
                        // the group.
                        if (loldclasslibrary.gnFamilyfilter == 1 || loldclasslibrary.gnSubFamilyfilter == 1 || loldclasslibrary.gnDealerfilter == 1 || loldclasslibrary.gnTeamleaderfilter == 1 || loldclasslibrary.gnIntroducerfilter == 1 || loldclasslibrary.gnRelationshipfilter == 1 || loldclasslibrary.gnCurDealerfilter == 1)
                        {
                            lcBranchLgc += "and ( ";
                            for (j1 = 0; j1 <= loldclasslibrary.gaSubbranchcode.Length - 1; j1++)
                            {
                                if (loldclasslibrary.gnFamilyfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j1] + "'";
                                }
                                else if (loldclasslibrary.gnSubFamilyfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j1] + "'";
                                }
                                else if (loldclasslibrary.gnDealerfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j1] + "'";
                                }
                                else if (loldclasslibrary.gnCurDealerfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j1] + "'";
                                }
                                else if (loldclasslibrary.gnTeamleaderfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j1] + "'";
                                }
                                else if (loldclasslibrary.gnIntroducerfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j1] + "'";
                                }
                                else
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j1] + "'";
                                }
                                if ((j1 + 1) <= loldclasslibrary.gaSubbranchcode.Length - 1)
                                {
                                    if (loldclasslibrary.gaSubbranchcode[j1 + 1].Trim() != string.Empty)
                                    {
                                        lcBranchLgc += " or ";
                                    }
                                    else
                                    {
                                        lcBranchLgc += " )";
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Single-branch form for the third section, equal to the form used in the
                        // first section.
                        lcBranchWhere1 = "and bxbirf.branch = '" + loldclasslibrary.gcBranchcode + "'";
                    }
                }
            }
            // Opens the third section. Like the earlier sections, it carries the same start and
            // end dates as literals.
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(384961);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(385028);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(385121);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(385208);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(385263);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(385310);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(385415);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(385478) + tdStartdate.ToString("dd-MMM-yyyy") + Resources.StringTable.Get(95164);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(385559) + tdEnddate.ToString("dd-MMM-yyyy") + Resources.StringTable.Get(95164);
            // The firm, branch and product clauses for this section come straight after the end
            // date. Entry 522 follows them, and then lcBranchWhere1.
            lcSqlstr = lcSqlstr + lcWhere3 + lcWhere4 + lcProducto + Resources.StringTable.Get(522) + lcBranchWhere1;
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(45283);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(385644);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(385707);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(385786);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(385996);
            // lcWhere11 sits between entries 386101 and 447. Without a firm filter, only those two
            // fragments remain.
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(386101) + lcWhere11 + Resources.StringTable.Get(447);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(386200);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(386301);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(386390);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(386481);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(386582);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(386675);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(386802);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(386915);
            // lcBranchLgc adds text only when the head-office sub-branch case and at least one
            // filter flag both hold; otherwise nothing follows entry 387061.
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(387061) + lcBranchLgc;
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(45283);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(387182);

            // lcBranchWhere2 has the same loop shape as the other blocks, but it takes its column
            // prefixes from the string table instead of literals. lcBranchLgc is not cleared here,
            // so the text the third block built stays, and this block appends a second "and ( ...
            // )" group after it.
            lcBranchWhere2 = "";
            if (loldclasslibrary.gcBranchid.Substring(0, 1) == "H")
            {
                if (loldclasslibrary.gcBranchid != "H01")
                {
                    if (loldclasslibrary.gnSubho == 1)
                    {
                        lcBranchWhere2 = "and ( ";
                        for (j2 = 0; j2 <= loldclasslibrary.gaSubbranchho.Length - 1; j2++)
                        {
                            // The prefix comes from entry 92617, followed by the sub-branch value
                            // and a closing quote. The " or " and " )" joins work as in the other
                            // loops.
                            lcBranchWhere2 = lcBranchWhere2 + Resources.StringTable.Get(92617) + loldclasslibrary.gaSubbranchho[j2] + "'";
                            if ((j2 + 1) <= loldclasslibrary.gaSubbranchho.Length - 1)
                            {
                                if (loldclasslibrary.gaSubbranchho[j2 + 1].Trim() != string.Empty)
                                {
                                    lcBranchWhere2 += " or ";
                                }
                                else
                                {
                                    lcBranchWhere2 += " )";
                                    break;
                                }
                            }
                        }
                        if (loldclasslibrary.gnFamilyfilter == 1 || loldclasslibrary.gnSubFamilyfilter == 1 || loldclasslibrary.gnDealerfilter == 1 || loldclasslibrary.gnTeamleaderfilter == 1 || loldclasslibrary.gnIntroducerfilter == 1 || loldclasslibrary.gnRelationshipfilter == 1 || loldclasslibrary.gnCurDealerfilter == 1)
                        {
                            lcBranchLgc += "and ( ";
                            for (j2 = 0; j2 <= loldclasslibrary.gaSubbranchcode.Length - 1; j2++)
                            {
                                if (loldclasslibrary.gnFamilyfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j2] + "'";
                                }
                                else if (loldclasslibrary.gnSubFamilyfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j2] + "'";
                                }
                                else if (loldclasslibrary.gnDealerfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j2] + "'";
                                }
                                else if (loldclasslibrary.gnCurDealerfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j2] + "'";
                                }
                                else if (loldclasslibrary.gnTeamleaderfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j2] + "'";
                                }
                                else if (loldclasslibrary.gnIntroducerfilter == 1)
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j2] + "'";
                                }
                                else
                                {
                                    lcBranchLgc = lcBranchLgc + "fmbrwisemem.branchcode = '" + loldclasslibrary.gaSubbranchcode[j2] + "'";
                                }
                                if ((j2 + 1) <= loldclasslibrary.gaSubbranchcode.Length - 1)
                                {
                                    if (loldclasslibrary.gaSubbranchcode[j2 + 1].Trim() != string.Empty)
                                    {
                                        lcBranchLgc += " or ";
                                    }
                                    else
                                    {
                                        lcBranchLgc += " )";
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The single-branch form takes its prefix from entry 93022, followed by
                        // gcBranchcode and a closing quote. lcBranchWhere2 is empty at this point,
                        // so the result is just that clause.
                        lcBranchWhere2 = lcBranchWhere2 + Resources.StringTable.Get(93022) + loldclasslibrary.gcBranchcode + "'";
                    }
                }
            }
            // Opens the fourth section, which takes no date literals of its own. Its filters are
            // lcWhere11, lcBranchLgc and lcBranchWhere2.
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(387267);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(387354);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(387469);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(387661);
            // This is the same lcWhere11 text used in the third section, so the firm list limits
            // ronft.product in both places.
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(387766) + lcWhere11 + Resources.StringTable.Get(447);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(387855);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(387987);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(388104);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(388254);
            // lcBranchLgc and lcBranchWhere2 both follow entry 388388, in that order. lcBranchLgc
            // may contain two groups if both the third and the fourth block built one.
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(388388) + lcBranchLgc + lcBranchWhere2;
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(45283);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(388459);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(388540);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(388639);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(388662);
            lcSqlstr = lcSqlstr + Resources.StringTable.Get(388723);

            // The adapter is stored in loldclasslibrary.moDataadapter, replacing any adapter held
            // there before, and it runs on the shared connection.
            loldclasslibrary.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcSqlstr, loldclasslibrary.gcConn);
            // ODP.NET binds parameters by position unless BindByName is set. With it set, each
            // placeholder is matched by name, which this text needs because every filter list
            // appears in more than one clause.
            loldclasslibrary.moDataadapter.SelectCommand.BindByName = true;
            loldclasslibrary.moDataadapter.SelectCommand.Parameters.AddRange(loParameters.ToArray());
            // Fill runs the assembled query. A database error here is caught below, which logs the
            // query text that was built.
            loldclasslibrary.moDataadapter.Fill(ldatable);
            ldatable.TableName = Resources.StringTable.Get(388782);
            // gcErrormessage also carries the result on success: entry 21730 followed by the row
            // count, so twelve rows give that text ending in "12".
            loldclasslibrary.gcErrormessage = Resources.StringTable.Get(21730) + ldatable.Rows.Count.ToString();
            // The connection is closed on success too, which is why the next call needs it
            // reopened.
            if (loldclasslibrary.gcConn.State == System.Data.ConnectionState.Open)
            {
                loldclasslibrary.gcConn.Close();
            }
            // Returns a new table built from the default view. No sort or filter is set on that
            // view here, so it holds the same rows as ldatable.
            return ldatable.DefaultView.ToTable();
        }
        catch (System.Exception ldException1)
        {
            // lcErr_line stays empty when the stack trace has no "line" text, as happens when no
            // debug symbols are present.
            string lcErr_line = string.Empty;

            // The regex checks that "line" occurs after the start of the trace. The text then
            // taken runs from a fixed offset past the first "line" to the end of the trace.
            if (System.Text.RegularExpressions.Regex.IsMatch(ldException1.StackTrace, @"line(.*)"))
            {
                if (System.Text.RegularExpressions.Regex.Match(ldException1.StackTrace, @"line(.*)").Index > 0)
                {
                    lcErr_line = System.Convert.ToString(ldException1.StackTrace.Substring(ldException1.StackTrace.IndexOf("line", 0) + 6));
                }
            }

            // Builds the message as "Error - " plus the exception text, then a new line, then the
            // method name found by reflection and the extracted line text.
            loldclasslibrary.gcErrormessage = "Error - " + ldException1.Message + System.Environment.NewLine + "Methodname - " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Linenumer - " + lcErr_line;

            // Logs under the tag "BROKERAGEMETHOD" with the trace, the message, the firm filter,
            // entry 522 and the query text as far as it got. lcSqlstr is still null if the failure
            // came before assembly began.
            loldclasslibrary.WriteToErrorLog("BROKERAGEMETHOD", ldException1.StackTrace, loldclasslibrary.gcErrormessage, tcFirmfilter, Resources.StringTable.Get(522), lcSqlstr);

            // The connection is closed on failure just as on success. The null return is the
            // signal for the caller to read gcErrormessage.
            if (loldclasslibrary.gcConn.State == System.Data.ConnectionState.Open)
            {
                loldclasslibrary.gcConn.Close();
            }
            return null;
        }
    }
}
