/*
 * Builds the data behind a contract report in one of two modes, chosen by the boolean parameter
 * párametro1. In combination mode it walks the distinct contract ids in lst and, for each
 * contract, builds a display-formatted row set, optionally attaches product summary subreports and
 * hands the rows to pdfgenerated, flushing accumulated report statuses through PDFGeneratedEvent
 * in batches. Otherwise the whole of lst is bound as the report's own data source. Any exception
 * is written to a log file instead of being raised. A helper decides whether the special corporate
 * rule set applies, from a flag or a config setting.
 */
namespace SolvoRa.Report.Report.MainReport
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;
  using DevExpress.XtraReports.Parameters;
  using DevExpress.XtraReports.UI;
  using Model;
  using System.IO;
  using Serialization;
  using System.Diagnostics;
  using Model.MainReport;

  public partial class CommonContractSingleCORPN : DevExpress.XtraReports.UI.XtraReport
  {
    /// <summary>
    /// Must run after lst is filled, because both branches read it and the non-combination branch
    /// indexes its first element.
    /// </summary>
    private void CommonContract_DataSource()
    {
      try
      {
        // True means one output per contract; false means one report over every row in lst.
        if ((bool)párametro1.Value)//Combination
        {

          // Distinct keeps first-seen order, so contracts are processed in the order they first
          // appear in lst.
          List<string> lstContractId = lst.Select(i => i.Contract_Id).Distinct().ToList();

          List<Model.MainReport.CpmmonContractEntity> lstInstitute = new List<Model.MainReport.CpmmonContractEntity>();
          // Logs the number of distinct contracts and the start time under the CORPODARE status
          // key.
          writeReportStatus("CommonContractCORPODARE", string.Format("Total Reports of Distinct Contract Count : {0} Time : {1}", lstContractId.Count(), DateTime.Now));
          // Counts contracts that produced output, used to batch status events every 200
          // contracts.
          int rdmrdm = 0;
          // Starts a fresh status batch for this run.
          lstReportStatus = new List<ReportStatus>();


          foreach (var item in lstContractId)
          {
            // Projects every row of lst and only then keeps the rows of the current contract. DOB
            // and ContractModifiedDate are padded with fixed runs of spaces for layout. A blank
            // DOB is padded as it is, while a non-blank one is first parsed and shortened to a
            // date. HGS becomes "DRAFT" or "APPLIED". For example, Status "01", HGS "Y" and a
            // blank HGSNO give "DRAFT". Status "01" and HGS "N" give "DRAFT" only when IdProofNo
            // is blank. Any other Status gives "APPLIED".
            lstInstitute = lst.Select(CpmmonContractEntity =>
                    new CpmmonContractEntity
                    {
                      AGE_AUTHORITY = CpmmonContractEntity.AGE_AUTHORITY,
                      BulkValues = CpmmonContractEntity.BulkValues,
                      CONTRACTE_ID = CpmmonContractEntity.CONTRACTE_ID,
                      CONTRACT_ID = CpmmonContractEntity.CONTRACT_ID,
                      Contract_Id = CpmmonContractEntity.Contract_Id,
                      CONTRACT_TYPE = CpmmonContractEntity.CONTRACT_TYPE,
                      CONVENTION_TYPE = CpmmonContractEntity.CONVENTION_TYPE,
                      DOB = string.IsNullOrWhiteSpace(CpmmonContractEntity.DOB) ? "               " + CpmmonContractEntity.DOB + "             " : "               " + Convert.ToDateTime(CpmmonContractEntity.DOB).ToShortDateString() + "             ",
                      DOC = CpmmonContractEntity.DOC,
                      EQUITY_AMT = CpmmonContractEntity.EQUITY_AMT,
                      HGS = CpmmonContractEntity.Status.Equals("01") ? (
                          CpmmonContractEntity.HGS.Equals("Y") ? (string.IsNullOrWhiteSpace(CpmmonContractEntity.HGSNO) ? "DRAFT" : "APPLIED") : (string.IsNullOrWhiteSpace(CpmmonContractEntity.IdProofNo) ? "DRAFT" : "APPLIED"))
                          : "APPLIED",
                      HGSCARDEXPIRYDATE = CpmmonContractEntity.HGSCARDEXPIRYDATE,
                      HGSNO = CpmmonContractEntity.HGSNO,

                      MsgAddressCorrespondence = CpmmonContractEntity.MsgAddressCorrespondence,
                      MsgAddressRegistered = CpmmonContractEntity.MsgAddressRegistered,

                      REGARTICLE = CpmmonContractEntity.REGARTICLE,
                      REQ_TYPE = CpmmonContractEntity.REQ_TYPE,
                      SALT_NAME = CpmmonContractEntity.SALT_NAME,
                      SDPO_CREATED_DATE = CpmmonContractEntity.SDPO_CREATED_DATE,
                      SDPO_ID = CpmmonContractEntity.SDPO_ID,
                      STATE_NUMBER = CpmmonContractEntity.STATE_NUMBER,
                      ServiceTypeDesc = CpmmonContractEntity.ServiceTypeDesc,
                      UL_FSSAI_NO = CpmmonContractEntity.UL_FSSAI_NO,
                      UL_FSSAI_VAL_TO = CpmmonContractEntity.UL_FSSAI_VAL_TO,
                      WAREHOUSE_ADDRESS = CpmmonContractEntity.WAREHOUSE_ADDRESS,
                      WAREHOUSE_TYPE = CpmmonContractEntity.WAREHOUSE_TYPE,
                      contractSign = CpmmonContractEntity.contractSign,
                      contractview = CpmmonContractEntity.contractview,
                      data_supplied = CpmmonContractEntity.data_supplied,
                      userCode = CpmmonContractEntity.userCode,
                      ContractModifiedDate = "               " + Convert.ToDateTime(CpmmonContractEntity.ContractModifiedDate).ToShortDateString() + "             "
                    }).

                    Where(i => i.Contract_Id == item).ToList();

            // Summary subreports are built only when the ContractType parameter's text is "1001".
            // A null value converts to an empty string and skips them.
            if (Convert.ToString(this.Parameters["ContractType"].Value) == "1001")
            {

              // Product-level summary for the equity subreport. Rows with a blank Product are
              // dropped. Grouping on contract and product keeps the first row of each pair, so two
              // rows for contract A and product X give one row.
              List<CpmmonContractEntity> lstInstituteSummary1 = new List<CpmmonContractEntity>();
              // The CORPODARE value "1001" also carries the AGMARK tag, quantity and AnnexureB
              // fields into the summary rows.
              if (Convert.ToString(this.Parameters["CORPODARE"].Value) == "1001")
                lstInstituteSummary1 = (from CpmmonContractEntity in lst
                                        select new Model.MainReport.CpmmonContractEntity
                                        {
                                          AGMARK_TAG_VALUE = CpmmonContractEntity.AGMARK_TAG_VALUE,
                                          AGMARK_TAG = CpmmonContractEntity.AGMARK_TAG,
                                          BulkValues = CpmmonContractEntity.BulkValues,
                                          CONTRACTE_ID = CpmmonContractEntity.CONTRACTE_ID,
                                          Contract_Id = CpmmonContractEntity.Contract_Id,
                                          Product = CpmmonContractEntity.Product,
                                          Product_QTY = CpmmonContractEntity.Product_QTY,
                                          AnnexureB = CpmmonContractEntity.AnnexureB
                                        }
                          ).Where(p => !string.IsNullOrWhiteSpace(p.Product)).GroupBy(p => new { p.Contract_Id, p.Product }).Select(g => g.First()).ToList();
              else
                lstInstituteSummary1 = (from CpmmonContractEntity in lst
                                        select new Model.MainReport.CpmmonContractEntity
                                        {
                                          // Without that value only the id and product fields are
                                          // copied, so the other fields stay at their defaults.
                                          BulkValues = CpmmonContractEntity.BulkValues,
                                          CONTRACTE_ID = CpmmonContractEntity.CONTRACTE_ID,
                                          Contract_Id = CpmmonContractEntity.Contract_Id,
                                          Product = CpmmonContractEntity.Product,
                                        }
                          ).Where(p => !string.IsNullOrWhiteSpace(p.Product)).GroupBy(p => new { p.Contract_Id, p.Product }).Select(g => g.First()).ToList();

              // The equity subreport is shown only when at least one product row exists; otherwise
              // it is hidden.
              if (lstInstituteSummary1 != null && lstInstituteSummary1.Count > 0)
              {
                subreport1.Visible = true;
                // The ContractId and Act_Prod parameters of the subreport are bound to the
                // Contract_Id and Product fields of each summary row.
                subreport1.ReportSource = new ContractEquitySummary("", "");
                subreport1.ParameterBindings.Add(new ParameterBinding("ContractId", null, "Contract_Id"));
                subreport1.ParameterBindings.Add(new ParameterBinding("Act_Prod", null, "Product"));
                subreport1.ReportSource.DataSource = lstInstituteSummary1;
              }
              else
              {
                subreport1.Visible = false;
              }

              // Finer summary for the second subreport. The key also includes quantity, quantity
              // mode and contract state, so one product with two different quantities yields two
              // rows.
              List<CpmmonContractEntity> lstInstituteSummary = new List<CpmmonContractEntity>();
              if (Convert.ToString(this.Parameters["CORPODARE"].Value) == "1001")
                lstInstituteSummary = (from CpmmonContractEntity in lst
                                       select new Model.MainReport.CpmmonContractEntity
                                       {
                                         AGMARK_TAG_VALUE = CpmmonContractEntity.AGMARK_TAG_VALUE,
                                         AGMARK_TAG = CpmmonContractEntity.AGMARK_TAG,
                                         BulkValues = CpmmonContractEntity.BulkValues,
                                         CONTRACTE_ID = CpmmonContractEntity.CONTRACTE_ID,
                                         Contract_Id = CpmmonContractEntity.Contract_Id,
                                         Product = CpmmonContractEntity.Product,
                                         Product_QTY = CpmmonContractEntity.Product_QTY,
                                         QTY_MODE_NO = CpmmonContractEntity.QTY_MODE_NO,
                                         CONTRACT_STATE_DESC = CpmmonContractEntity.CONTRACT_STATE_DESC,
                                         AnnexureB = CpmmonContractEntity.AnnexureB
                                       }
                         ).Where(p => !string.IsNullOrWhiteSpace(p.Product)).GroupBy(p => new { p.Contract_Id, p.Product, p.Product_QTY, p.QTY_MODE_NO, p.CONTRACT_STATE_DESC }).Select(g => g.First()).ToList();
              else
                lstInstituteSummary = (from CpmmonContractEntity in lst
                                       select new Model.MainReport.CpmmonContractEntity
                                       {
                                         BulkValues = CpmmonContractEntity.BulkValues,
                                         CONTRACTE_ID = CpmmonContractEntity.CONTRACTE_ID,
                                         Contract_Id = CpmmonContractEntity.Contract_Id,
                                         Product = CpmmonContractEntity.Product,
                                         Product_QTY = CpmmonContractEntity.Product_QTY,
                                         QTY_MODE_NO = CpmmonContractEntity.QTY_MODE_NO,
                                         CONTRACT_STATE_DESC = CpmmonContractEntity.CONTRACT_STATE_DESC,
                                       }
                     ).Where(p => !string.IsNullOrWhiteSpace(p.Product)).GroupBy(p => new { p.Contract_Id, p.Product, p.Product_QTY, p.QTY_MODE_NO, p.CONTRACT_STATE_DESC }).Select(g => g.First()).ToList();

              if (lstInstituteSummary != null && lstInstituteSummary.Count > 0)
              {
                subreport2.Visible = true;
                // The "PT1" argument is passed to the summary subreport's constructor together
                // with two empty strings.
                subreport2.ReportSource = new ContractDrevSummary("", "", "PT1");
                subreport2.ParameterBindings.Add(new ParameterBinding("ContractId", null, "Contract_Id"));
                subreport2.ParameterBindings.Add(new ParameterBinding("Act_Prod", null, "Product"));
                subreport2.ReportSource.DataSource = lstInstituteSummary;
              }
              else
              {
                subreport2.Visible = false;
              }
            }


            // Contracts whose projection is empty produce no output and do not advance the
            // counter.
            if (lstInstitute.Count > 0)
            {
              pdfgenerated(lstInstitute);
              rdmrdm++;
              // After every 200th contract that produced output, pending statuses are serialized
              // and sent, then the batch is reset. With 450 such contracts, sends happen at 200
              // and 400, and the remainder goes out after the loop.
              if (rdmrdm % 200 == 0 && PDFGeneratedEvent != null && lstReportStatus != null && lstReportStatus.Count > 0)
              {
                this.PDFGeneratedEvent(new SolvoRa.Report.ReportService.ReportStatusByre() { ClientDetails = Server.Serialize(lstReportStatus) });
                lstReportStatus = new List<ReportStatus>();

              }
            }

          }
          // Sends whatever statuses were left after the last full batch, if a listener is
          // attached.
          if ((lstReportStatus != null && lstReportStatus.Count > 0) && (PDFGeneratedEvent != null))
            this.PDFGeneratedEvent?.Invoke(new SolvoRa.Report.ReportService.ReportStatusByre() { ClientDetails = Server.Serialize(lstReportStatus) });

        }
        else
        {
          // Reads only the first row's INSTITUTE flag to decide for the whole list, so lst must
          // not be empty here.
          if (lst[0].INSTITUTE)
          {
            // Detaching before attaching keeps a single copy of the handler on celdatexto2 even if
            // this method runs more than once.
            celdatexto2.BeforePrint -= new BeforePrintEventHandler(celdatexto2_BeforePrint);
            celdatexto2.BeforePrint += new BeforePrintEventHandler(celdatexto2_BeforePrint);
          }
          this.DataSource = lst;
        }
      }
      catch (Exception ex)
      {
        // Swallows the error and writes its message and stack trace to a log file named from the
        // download path and file name. Each failure replaces that file's earlier content.
        System.IO.File.WriteAllText(string.Format(@"{0}\{1}log.txt", BLL.bllBase.getDownloadPath(), BLL.bllBase.getFileName()), ex.Message + "\r\n" + ex.StackTrace);
      }
    }


    /// <summary>
    /// Returns true for the five listed DrevCorpodareFlag values, compared case-sensitively. For
    /// any other value it returns true only when the IsDrevRulesCorpodare config value is "1001".
    /// </summary>
    private bool IsDrevCorpoareRules()
    {
      if (DrevCorpodareFlag == "HR" || DrevCorpodareFlag == "Guj" || DrevCorpodareFlag == "Mah" || DrevCorpodareFlag == "ASS" || DrevCorpodareFlag == "Cba")
      {
        return true;
      }
      else
      {
        return BLL.bllBase.WebConfigVal(null, "IsDrevRulesCorpodare") == "1001";
      }
    }

  }
}
