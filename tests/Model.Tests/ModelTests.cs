/*
 * Exercises the Model layer through its public surface: edit snapshots, PropertyChanged
 * notification, IDataErrorInfo messages (per property and as a whole), the static custom
 * validators of ClientValidationModel, ModelConverters' lenient conversions, ListContainer lookups
 * and modVerifyBoDetails.CountRecords. Each test builds its own model objects and shares no state
 * with the others, so the tests may run in any order. Validation messages are compared as exact
 * strings, so any change to a model's wording, spacing or capitalisation breaks the matching
 * assertion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Model;
using Model.MainReports;
using Model.Masters;
using Model.Masters.Slipbook;
using Model.Settings;
using Model.Transactions;
using Xunit;

namespace Model.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Casts through the IDataErrorInfo indexer, so it works whether the model implements that
        /// interface explicitly or exposes its own public indexer.
        /// </summary>
        static string Error(IDataErrorInfo voModel, string vProperty) { return voModel[vProperty]; }

        [Fact]
        public void CancelEditRestoresSnapshotUntilEndEdit()
        {
            var loRow = new modFeesClientDetails { DFROMDATE = new DateTime(2024, 1, 1) };
            // BeginEdit takes a snapshot of the current values; the following CancelEdit rolls the
            // May 1 edit back to Jan 1.
            loRow.BeginEdit();
            loRow.DFROMDATE = new DateTime(2024, 5, 1);
            loRow.CancelEdit();
            Assert.Equal(new DateTime(2024, 1, 1), loRow.DFROMDATE);

            loRow.BeginEdit();
            loRow.DFROMDATE = new DateTime(2024, 6, 1);
            // EndEdit keeps the June 1 value and ends the edit, so the CancelEdit after it has
            // nothing to restore and the date stays at June 1.
            loRow.EndEdit();
            loRow.CancelEdit();
            Assert.Equal(new DateTime(2024, 6, 1), loRow.DFROMDATE);
        }

        [Fact]
        public void SetValueNotifiesPropertyNameInEveryForm()
        {
            var loNames = new List<string>();
            var loHolding = new modHoldingXReport();
            loHolding.PropertyChanged += (s, e) => loNames.Add(e.PropertyName);
            loHolding.INDEX = 3;                                  // SetValue(ref f, value, () => P)
            var loCheque = new modCheques();
            loCheque.PropertyChanged += (s, e) => loNames.Add(e.PropertyName);
            loCheque.CBOOKTAG = "A";                              // SetValue(ref f, value) + CallerMemberName
            loCheque.CBOOKTAG = "A";                              // unchanged value still notifies
            // The handler records names in firing order; three entries prove that the repeated,
            // unchanged assignment raised a second event and was not filtered out by an equality
            // check.
            Assert.Equal(new[] { "INDEX", "CBOOKTAG", "CBOOKTAG" }, loNames);
        }

        [Fact]
        public void ValidationHelpersReportDisplayName()
        {
            // An empty string and a zero both count as missing, so each required check fails and
            // names the field by its display name.
            var loRow = new modPayInInstDetail { CSETTLEMENTNO = "", NQUANTITY = 0 };
            Assert.Equal("Settlementno is Required", Error(loRow, "CSETTLEMENTNO"));
            Assert.Equal("Quantity is Required", Error(loRow, "NQUANTITY"));
            // "202401" has six characters: the required check now passes, but the seven-character
            // rule fails.
            loRow.CSETTLEMENTNO = "202401";
            Assert.Equal("Please Provide Other Settlement No and it should be of 7 character", Error(loRow, "CSETTLEMENTNO"));
            // A new modRemissier, with no code set, gives a generic message that names no field.
            Assert.Equal("This is Required", Error(new modRemissier(), "CREMISSIERCODE"));
        }

        [Fact]
        public void ErrorGivesFirstFailingFieldOrNull()
        {
            // Equal from and to dates fail, so the rule needs a to date strictly later than the
            // from date; Error joins the message and the failing property with "~".
            IDataErrorInfo loRow = new modFeesClientDetails { DFROMDATE = new DateTime(2024, 1, 2), DTODATE = new DateTime(2024, 1, 2) };
            Assert.Equal("To Date Should be Greater than From Date~DTODATE", loRow.Error);
            ((modFeesClientDetails)loRow).DTODATE = new DateTime(2024, 1, 3);
            // With the to date one day later every field passes, and Error gives null rather than
            // an empty string.
            Assert.Null(loRow.Error);
        }

        [Fact]
        public void GetPropertyErrorRules()
        {
            // ranges: equal bounds pass, inverted bounds fail; either side null skips the check
            var loCharge = new modChargeMaster { NMINIMUM = 5, NMAXIMUM = 5 };
            // Minimum 5 and maximum 5: equal bounds pass, whether the model reports that as null
            // or as an empty string.
            Assert.True(string.IsNullOrEmpty(Error(loCharge, "NMINIMUM")));
            loCharge.NMAXIMUM = 4;
            // A maximum of 4 below a minimum of 5 is reported on NMAXIMUM.
            Assert.Equal("Max Value can not be less than Min value.", Error(loCharge, "NMAXIMUM"));
            loCharge.NMAXIMUM = null;
            Assert.True(string.IsNullOrEmpty(Error(loCharge, "NMAXIMUM")));

            // rule that applies only under a flag
            var loCoparcener = new modCoparcenerMaster();
            // CAPPOINTASKARTA starts out false, so an empty PAN passes.
            Assert.True(string.IsNullOrEmpty(Error(loCoparcener, "CPANOFKARTA")));
            loCoparcener.CAPPOINTASKARTA = true;
            Assert.Equal("Pan Number Can Not Be Empty", Error(loCoparcener, "CPANOFKARTA"));

            // exact length, checked only once a value is entered
            var loPoa = new modPOADetails();
            Assert.True(string.IsNullOrEmpty(Error(loPoa, "CPOAID")));
            // Seven digits is one short of the eight the rule needs.
            loPoa.CPOAID = "1234567";
            Assert.Equal("Please Provide POA ID and it should be of 8 character", Error(loPoa, "CPOAID"));

            // rule's message replaces the base one; prefix up to 2 characters
            var loStop = new modStopCheckBook { pfxSTARTCHEQUENO = "ABC", NSTARTCHEQUENO = 100, NENDCHEQUENO = 90 };
            // "ABC" has three characters, one more than the limit of 2.
            Assert.Equal("Prefix Length cannot be greater than 2 Characters", Error(loStop, "pfxSTARTCHEQUENO"));
            // An end of 90 below a start of 100 gives the start/end message.
            Assert.Equal("End Slip cannot be less than Start Slip.", Error(loStop, "NENDCHEQUENO"));
        }

        [Fact]
        public void VoucherSeriesCustomValidation()
        {
            // NCORRELATE 1 with a blank bank code, and series type "Monthly" with no month set,
            // should each fail their validator.
            var loSeries = new modVoucherSeries { NCORRELATE = 1, CBANKCODE = " ", CSERIESTYPE = "Monthly" };
            // The validators are given null as the value yet answer differently as the model
            // changes, so they read the model from the context's object instance.
            var loContext = new ValidationContext(loSeries);
            Assert.Equal("Bank Code is Mandatory", ClientValidationModel.TestBankCode(null, loContext).ErrorMessage);
            Assert.Equal("Month is Mandatory", ClientValidationModel.TestSeriesMonth(null, loContext).ErrorMessage);
            loSeries.NCORRELATE = 0;
            // Lower-case "monthly" no longer triggers the month rule, which shows the series-type
            // comparison is case-sensitive.
            loSeries.CSERIESTYPE = "monthly";
            // NCORRELATE 0 removes the bank-code requirement, even though the code is still blank.
            Assert.Equal(ValidationResult.Success, ClientValidationModel.TestBankCode(null, loContext));
            Assert.Equal(ValidationResult.Success, ClientValidationModel.TestSeriesMonth(null, loContext));
        }

        [Fact]
        public void NonNumericQuantityIsReportedNotThrown()
        {
            // "12a" is not a number: the indexer returns a message instead of throwing.
            var loOff = new modOffMarket { NQUANTITY = "12a" };
            Assert.Equal("Quantity must be a number", Error(loOff, "NQUANTITY"));
            var loInfo = new ErrorInfo();
            // GetError writes the same text into the ErrorInfo that the indexer returned.
            loOff.GetError(loInfo);
            Assert.Equal("Quantity must be a number", loInfo.ErrorText);
            // Each model words the same failure in its own way, so every message is checked
            // separately.
            Assert.Equal("Quantity must be numeric", Error(new modClientCloseOnMarket { NQUANTITY = "12a" }, "NQUANTITY"));
            Assert.Equal("Quantity should be a number", Error(new modInterDepositoryInstructionsDetail { QUANTITY = "12a" }, "QUANTITY"));
            Assert.Equal("Please Provide a valid Quantity", Error(new modPledgeRequestInstruction { NQUANTITY = "12a" }, "NQUANTITY"));
        }

        [Fact]
        public void ModelConvertersRules()
        {
            // "12.5" is not an integer string, so Int32 gives 0 and does not round; DBNull also
            // gives 0.
            Assert.Equal(0, ModelConverters.Int32("12.5"));
            Assert.Equal(0, ModelConverters.Int32(DBNull.Value));
            // Nullable.Int32 turns "0" into null but turns the unparsable "x" into 0.
            Assert.Null(ModelConverters.Nullable.Int32("0"));
            Assert.Equal(0, ModelConverters.Nullable.Int32("x"));
            Assert.Null(ModelConverters.Nullable.Int32(DBNull.Value));
            Assert.Null(ModelConverters.Nullable.Int64(DBNull.Value));
            Assert.Null(ModelConverters.Nullable.Double(DBNull.Value));
            Assert.Equal("", ModelConverters.String(DBNull.Value));
            // Boolean gives false for "Y".
            Assert.False(ModelConverters.Boolean("Y"));
            // ToYN turns a blank into "N" but passes "y" through with its case unchanged.
            Assert.Equal("N", ModelConverters.ToYN(" "));
            Assert.Equal("y", ModelConverters.ToYN("y"));
            // 2024 is a leap year: Feb 10 at 15:00 gives Feb 29, and the time part is dropped.
            Assert.Equal(new DateTime(2024, 2, 29), ModelConverters.LastDayOfMonth(new DateTime(2024, 2, 10, 15, 0, 0)));
            // "05-03-2024" is read day first, which gives 5 March.
            Assert.Equal(new DateTime(2024, 3, 5), ModelConverters.DateTime("05-03-2024"));
            Assert.Null(ModelConverters.NullableDateTime(DBNull.Value));
        }

        [Fact]
        public void ListContainerLookups()
        {
            // AllowIndexing is turned on before the items are added, so keyed lookups such as
            // "String_1_2" resolve.
            var loList = new ListContainer { AllowIndexing = true };
            loList.Add("notes.txt");
            loList.Add("a.txt");
            loList.Add("b.txt");
            loList.Add("Rows", new List<int> { 1, 2, 3 });
            // The key "String_1_2" resolves to the third string added.
            Assert.Equal("b.txt", loList.GetSourceOfKey<string>("String_1_2"));
            // The type index counts from zero, so index 1 is the second string; index 5 is past
            // the three strings and gives null.
            Assert.Equal("a.txt", loList.GetSourceOfType<string>(1));
            Assert.Null(loList.GetSourceOfType<string>(5));
            Assert.Equal(3, loList.GetSourceOfType<List<int>>(7).Count);   // single match whatever the index
            Assert.Equal(3, loList.GetTotalLength());
        }

        [Fact]
        public void CountRecordsCountsMetadataSelection()
        {
            // Metadata marks a row as selected; the middle row keeps the default.
            var loList = new List<modVerifyBoDetails> { new modVerifyBoDetails { Metadata = true }, new modVerifyBoDetails(), new modVerifyBoDetails { Metadata = true } };
            var loCount = modVerifyBoDetails.CountRecords(loList);
            // The total counts all three rows, and SelectedRecords counts only the two flagged
            // ones.
            Assert.Equal(3, loCount.TotalRecords);
            Assert.Equal(2, loCount.SelectedRecords);
            // A null list gives a zero total rather than throwing.
            Assert.Equal(0, modVerifyBoDetails.CountRecords(null).TotalRecords);
        }
    }
}
