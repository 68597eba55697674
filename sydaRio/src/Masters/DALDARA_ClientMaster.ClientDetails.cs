/*
 * Builds a DataSet of client master data for one firm. It copies the caller's credentials and
 * filters onto the instance, checks the connection, then runs seven parallel tasks and waits for
 * all of them. The OnlyClientMaster and ViewSignature flags decide which methods fill the seven
 * task slots. After the wait, seven instance message strings are inspected. Any whose checked
 * segment differs from the API success marker is added to the error output and an empty DataSet is
 * returned; otherwise seven named tables are added in a fixed order and returned with the success
 * message.
 */
using sydaRio.Class.Utility;
using Support;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Oracle.ManagedDataAccess.Client;

namespace sydaRio.Class.Masters
{
    public sealed partial class DALDARA_ClientMaster : DALDARA_Connection
    {
        /// <summary>
        /// Every return path yields a non-null DataSet. On any failure that DataSet is empty, so
        /// callers should judge the outcome by Errormessage rather than by a null check.
        /// </summary>
        public DataSet ClientDetails(string Username, string Password, string Datastring, int Firmnumber, int Currentrowno,
            string Conditionfiled, string Conditionstring, string Conditionvalue, bool ViewSignature, string FiredFrom, ref string Errormessage,
            string BranchCode = "", string FromFamilyCode = "", string ToFamilyCode = "", string GroupCode = "", string UDSClientId = "",
            string FromClientName = "", string ToClientName = "", string FromClientCode = "", string ToClientCode = "", bool OnlyClientMaster = false,
            DateTime? AccountOpenFromDate = null, DateTime? AccountOpenToDate = null)
        {
            try
            {
                DataSet DS = new DataSet();
                string Finalmessage = String.Empty;
                // All parameters are stored on the instance before any task is started, so the
                // tasks begin only after these assignments. The filter values land in members such
                // as Address, City and Notes exactly as mapped here.
                this.Username = Username;
                this.Password = Password;
                this.Datastring = Datastring;
                this.ClientId = Firmnumber;
                this.IntValue1 = Currentrowno;
                this.FilterField = Conditionfiled;
                this.Filter = Conditionstring;
                this.FilterOperator = Conditionvalue;
                this.Address = BranchCode;
                this.City = FromFamilyCode;
                this.PostalCode = ToFamilyCode;
                this.Phone = GroupCode;
                this.Email = UDSClientId;
                this.Website = FromClientName;
                this.ContactName = ToClientName;
                this.Notes = FromClientCode;
                this.Status = ToClientCode;
                this.StartDate = AccountOpenFromDate;
                this.EndDate = AccountOpenToDate;

                // If the connection check fails, the empty DataSet is returned and no task is ever
                // started.
                if (!CheckConnection(FiredFrom, ref Errormessage))
                {
                    return DS;
                }

                // Slot 0 is always filled and both branches below fill slots 1 to 6. Task.WaitAll
                // throws ArgumentException if any array element is null, so every new branch must
                // keep all seven slots filled.
                var taks = new Task[7];
                taks[0] = Task.Factory.StartNew(() => { ValidateClient(); });
                if (!OnlyClientMaster)
                {
                    // ViewSignature only changes slot 1: LoadClients when true, ReportMessageA
                    // when false.
                    if (ViewSignature == true)
                    {
                        taks[1] = Task.Factory.StartNew(() => { LoadClients(); });
                    }
                    else
                    {
                        taks[1] = Task.Factory.StartNew(() => { ReportMessageA(); });
                    }
                    taks[2] = Task.Factory.StartNew(() => { LoadContacts(); });
                    taks[3] = Task.Factory.StartNew(() => { LoadAddresses(); });
                    taks[4] = Task.Factory.StartNew(() => { LoadResultTable(); });
                    taks[5] = Task.Factory.StartNew(() => { LoadDetailTable(); });
                    taks[6] = Task.Factory.StartNew(() => { LoadHistoryTable(); });
                }
                else
                {
                    // When only the client master is wanted, slots 1 to 6 run ReportMessageB
                    // through ReportMessageG instead of the loaders.
                    taks[1] = Task.Factory.StartNew(() => { ReportMessageB(); });
                    taks[2] = Task.Factory.StartNew(() => { ReportMessageC(); });
                    taks[3] = Task.Factory.StartNew(() => { ReportMessageD(); });
                    taks[4] = Task.Factory.StartNew(() => { ReportMessageE(); });
                    taks[5] = Task.Factory.StartNew(() => { ReportMessageF(); });
                    taks[6] = Task.Factory.StartNew(() => { ReportMessageG(); });
                }

                // This blocks until every task ends. If any task faulted, WaitAll throws an
                // AggregateException, which the catch below turns into an error message.
                Task.WaitAll(taks);

                // The seven checks below run in a fixed order and append failing messages with no
                // separator. For example, if LastError and contactError both fail, Finalmessage
                // becomes LastError followed directly by contactError.
                Finalmessage = string.Empty;
                // A message is inspected only when its length reaches a minimum read from the
                // embedded resource table. A shorter message is skipped, even if it is not a
                // success.
                if (LastError.Length >= EmbeddedResourceReader.ReadInt32(4448))
                {
                    if (LastError.Substring(EmbeddedResourceReader.ReadInt32(4452), EmbeddedResourceReader.ReadInt32(4456)) != MessageConstants.MsgAPISuccess)
                    {
                        Finalmessage = string.Concat(Finalmessage, LastError);
                    }
                }

                if (clientError.Length >= EmbeddedResourceReader.ReadInt32(4464))
                {
                    if (clientError.Substring(EmbeddedResourceReader.ReadInt32(4468), EmbeddedResourceReader.ReadInt32(4472)) != MessageConstants.MsgAPISuccess)
                    {
                        Finalmessage = string.Concat(Finalmessage, clientError);
                    }
                }

                if (contactError.Length >= EmbeddedResourceReader.ReadInt32(4480))
                {
                    if (contactError.Substring(EmbeddedResourceReader.ReadInt32(4484), EmbeddedResourceReader.ReadInt32(4488)) != MessageConstants.MsgAPISuccess)
                    {
                        Finalmessage = string.Concat(Finalmessage, contactError);
                    }
                }

                if (addressError.Length >= EmbeddedResourceReader.ReadInt32(4496))
                {
                    if (addressError.Substring(EmbeddedResourceReader.ReadInt32(4500), EmbeddedResourceReader.ReadInt32(4504)) != MessageConstants.MsgAPISuccess)
                    {
                        Finalmessage = string.Concat(Finalmessage, addressError);
                    }
                }

                if (ResultMessage.Length >= EmbeddedResourceReader.ReadInt32(4512))
                {
                    if (ResultMessage.Substring(EmbeddedResourceReader.ReadInt32(4516), EmbeddedResourceReader.ReadInt32(4520)) != MessageConstants.MsgAPISuccess)
                    {
                        Finalmessage = string.Concat(Finalmessage, ResultMessage);
                    }
                }

                if (DetailMessage.Length >= EmbeddedResourceReader.ReadInt32(4528))
                {
                    if (DetailMessage.Substring(EmbeddedResourceReader.ReadInt32(4532), EmbeddedResourceReader.ReadInt32(4536)) != MessageConstants.MsgAPISuccess)
                    {
                        Finalmessage = string.Concat(Finalmessage, DetailMessage);
                    }
                }

                if (HistoryMessage.Length >= EmbeddedResourceReader.ReadInt32(4544))
                {
                    if (HistoryMessage.Substring(EmbeddedResourceReader.ReadInt32(4548), EmbeddedResourceReader.ReadInt32(4552)) != MessageConstants.MsgAPISuccess)
                    {
                        Finalmessage = string.Concat(Finalmessage, HistoryMessage);
                    }
                }

                // Any collected failure wins: the caller gets the combined text and a DataSet with
                // no tables.
                if (Finalmessage.Length > 0)
                {
                    Errormessage = Finalmessage;
                    return DS;
                }

                // Table names come from the string table, so the keys callers use to look up
                // tables in the result are set here.
                ClientTable.TableName = StringTable.ReadString(21595);
                FamilyTable.TableName = StringTable.ReadString(21620);
                BranchTable.TableName = StringTable.ReadString(21657);
                GroupTable.TableName = StringTable.ReadString(21692);
                ContactTable.TableName = StringTable.ReadString(21713);
                DetailTable.TableName = StringTable.ReadString(21734);
                DocumentTable.TableName = StringTable.ReadString(21767);

                // Tables are added in a different order from the naming above: client, branch,
                // group, family, contact, detail, document. Callers that read tables by index
                // depend on this order.
                DS.Tables.Add(ClientTable);
                DS.Tables.Add(BranchTable);
                DS.Tables.Add(GroupTable);
                DS.Tables.Add(FamilyTable);
                DS.Tables.Add(ContactTable);
                DS.Tables.Add(DetailTable);
                DS.Tables.Add(DocumentTable);

                // Success is reported only after all seven message checks passed and all tables
                // were added.
                Errormessage = MessageConstants.MsgAPISuccess;
                return DS;
            }
            catch (Exception ex)
            {
                // The error text is a string-table prefix followed by the exception message. A
                // fresh empty DataSet is returned, so no partly built DS reaches the caller.
                Errormessage = string.Concat(StringTable.ReadString(12359), ex.Message);
                return new DataSet();
            }
        }
    }
}
