/*
 * Builds one contract PDF as a service operation. It logs a start entry, reads optional flags from
 * the Parameters array, and picks one report class from the MCS format code, the session's firm
 * number, the header mode and those flags. It then fills that report's named parameters, attaches
 * its data source and asks it to write the PDF. Exactly one branch of the if/else chain runs per
 * call, and each calls AttachDatasource and then GenerateSinglePDF after all its parameters are
 * set. Request inputs are stored in instance fields of the MyService partial class first, and a
 * matching end entry is logged before the chosen report's file name is returned.
 */
using System;
using System.IO;
using System.Web.UI;
using System.Data.OleDb;
using System.ServiceModel;
using System.Web.UI.WebControls;
using System.Runtime.Remoting;
using System.Collections.Generic;
using System.ServiceModel.Activation;
using System.Reflection.Emit;
using Model;
using Model.MainReport;
using BLL;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using SolvoRa.Report.Report.MainReport;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Exposed as a WCF service operation. Nothing in the method catches exceptions. A failure
        /// in logging, in the image lookup, in a parameter lookup or in PDF generation ends the
        /// call with no end log entry and no file name.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string GenerateEntirePdf(string FileName, string Date, List<string> DataFile, bool PrintInlandLetter, string AlterNateColor,
        int pMCSFormat, string[] Parameters, string FinanceBalFilePath, int tnGSTContract, string tcExchange, int tnOriginalCopy, int tnSingleHeader)
        {
            // The start and end entries are written with the same OptionHistory arguments; only
            // this message text differs. A start entry with no matching end entry therefore marks
            // a call that threw before a PDF name came back.
            string abc = "Start GenerateEntirePdf";
            // Built on the current session and kept for the whole call, so the closing log entry
            // goes through this same object.
            bllLDClassLibrary CheckDate = new bllLDClassLibrary(MySession);
            int optnTemp = CheckDate.OptionHistory("Contract", abc, 2111, "GenerateEntirePdf", "", "", 0, true, 1);

            // Advertisement images are fetched for Date with two empty filters before the layout
            // is known. Only the Master, Corpn, single-header and default layouts pass the list to
            // their report. The Britevan, Lanrorex, MCX, Commodity, LordaVex and SendInbox paths
            // build without it.
            bllContracts con = new bllContracts(MySession);
            List<AdsReportImage> AdsReportImages = con.getAdsReportImage(Date, "", "");
            // These three instance fields are written from the arguments before any report work
            // starts. Members of this partial class that read them during the call therefore see
            // this request's values.
            FileName_ = FileName;
            Date_ = Date;
            DataFile_ = DataFile;
            // Starts empty and is assigned exactly once by whichever branch runs. Every branch of
            // the chain below assigns it from GenerateSinglePDF.
            string Filename = string.Empty;
            // FileNameFinance is filled only by the Britevan and Commodity layouts through their out
            // parameter. It is never returned, so callers get only the main PDF name.
            string FileNameFinance = string.Empty;


            // Defaults for the optional flags. They stay strings throughout, and the report
            // classes receive the text values "COMM", "CONSOL", "YES" or "NO" as given here, not
            // booleans.
            string MCXCloseOut = "";
            string CONSOL = "CONSOL";
            string sgstcgst = "NO";
            string FastFormat = "NO";
            string Format2024 = "NO";
            // Parameters[5] to Parameters[9] are optional. Each one is read only when the array is
            // long enough, and it is compared after ToUpper, so letter case does not matter. A
            // missing element or any other text keeps the default. For example, a seven-element
            // array with Parameters[5] = "comm" and Parameters[6] = "x" gives MCXCloseOut = "COMM"
            // and CONSOL = "CONSOL", while sgstcgst, FastFormat and Format2024 stay "NO". A null
            // array, or a null element at a checked index, throws here.
            if (Parameters.Length >= 6)
                if (Parameters[5].ToUpper() == "COMM") MCXCloseOut = "COMM";
            // CONSOL changes only to "COMM", and only when Parameters[6] reads COMM in any case.
            // Any other text leaves "CONSOL" in place and is never passed through.
            if (Parameters.Length >= 7)
                if (Parameters[6].ToUpper() == "COMM") CONSOL = Parameters[6].ToUpper();
            if (Parameters.Length >= 8)
                if (Parameters[7].ToUpper() == "YES") sgstcgst = Parameters[7].ToUpper();
            // FastFormat is read from Parameters[8]. It affects the Corpn layout, where it is
            // checked before Format2024 and so takes priority when both are YES.
            if (Parameters.Length >= 9)
                if (Parameters[8].ToUpper() == "YES") FastFormat = Parameters[8].ToUpper();
            // Format2024 is YES only when the array has at least ten elements and Parameters[9]
            // reads YES. It selects the 2024 report classes for the two dated Lanrorex codes and
            // for the non-fast Corpn path.
            if (Parameters.Length >= 10)
                if (Parameters[9].ToUpper() == "YES") Format2024 = Parameters[9].ToUpper();

            // Britevan is tested before any other code. Its constructor takes three more arguments
            // than the other simple layouts. It is one of the two layouts, with Commodity, that
            // call the GenerateSinglePDF overload with an out argument.
            if (pMCSFormat == (int)Contracts.MCS.Britevan)
            {
                CommonContractBritevan Contraxt = new CommonContractBritevan(Date, Parameters, MySession.FirmNumber, "", false, null);
                Contraxt.Parameters["printdate"].Value = Date;
                Contraxt.Parameters["IsAboveAdv"].Value = true;
                // Every branch reads DataFile[0], so DataFile must hold at least one entry or the
                // call throws. Only the name part, with the directory stripped, reaches the
                // report. For example, a path ending in out\C001.dat gives C001.dat.
                Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                Contraxt.Parameters["isCustomerCopy"].Value = true;
                Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                Contraxt.Parameters["tcExchange"].Value = tcExchange;
                Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                // Parameters are all set before AttachDatasource and GenerateSinglePDF, so the PDF
                // is produced with the values above. The data source is attached from FileName
                // with a null second argument, while the whole DataFile list goes to PDF
                // generation.
                Contraxt.AttachDatasource(FileName, null);
                Filename = Contraxt.GenerateSinglePDF(DataFile, out FileNameFinance);
            }
            else
            {
                // The four Lanrorex codes go to two report families. The plain and variation codes
                // use the base Lanrorex report as they are. The other two are first mapped back to a
                // base code, and their report class then depends on Format2024.
                if (pMCSFormat == (int)Contracts.MCS.Lanrorex || pMCSFormat == (int)Contracts.MCS.Lanrorex_BOMKAPR032025 ||
                    pMCSFormat == (int)Contracts.MCS.Lanrorex_variation || pMCSFormat == (int)Contracts.MCS.Lanrorex_variation_2024)
                {
                    // The plain and variation codes keep pMCSFormat exactly as received. Their
                    // report therefore sees the caller's own code, unlike the two dated codes
                    // below.
                    if (pMCSFormat == (int)Contracts.MCS.Lanrorex || pMCSFormat == (int)Contracts.MCS.Lanrorex_variation)
                    {
                        // This base Lanrorex class is built from date, parameters and firm only.
                        // It receives no images, no finance balance file name and none of the
                        // optional flags.
                        CommonContractLanrorex Contraxt = new CommonContractLanrorex(Date, Parameters, MySession.FirmNumber);
                        Contraxt.Parameters["printdate"].Value = Date;
                        Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                        Contraxt.Parameters["IsAboveAdv"].Value = true;
                        Contraxt.Parameters["isCustomerCopy"].Value = true;
                        Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                        Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                        Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                        Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                        Contraxt.Parameters["tcExchange"].Value = tcExchange;
                        Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                        Contraxt.AttachDatasource(FileName, null);
                        Filename = Contraxt.GenerateSinglePDF(DataFile);
                    }
                    else if (pMCSFormat == (int)Contracts.MCS.Lanrorex_BOMKAPR032025 || pMCSFormat == (int)Contracts.MCS.Lanrorex_variation_2024)
                    {
                        // This overwrites pMCSFormat before it is passed to the report, so the
                        // report sees only the base code. Lanrorex_BOMKAPR032025 becomes Lanrorex, and
                        // Lanrorex_variation_2024 becomes Lanrorex_variation. The report therefore
                        // cannot tell the dated code from the base one. The new value is used only
                        // inside this branch, because it sits in the exclusive chain.
                        pMCSFormat = pMCSFormat == (int)Contracts.MCS.Lanrorex_BOMKAPR032025 ? (int)Contracts.MCS.Lanrorex : (int)Contracts.MCS.Lanrorex_variation;

                        // Both report classes here receive the remapped base code in their
                        // pMCSFormat parameter. Format2024 only chooses which class renders it.
                        if (Format2024 == "YES")
                        {
                            // The 2024 class gets the same common parameter set as the base
                            // Lanrorex report. The Format2024 text itself is not passed as a
                            // parameter on this path.
                            CommonContractLanrorexCORPN01082024 Contraxt = new CommonContractLanrorexCORPN01082024(Date, Parameters, MySession.FirmNumber);
                            Contraxt.Parameters["printdate"].Value = Date;
                            Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                            Contraxt.Parameters["IsAboveAdv"].Value = true;
                            Contraxt.Parameters["isCustomerCopy"].Value = true;
                            Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                            Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                            // This is the base code after remapping, not the dated code the caller
                            // sent.
                            Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                            Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                            Contraxt.Parameters["tcExchange"].Value = tcExchange;
                            Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                            Contraxt.AttachDatasource(FileName, null);
                            Filename = Contraxt.GenerateSinglePDF(DataFile);
                        }
                        else
                        {
                            // Used when Format2024 is anything but YES, including when Parameters
                            // has fewer than ten elements.
                            CommonContractLanrorexCORPN Contraxt = new CommonContractLanrorexCORPN(Date, Parameters, MySession.FirmNumber);
                            Contraxt.Parameters["printdate"].Value = Date;
                            Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                            Contraxt.Parameters["IsAboveAdv"].Value = true;
                            Contraxt.Parameters["isCustomerCopy"].Value = true;
                            Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                            Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                            Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                            Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                            Contraxt.Parameters["tcExchange"].Value = tcExchange;
                            Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                            Contraxt.AttachDatasource(FileName, null);
                            Filename = Contraxt.GenerateSinglePDF(DataFile);
                        }
                    }
                }
                else if (pMCSFormat == (int)Contracts.MCS.MCX)
                {
                    // MCX builds its own class with the common parameter set only. It receives no
                    // finance balance file name and none of the optional flags, MCXCloseOut
                    // included.
                    CommonContractMCX Contraxt = new CommonContractMCX(Date, Parameters, MySession.FirmNumber);
                    Contraxt.Parameters["printdate"].Value = Date;
                    Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                    Contraxt.Parameters["IsAboveAdv"].Value = true;
                    Contraxt.Parameters["isCustomerCopy"].Value = true;
                    Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                    Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                    Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                    Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                    Contraxt.Parameters["tcExchange"].Value = tcExchange;
                    Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                    Contraxt.AttachDatasource(FileName, null);
                    Filename = Contraxt.GenerateSinglePDF(DataFile);
                }
                else if (pMCSFormat == (int)Contracts.MCS.Commodity)
                {
                    // Commodity sets the same common parameters as MCX but uses the out overload
                    // of GenerateSinglePDF, like Britevan.
                    CommonContractCommodity Contraxt = new CommonContractCommodity(Date, Parameters, MySession.FirmNumber);
                    Contraxt.Parameters["printdate"].Value = Date;
                    Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                    Contraxt.Parameters["IsAboveAdv"].Value = true;
                    Contraxt.Parameters["isCustomerCopy"].Value = true;
                    Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                    Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                    Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                    Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                    Contraxt.Parameters["tcExchange"].Value = tcExchange;
                    Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                    Contraxt.AttachDatasource(FileName, null);
                    // Assigns both the main PDF name and FileNameFinance; only Filename reaches
                    // the return statement.
                    Filename = Contraxt.GenerateSinglePDF(DataFile, out FileNameFinance);
                }
                else if (pMCSFormat == (int)Contracts.MCS.LordaVex)
                {
                    // LordaVex receives the common parameter set with isCustomerCopy true. The
                    // same class is reused later for the SendInbox codes with different settings.
                    CommonContractLordaVex Contraxt = new CommonContractLordaVex(Date, Parameters, MySession.FirmNumber);
                    Contraxt.Parameters["printdate"].Value = Date;
                    Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                    Contraxt.Parameters["IsAboveAdv"].Value = true;
                    Contraxt.Parameters["isCustomerCopy"].Value = true;
                    Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                    Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                    Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                    Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                    Contraxt.Parameters["tcExchange"].Value = tcExchange;
                    Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                    Contraxt.AttachDatasource(FileName, null);
                    Filename = Contraxt.GenerateSinglePDF(DataFile);
                }
                else if (pMCSFormat == (int)Contracts.MCS.Master)
                {
                    // Master is the first layout in the chain to receive the advertisement images
                    // and a finance balance file. FinanceBalFilePath is reduced to its file name
                    // in the same way as DataFile[0].
                    CommonContractMasterNew Contraxt = new CommonContractMasterNew(Date, Parameters, MySession.FirmNumber, AdsReportImages, null);
                    Contraxt.Parameters["printdate"].Value = Date;
                    Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                    Contraxt.Parameters["IsAboveAdv"].Value = true;
                    Contraxt.Parameters["isCustomerCopy"].Value = true;
                    Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                    Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                    Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                    Contraxt.Parameters["FinBalFileName"].Value = Path.GetFileName(FinanceBalFilePath);
                    Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                    Contraxt.Parameters["tcExchange"].Value = tcExchange;
                    Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                    Contraxt.AttachDatasource(FileName, null);
                    Filename = Contraxt.GenerateSinglePDF(DataFile);
                }
                else if (pMCSFormat == (int)Contracts.MCS.Corpn)
                {
                    // Firm matching uses C# string equality, which is exact and case-sensitive. A
                    // firm number stored with different casing takes the non-GALVINIA path.
                    if (MySession.FirmNumber == "GALVINIA")
                    {
                        // The GALVINIA Corpn class also receives the session object. It gets no
                        // optional flags, so FastFormat and Format2024 have no effect for this
                        // firm.
                        CommonContractCORPN_GALVINIA Contraxt = new CommonContractCORPN_GALVINIA(Date, Parameters, MySession.FirmNumber, AdsReportImages, null, MySession);
                        Contraxt.Parameters["printdate"].Value = Date;
                        Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                        Contraxt.Parameters["IsAboveAdv"].Value = true;
                        Contraxt.Parameters["isCustomerCopy"].Value = true;
                        Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                        Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                        Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                        Contraxt.Parameters["FinBalFileName"].Value = Path.GetFileName(FinanceBalFilePath);
                        Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                        Contraxt.Parameters["tcExchange"].Value = tcExchange;
                        Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                        Contraxt.AttachDatasource(FileName, null);
                        Filename = Contraxt.GenerateSinglePDF(DataFile);
                    }
                    else
                    {
                        // For firms other than GALVINIA, FastFormat is tested before Format2024.
                        // For example, Parameters[8] = "yes" with Parameters[9] = "YES" builds the
                        // fast class, which then sees Format2024 only as a parameter value.
                        if (FastFormat == "YES")
                        {
                            // The fast class is the only Corpn report that receives all five
                            // optional flags: MCXCloseOut, CONSOL, sgstcgst, Format2024 and
                            // FastFormat.
                            CommonContractCORPN_Fast Contraxt = new CommonContractCORPN_Fast(Date, Parameters, MySession.FirmNumber, AdsReportImages, null, MySession, "");
                            Contraxt.Parameters["printdate"].Value = Date;
                            Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                            Contraxt.Parameters["IsAboveAdv"].Value = true;
                            Contraxt.Parameters["isCustomerCopy"].Value = true;
                            Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                            Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                            Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                            Contraxt.Parameters["FinBalFileName"].Value = Path.GetFileName(FinanceBalFilePath);
                            Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                            Contraxt.Parameters["tcExchange"].Value = tcExchange;
                            Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                            Contraxt.Parameters["MCXCloseOut"].Value = MCXCloseOut;
                            Contraxt.Parameters["CONSOL"].Value = CONSOL;
                            Contraxt.Parameters["sgstcgst"].Value = sgstcgst;
                            Contraxt.Parameters["Format2024"].Value = Format2024;
                            Contraxt.Parameters["FastFormat"].Value = FastFormat;
                            Contraxt.AttachDatasource(FileName, null);
                            Filename = Contraxt.GenerateSinglePDF(DataFile);
                        }
                        else
                        {
                            // The two non-fast classes receive different flag sets. The 2024 class
                            // gets MCXCloseOut, Format2024 and FastFormat but not CONSOL or
                            // sgstcgst. The plain class gets MCXCloseOut, CONSOL and sgstcgst but
                            // neither format flag.
                            if (Format2024 == "YES")
                            {
                                CommonContractCORPN1stAug24 Contraxt = new CommonContractCORPN1stAug24(Date, Parameters, MySession.FirmNumber, AdsReportImages, null, MySession, "");
                                Contraxt.Parameters["printdate"].Value = Date;
                                Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                                Contraxt.Parameters["IsAboveAdv"].Value = true;
                                Contraxt.Parameters["isCustomerCopy"].Value = true;
                                Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                                Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                                Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                                Contraxt.Parameters["FinBalFileName"].Value = Path.GetFileName(FinanceBalFilePath);
                                Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                                Contraxt.Parameters["tcExchange"].Value = tcExchange;
                                Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                                Contraxt.Parameters["MCXCloseOut"].Value = MCXCloseOut;
                                Contraxt.Parameters["Format2024"].Value = Format2024;
                                // FastFormat is always "NO" on this path, because the YES case was
                                // taken by the branch above.
                                Contraxt.Parameters["FastFormat"].Value = FastFormat;
                                Contraxt.AttachDatasource(FileName, null);
                                Filename = Contraxt.GenerateSinglePDF(DataFile);
                            }
                            else
                            {
                                // Reached when both FastFormat and Format2024 are NO for a
                                // non-GALVINIA firm using the Corpn code.
                                CommonContractCORPN Contraxt = new CommonContractCORPN(Date, Parameters, MySession.FirmNumber, AdsReportImages, null, MySession, "");
                                Contraxt.Parameters["printdate"].Value = Date;
                                Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                                Contraxt.Parameters["IsAboveAdv"].Value = true;
                                Contraxt.Parameters["isCustomerCopy"].Value = true;
                                Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                                Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                                Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                                Contraxt.Parameters["FinBalFileName"].Value = Path.GetFileName(FinanceBalFilePath);
                                Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                                Contraxt.Parameters["tcExchange"].Value = tcExchange;
                                Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                                Contraxt.Parameters["MCXCloseOut"].Value = MCXCloseOut;
                                Contraxt.Parameters["CONSOL"].Value = CONSOL;
                                Contraxt.Parameters["sgstcgst"].Value = sgstcgst;
                                Contraxt.AttachDatasource(FileName, null);
                                Filename = Contraxt.GenerateSinglePDF(DataFile);
                            }
                        }
                    }
                }
                else if (pMCSFormat == (int)Contracts.MCS.SendInbox || pMCSFormat == (int)Contracts.MCS.MasterOldSI)
                {
                    CommonContractLordaVex Contraxt = new CommonContractLordaVex(Date, Parameters, MySession.FirmNumber);
                    Contraxt.Parameters["printdate"].Value = Date;
                    Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                    Contraxt.Parameters["IsAboveAdv"].Value = true;
                    Contraxt.Parameters["isCustomerCopy"].Value = false;
                    Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                    Contraxt.Parameters["pMCSFormat"].Value = Convert.ToString(pMCSFormat);
                    Contraxt.Parameters["FinBalFileName"].Value = Path.GetFileName(FinanceBalFilePath);
                    Contraxt.Parameters["pMCSBookName"].Value = Parameters[1];
                    Contraxt.Parameters["pMCSBotName"].Value = Parameters[3];
                    Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                    Contraxt.Parameters["tcExchange"].Value = tcExchange;
                    Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                    Contraxt.AttachDatasource(FileName, null);
                    Filename = Contraxt.GenerateSinglePDF(DataFile);
                }
                else
                {
                    // Every code not matched above ends here, and tnSingleHeader chooses the
                    // layout. A value of 1 builds the single-header report and 2 the single-header
                    // Corpn report. Any other value, including 0 and negatives, builds the default
                    // report, split by firm.
                    if (tnSingleHeader == 1)
                    {
                        // The single-header report receives images and the finance balance file
                        // name but no optional flags or book name.
                        CommonContractSingle Contraxt = new CommonContractSingle(Date, Parameters, MySession.FirmNumber, AdsReportImages, null);
                        Contraxt.Parameters["printdate"].Value = Date;
                        Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                        Contraxt.Parameters["IsAboveAdv"].Value = true;
                        Contraxt.Parameters["isCustomerCopy"].Value = true;
                        Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                        Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                        Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                        Contraxt.Parameters["FinBalFileName"].Value = Path.GetFileName(FinanceBalFilePath);
                        Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                        Contraxt.Parameters["tcExchange"].Value = tcExchange;
                        Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                        Contraxt.AttachDatasource(FileName, null);
                        Filename = Contraxt.GenerateSinglePDF(DataFile);
                    }
                    else if (tnSingleHeader == 2)
                    {
                        // All three paths under this header mode build CommonContractSingleCORPN
                        // with one and the same parameter set. Neither FastFormat nor the firm
                        // number changes which class or which values are used.
                        if (FastFormat == "YES")
                        {
                            if (MySession.FirmNumber == "draritia")
                            {
                                CommonContractSingleCORPN Contraxt = new CommonContractSingleCORPN(Date, Parameters, MySession.FirmNumber, AdsReportImages, null, "");
                                Contraxt.Parameters["printdate"].Value = Date;
                                Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                                Contraxt.Parameters["IsAboveAdv"].Value = true;
                                Contraxt.Parameters["isCustomerCopy"].Value = true;
                                Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                                Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                                Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                                Contraxt.Parameters["FinBalFileName"].Value = Path.GetFileName(FinanceBalFilePath);
                                // The book name is Parameters[1] with one trailing space appended;
                                // for example, "EQ" becomes "EQ ". Parameters must have at least
                                // two elements here.
                                Contraxt.Parameters["pMCSBookName"].Value = (Parameters[1] + " ");
                                Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                                Contraxt.Parameters["tcExchange"].Value = tcExchange;
                                Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                                Contraxt.Parameters["MCXCloseOut"].Value = MCXCloseOut;
                                Contraxt.Parameters["CONSOL"].Value = CONSOL;
                                Contraxt.Parameters["sgstcgst"].Value = sgstcgst;
                                Contraxt.Parameters["Format2024"].Value = Format2024;
                                // The flag strings are passed as parsed above, so this report sees
                                // "YES" or "NO" for FastFormat and Format2024.
                                Contraxt.Parameters["FastFormat"].Value = FastFormat;
                                Contraxt.AttachDatasource(FileName, null);
                                Filename = Contraxt.GenerateSinglePDF(DataFile);
                            }
                            else
                            {
                                CommonContractSingleCORPN Contraxt = new CommonContractSingleCORPN(Date, Parameters, MySession.FirmNumber, AdsReportImages, null, "");
                                Contraxt.Parameters["printdate"].Value = Date;
                                Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                                Contraxt.Parameters["IsAboveAdv"].Value = true;
                                Contraxt.Parameters["isCustomerCopy"].Value = true;
                                Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                                Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                                Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                                Contraxt.Parameters["FinBalFileName"].Value = Path.GetFileName(FinanceBalFilePath);
                                Contraxt.Parameters["pMCSBookName"].Value = (Parameters[1] + " ");
                                Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                                Contraxt.Parameters["tcExchange"].Value = tcExchange;
                                Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                                Contraxt.Parameters["MCXCloseOut"].Value = MCXCloseOut;
                                Contraxt.Parameters["CONSOL"].Value = CONSOL;
                                Contraxt.Parameters["sgstcgst"].Value = sgstcgst;
                                Contraxt.Parameters["Format2024"].Value = Format2024;
                                Contraxt.Parameters["FastFormat"].Value = FastFormat;
                                Contraxt.AttachDatasource(FileName, null);
                                Filename = Contraxt.GenerateSinglePDF(DataFile);
                            }
                        }
                        else
                        {
                            // Reached when FastFormat is NO; the parameters match the two
                            // FastFormat YES paths above, including the book name with a trailing
                            // space.
                            CommonContractSingleCORPN Contraxt = new CommonContractSingleCORPN(Date, Parameters, MySession.FirmNumber, AdsReportImages, null, "");
                            Contraxt.Parameters["printdate"].Value = Date;
                            Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                            Contraxt.Parameters["IsAboveAdv"].Value = true;
                            Contraxt.Parameters["isCustomerCopy"].Value = true;
                            Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                            Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                            Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                            Contraxt.Parameters["FinBalFileName"].Value = Path.GetFileName(FinanceBalFilePath);
                            Contraxt.Parameters["pMCSBookName"].Value = (Parameters[1] + " ");
                            Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                            Contraxt.Parameters["tcExchange"].Value = tcExchange;
                            Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                            Contraxt.Parameters["MCXCloseOut"].Value = MCXCloseOut;
                            Contraxt.Parameters["CONSOL"].Value = CONSOL;
                            Contraxt.Parameters["sgstcgst"].Value = sgstcgst;
                            Contraxt.Parameters["Format2024"].Value = Format2024;
                            Contraxt.Parameters["FastFormat"].Value = FastFormat;
                            Contraxt.AttachDatasource(FileName, null);
                            Filename = Contraxt.GenerateSinglePDF(DataFile);
                        }
                    }
                    else
                    {
                        // Default layout. GALVINIA, matched exactly as before, gets its own class,
                        // and every other firm gets CommonContract. Neither class receives the
                        // optional flags or a book name.
                        if (MySession.FirmNumber == "GALVINIA")
                        {
                            CommonContract_GALVINIA Contraxt = new CommonContract_GALVINIA(Date, Parameters, MySession.FirmNumber, AdsReportImages, null);
                            Contraxt.Parameters["printdate"].Value = Date;
                            Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                            Contraxt.Parameters["IsAboveAdv"].Value = true;
                            Contraxt.Parameters["isCustomerCopy"].Value = true;
                            Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                            Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                            Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                            Contraxt.Parameters["FinBalFileName"].Value = Path.GetFileName(FinanceBalFilePath);
                            Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                            Contraxt.Parameters["tcExchange"].Value = tcExchange;
                            Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                            Contraxt.AttachDatasource(FileName, null);
                            Filename = Contraxt.GenerateSinglePDF(DataFile);
                        }
                        else
                        {
                            // Reached for any unmatched code with a header mode other than 1 or 2
                            // and any firm but GALVINIA.
                            CommonContract Contraxt = new CommonContract(Date, Parameters, MySession.FirmNumber, AdsReportImages, null);
                            Contraxt.Parameters["printdate"].Value = Date;
                            Contraxt.Parameters["SecDocFileName"].Value = Path.GetFileName(DataFile[0]);
                            Contraxt.Parameters["IsAboveAdv"].Value = true;
                            Contraxt.Parameters["isCustomerCopy"].Value = true;
                            Contraxt.Parameters["printInlandletter"].Value = PrintInlandLetter;
                            Contraxt.Parameters["AlterNateColor"].Value = AlterNateColor;
                            Contraxt.Parameters["pMCSFormat"].Value = pMCSFormat;
                            Contraxt.Parameters["FinBalFileName"].Value = Path.GetFileName(FinanceBalFilePath);
                            Contraxt.Parameters["tnGSTContract"].Value = tnGSTContract;
                            Contraxt.Parameters["tcExchange"].Value = tcExchange;
                            Contraxt.Parameters["tnOriginalCopy"].Value = tnOriginalCopy;
                            Contraxt.AttachDatasource(FileName, null);
                            Filename = Contraxt.GenerateSinglePDF(DataFile);
                        }
                    }
                }
            }

            // Runs only after a branch has returned a file name, so an end entry confirms that the
            // PDF step finished without throwing.
            abc = "End GenerateEntirePdf";
            optnTemp = CheckDate.OptionHistory("Contract", abc, 2111, "GenerateEntirePdf", "", "", 0, true, 1);
            // Returns the chosen report's GenerateSinglePDF result unchanged.
            return Filename;

        }
    }
}
