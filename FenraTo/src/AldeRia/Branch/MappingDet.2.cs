/*
 * Decides whether a branch list is accepted for a firm number, database name and company name,
 * returning a boolean. Each call first appends a log line to a text file in the download folder.
 * It then returns true early when MyCondition accepts the database name. Otherwise a few firm
 * numbers get the trimmed company name appended, and the resulting key picks a per-key check
 * method that receives the branch list; some keys pass outright, and unknown keys fail.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using Model;
using BLL;
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using System.IO;
using DevExpress.XtraReports.UI;

namespace AldeRia.Branch
{
    public partial class MappingDet
    {
        /// <summary>
        /// lcDate is read by only one key's check; every other check gets just BranchList.
        /// </summary>
        public bool SecurityCheck(string BranchList, string Firmnumber, string DBname, string CompanyName, string lcDate )
        {            
            // The log line is written before any check, so accepted and rejected calls both leave
            // a record shaped "Firmnumber - CompanyName - BranchList". File.AppendAllText creates
            // the file if it is missing, and an IO exception here ends the call before any check
            // runs.
            File.AppendAllText(bllBase.getDownloadPath() + "Addon.txt", Firmnumber + " - " + CompanyName + " - " + BranchList + Environment.NewLine);
            if(MyCondition(DBname))
                return true;

            // Builds a composite key for six firm numbers. For example, "301" with CompanyName " X
            // " becomes "301X"; a null CompanyName throws on Trim for these six.
            switch (Firmnumber)
            {
                case "200":
                case "301":
                case "320":
                case "367":
                case "372":
                case "375":
                    Firmnumber += CompanyName.Trim();
                    break;
                default:
                    break;
            }

            // Matching is exact and case-sensitive on the key built above, so "301X" from the
            // example matches no case and falls to default.
            switch (Firmnumber)
            {
                case "100120080": return cf6b859d34b930c89b4a27b0bd4c53f92(BranchList);

                case "100101": return c1bea094d9ab6fcd626def45e85f6bf24(BranchList);

                case "101": return c890274eaf973c32d24ceffe00a4f4f27(BranchList);
                case "201": return c8142f876e2df2e4ce386194f90d1e5c4(BranchList);
                case "301": return cc7b81a8d14b6c36650e7ffad3af743b4(BranchList);
                case "302": return cbced8804480d7c9ca2c296daed8866ec(BranchList);
                case "303": return c937b5440d0c756bdfa78f9146a8dc319(BranchList);
                case "304": return c0d3e2334285c737e30f0509798449e0e(BranchList);
                case "305": return c74d6b5a190083b935053e62087c0f13d(BranchList);
                // Passes without looking at the branch list.
                case "306": 
                    return true;
                case "307": return c8b663b1ce37f03e6dd87d17ca26685ca(BranchList);
                case "308": return c227356bbc0a155224d598ee2001ce2e8(BranchList);
                case "309": return c194228a8f3d69b1a10965e5f8f0dbd96(BranchList);
                case "310": return c73e9968247fbbfa452823845fc2bac40(BranchList);
                case "311": return cca190c8c1ec704bdc5daaae9bf207aea(BranchList);
                case "312":
                    return true;
                case "315": return c4c7757853d9927dfc5c7b2efa1f3aaaa(BranchList);
                case "316": return cf5cd519bd46125d7f74820814063db8e(BranchList);
                case "355": return c8083e40fd3d72949d20ef02caba2937d(BranchList);
                case "357": return c131ea9cf9191fb72cac1b97aaa1e060f(BranchList);
                case "359": return c8ed6ab5015c0ccc87b08bcb27ab0b87d(BranchList);
                case "361": return c46d25ac2f4e4b6747849781ef35597cf(BranchList);
                case "364": return ce9f7be3d6a6f980ca119bf544a4225af(BranchList);
                case "365": return c0b8bcbba439fa3c5456b1bb072d4b5f9(BranchList);
                case "366": return c81c1ebb5b04ef34ed8c9e1b42502fced(BranchList);
                case "399": return c49ef85d7dda51d8b335620873ed7b369(BranchList);
                case "399002": return c521b65e6e5b885bed74f7002dd105f34(BranchList);
                case "399099": return cdc7c4a8728f9a99bcf00ff23ba7ddb36(BranchList);
                case "M01": return c720019e7d5195c2e360e52d1490f3a60(BranchList);
                // The only key whose check also receives lcDate.
                case "308025": return c939134b7474ca5bcc1000a6a3753ca62(BranchList, lcDate);
                case "308112": return c6e0310162d2bb61977abaf34c7c3c8ef(BranchList);
                case "308113": return c0242dfd4932a6b8a2f175b587cf91c03(BranchList);
                case "308121": return c20d6a97df802649cde5805ead15c3f56(BranchList);
                case "203":
                    return c89a4f178c94cce4e2caa55c199a2862d(BranchList);
                case "378":
                    return c5cdeae93b64407d5df417a2c4d2124d1(BranchList);
                // These three keys pass without looking at the branch list.
                case "FENDETOR-214":
                case "FENDETOR-313":
                case "FENDETOR-733":
                    return true;
                default:
                    // Any key with no case, including most composite keys, is rejected.
                    return false;
            }
        }
    }
}
