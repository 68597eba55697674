/*
 * Builds one ordered list of values for a client master record and passes it to the database
 * procedure SP_CLIENTMASTER_TRANSACTIONS through ExecuteProcedure, which is inherited from
 * DALDARA_Connection. AddEditDelete first stores the caller's credentials and data string on the
 * instance. It then takes the list returned by base.getUserDetail and appends a fixed entry, an
 * entry chosen by EntryMode, and one entry per client property in a fixed sequence. The properties
 * are read from the instance as they stand when the method runs, so a caller must fill them first.
 * On every path the method stores its resulting text in Clientmaster_ErrorMessage and returns that
 * same text.
 */
using System;
using sydaRio.Class.Utility;
using Oracle.ManagedDataAccess.Client;
using System.Collections;
using Support;

namespace sydaRio.Class.Masters
{
    public sealed partial class DALDARA_ClientMaster : DALDARA_Connection
    {
        /// <summary>
        /// Only three EntryMode values are accepted: "Add", "Edit" and "Delete", matched exactly
        /// and case-sensitively. Any other value, including null, "" or "add", goes to the default
        /// branch and never reaches the procedure. The return value is the text that
        /// ExecuteProcedure leaves in its ref error argument, or a local message on rejection or
        /// exception. The same text is also kept in Clientmaster_ErrorMessage.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString, string EntryMode)
        {
            // The try wraps everything, including the StringTable lookups, base.getUserDetail and
            // ExecuteProcedure. An exception from any of them ends in the catch block rather than
            // reaching the caller.
            try
            {
                String returnValue = string.Empty;
                // ErrorMsg starts empty and is handed to ExecuteProcedure by ref. Its value after
                // that call becomes the method's result on the normal path.
                string ErrorMsg = string.Empty;

                // The credentials and data string are stored on the instance before
                // base.getUserDetail runs. Moving these assignments below that call would change
                // what instance state exists while it executes.
                this.UserName = (UserName);
                this.Password = (Password);
                this.Datastring = (DataString);
                // The returned list is extended in place, so the entries from getUserDetail come
                // first. Everything added below follows in the exact order written.
                // ExecuteProcedure receives the list in that order, so inserting, removing or
                // moving an entry changes what it is given at each position.
                ArrayList Dt = base.getUserDetail();

                // This entry is added whatever the mode, and before the mode check. A rejected
                // call has therefore already modified Dt when it returns, but that list is simply
                // discarded.
                Dt.Add(StringTable.ReadString(19390));
                switch (EntryMode)
                {
                    case "Add":
                        // One mode-specific entry directly follows the fixed entry. For "Edit" the
                        // list holds the user details, the fixed text, then the text read for key
                        // 19436.
                        Dt.Add(StringTable.ReadString(19413));
                        break;
                    case "Edit":
                        Dt.Add(StringTable.ReadString(19436));
                        break;
                    case "Delete":
                        Dt.Add(StringTable.ReadString(19459));
                        break;
                    default:
                        // Rejection returns immediately without calling ExecuteProcedure. The
                        // message is also stored in Clientmaster_ErrorMessage, so that field no
                        // longer holds the outcome of a previous call.
                        Clientmaster_ErrorMessage = "EntryMode is Empty";
                        return Clientmaster_ErrorMessage;
                }
                // From here on, each entry is a text looked up from StringTable by number,
                // concatenated with the current value of one property. String concatenation treats
                // a null value as empty. If IpAddr is null, the entry is just the looked-up text
                // with nothing after it. Non-string values are turned into text by their ToString.
                Dt.Add(StringTable.ReadString(7785) + IpAddr);
                Dt.Add(StringTable.ReadString(36965) + LoginId);
                Dt.Add(StringTable.ReadString(19531) + SessionId);
                Dt.Add(StringTable.ReadString(37000) + SessionManagerId);
                Dt.Add(StringTable.ReadString(37039) + LocationId);
                // This run of organisation and hierarchy identifiers is read as-is. No check is
                // made here that they belong together, so any consistency has to be ensured before
                // the call.
                Dt.Add(StringTable.ReadString(37074) + LedgeCode);
                Dt.Add(StringTable.ReadString(37131) + cmpcodeid);
                Dt.Add(StringTable.ReadString(37166) + CmpLevelId);
                Dt.Add(StringTable.ReadString(37205) + BranchCode);
                Dt.Add(StringTable.ReadString(37236) + BranchLocationId);
                Dt.Add(StringTable.ReadString(37291) + BrokerId);
                Dt.Add(StringTable.ReadString(37342) + TraderId);
                Dt.Add(StringTable.ReadString(37399) + AddUserId);
                Dt.Add(StringTable.ReadString(37444) + EditUserId);
                Dt.Add(StringTable.ReadString(37495) + DeleteUserId);
                // Each date property is immediately followed by its matching DateFormat property,
                // as with AddDt and AddDtDateFormat. Keeping each pair adjacent keeps the format
                // next to the value it belongs to.
                Dt.Add(StringTable.ReadString(37544) + AddDt);
                Dt.Add(StringTable.ReadString(37587) + AddDtDateFormat);
                Dt.Add(StringTable.ReadString(37630) + EditDt);
                Dt.Add(StringTable.ReadString(37673) + EditDtDateFormat);
                Dt.Add(StringTable.ReadString(37716) + DeleteDt);
                Dt.Add(StringTable.ReadString(37757) + DeleteDtDateFormat);
                Dt.Add(StringTable.ReadString(37806) + ReportingboId);
                Dt.Add(StringTable.ReadString(37843) + DpId);
                Dt.Add(StringTable.ReadString(37886) + ClientCode);
                Dt.Add(StringTable.ReadString(37937) + DPClientCode);
                Dt.Add(StringTable.ReadString(37988) + DPTypeId);
                Dt.Add(StringTable.ReadString(38017) + ClientName);
                Dt.Add(StringTable.ReadString(38042) + HolderName2);
                Dt.Add(StringTable.ReadString(38071) + Holder2Pan);
                Dt.Add(StringTable.ReadString(38120) + HolderName3);
                Dt.Add(StringTable.ReadString(38169) + Holder3Pan);
                // RelationShipMgrId and RelationShipMgrName are both sent, as separate entries
                // taken from whatever the caller set. Nothing here derives one from the other or
                // checks that they agree.
                Dt.Add(StringTable.ReadString(38206) + RelationShipMgrId);
                Dt.Add(StringTable.ReadString(38251) + RelationShipMgrName);
                Dt.Add(StringTable.ReadString(38306) + BranchCodeId);
                Dt.Add(StringTable.ReadString(38345) + DPTypeName);
                Dt.Add(StringTable.ReadString(38382) + BranchCode1);
                Dt.Add(StringTable.ReadString(38425) + MoblieNo);
                Dt.Add(StringTable.ReadString(38470) + EmailId);
                Dt.Add(StringTable.ReadString(38527) + AddressLine1);
                Dt.Add(StringTable.ReadString(38578) + AddressLine2);
                // The lookup keys do not rise steadily with list position. 13107 and 12979 sit
                // between 38578 and 38635, and 7876 and 10918 appear further down. Identify an
                // entry by the property it carries, not by its key number.
                Dt.Add(StringTable.ReadString(13107) + AddressLine3);
                Dt.Add(StringTable.ReadString(38635) + City);
                Dt.Add(StringTable.ReadString(12979) + Pincode);
                Dt.Add(StringTable.ReadString(38680) + State);
                Dt.Add(StringTable.ReadString(38719) + Country);
                Dt.Add(StringTable.ReadString(38758) + PanNo);
                Dt.Add(StringTable.ReadString(38797) + PanName);
                Dt.Add(StringTable.ReadString(38836) + PanStatus);
                // The bank identifiers and account details that follow are separate properties. An
                // empty or null one still produces an entry, so the list length stays the same
                // whatever is filled in.
                Dt.Add(StringTable.ReadString(38873) + Cdslbankid);
                Dt.Add(StringTable.ReadString(38912) + Nsdlbankid);
                Dt.Add(StringTable.ReadString(38959) + Clientbankid);
                Dt.Add(StringTable.ReadString(39012) + BankACNo);
                Dt.Add(StringTable.ReadString(39057) + Clientbankacctypeid);
                Dt.Add(StringTable.ReadString(39110) + Bankaccname);
                Dt.Add(StringTable.ReadString(39139) + DpBankNo);
                Dt.Add(StringTable.ReadString(39168) + Dpbankbranchname);
                Dt.Add(StringTable.ReadString(39203) + Dpbankaccname);
                // RateId and, further down, RateIdName are separate entries. The list carries both
                // the id and the name even though they describe the same rate.
                Dt.Add(StringTable.ReadString(39238) + RateId);
                Dt.Add(StringTable.ReadString(39267) + BrokerageRatioAtoB);
                Dt.Add(StringTable.ReadString(39296) + BusinessTypeofClient);
                Dt.Add(StringTable.ReadString(39329) + AlertType);
                Dt.Add(StringTable.ReadString(39362) + SMSAlert);
                Dt.Add(StringTable.ReadString(39403) + EmailAlert);
                Dt.Add(StringTable.ReadString(39444) + OpeningSecBalance);
                Dt.Add(StringTable.ReadString(39489) + ClosingSecBalance);
                Dt.Add(StringTable.ReadString(39534) + ClosureConsumer);
                Dt.Add(StringTable.ReadString(39579) + ConFacility);
                Dt.Add(StringTable.ReadString(39624) + TotalInterest);
                Dt.Add(StringTable.ReadString(39667) + DividentAuto);
                Dt.Add(StringTable.ReadString(39710) + BrokerageRoundOff);
                Dt.Add(StringTable.ReadString(39749) + ClientActiveStatus);
                Dt.Add(StringTable.ReadString(39788) + IntApplicable);
                // The interest and rate settings in this block are read exactly as stored. No
                // rounding or date arithmetic happens in this method, including for FromDt and
                // FromDtDateFormat.
                Dt.Add(StringTable.ReadString(39835) + RateIdName);
                Dt.Add(StringTable.ReadString(39882) + IntCalculatedAmt);
                Dt.Add(StringTable.ReadString(39929) + FromDt);
                Dt.Add(StringTable.ReadString(39976) + FromDtDateFormat);
                Dt.Add(StringTable.ReadString(40021) + ModeId);
                Dt.Add(StringTable.ReadString(40058) + ModeName);
                Dt.Add(StringTable.ReadString(40103) + RateFor);
                Dt.Add(StringTable.ReadString(40148) + Roundoff);
                Dt.Add(StringTable.ReadString(40193) + Rounduptolastdayofmonth);
                Dt.Add(StringTable.ReadString(40238) + BounceCharges);
                Dt.Add(StringTable.ReadString(40281) + BounceCharges6865);
                Dt.Add(StringTable.ReadString(40318) + AccessPassword);
                // MobileNo here and MoblieNo above are distinct properties, each giving its own
                // entry. Renaming either one changes which value reaches that position.
                Dt.Add(StringTable.ReadString(40359) + MobileNo);
                Dt.Add(StringTable.ReadString(40406) + AccPwdUserId);
                Dt.Add(StringTable.ReadString(40453) + AccPwdUserName);
                Dt.Add(StringTable.ReadString(40492) + AccPwdDt);
                Dt.Add(StringTable.ReadString(7876) + AccPwdDtDateFormat);
                Dt.Add(StringTable.ReadString(10918) + SmsDeliveryStatus);
                Dt.Add(StringTable.ReadString(40525) + CdslMobileNo);
                Dt.Add(StringTable.ReadString(40554) + Cdsladdressline1);
                Dt.Add(StringTable.ReadString(40597) + Cdsladdressline2);
                Dt.Add(StringTable.ReadString(40636) + Cdsladdressline3);
                Dt.Add(StringTable.ReadString(40677) + Cdslcity);
                Dt.Add(StringTable.ReadString(40724) + Cdslpincode);
                Dt.Add(StringTable.ReadString(40755) + Cdslcountryname);
                Dt.Add(StringTable.ReadString(40818) + Cdslpanno);
                // Properties ending in 1, such as Clientbankacctypeid1 and Clientbankid1, are
                // separate members from their unsuffixed counterparts. Each adds its own entry.
                Dt.Add(StringTable.ReadString(40877) + Clientbankacctypeid1);
                Dt.Add(StringTable.ReadString(40922) + Clientbankid1);
                Dt.Add(StringTable.ReadString(40965) + AccPwdUserId1);
                Dt.Add(StringTable.ReadString(41006) + UCC);
                Dt.Add(StringTable.ReadString(41043) + SebiTaxDebtid);
                Dt.Add(StringTable.ReadString(41072) + SebiTaxDebtid1);
                Dt.Add(StringTable.ReadString(41103) + AadharNumber);
                Dt.Add(StringTable.ReadString(41136) + ClientNameAsPerAadhar);
                Dt.Add(StringTable.ReadString(41169) + DateOfBirth);
                Dt.Add(StringTable.ReadString(41200) + SELVOTECInsuranceCoverage);
                Dt.Add(StringTable.ReadString(41225) + ClientCategory);
                Dt.Add(StringTable.ReadString(41248) + ShadowRequired);
                Dt.Add(StringTable.ReadString(41285) + OptForeClosureChrgs);
                Dt.Add(StringTable.ReadString(41326) + MID);
                // The three holder validation flags are sent in first, second, third order.
                // Swapping any two would hand each value to the other holder's position.
                Dt.Add(StringTable.ReadString(41367) + NeedsFirstHolderValidation);
                Dt.Add(StringTable.ReadString(41408) + NeedsSecHolderValidation);
                Dt.Add(StringTable.ReadString(41455) + NeedsThirdHolderValidation);
                Dt.Add(StringTable.ReadString(41508) + BenificiaryBankNameAccType);
                Dt.Add(StringTable.ReadString(41543) + BenficiaryBankAccNo);
                Dt.Add(StringTable.ReadString(41598) + BenificiaryBankName);
                Dt.Add(StringTable.ReadString(41647) + BenficiaryBankBranchName);
                Dt.Add(StringTable.ReadString(41706) + GeniusClientCategory);
                Dt.Add(StringTable.ReadString(41731) + InvestorCategory);
                Dt.Add(StringTable.ReadString(41792) + BenefOnHolding);
                Dt.Add(StringTable.ReadString(41847) + CDSLInsuranceCoverage);
                Dt.Add(StringTable.ReadString(41906) + PartnerDPId);
                // PartnerDPId and PartnerDPId1 are two distinct properties, sent one after the
                // other.
                Dt.Add(StringTable.ReadString(41931) + PartnerDPId1);
                Dt.Add(StringTable.ReadString(41984) + PartnerClientId);
                Dt.Add(StringTable.ReadString(42047) + ConsentType);
                Dt.Add(StringTable.ReadString(42106) + AltID);
                Dt.Add(StringTable.ReadString(42131) + IdentificationId);
                Dt.Add(StringTable.ReadString(42184) + identificationno);
                Dt.Add(StringTable.ReadString(42247) + DRF);
                Dt.Add(StringTable.ReadString(42276) + ARF);
                Dt.Add(StringTable.ReadString(42323) + NomineeoptForId);
                Dt.Add(StringTable.ReadString(42382) + Nomineeopt);
                Dt.Add(StringTable.ReadString(42429) + Accruedrateid);
                Dt.Add(StringTable.ReadString(42468) + Remisierid);
                Dt.Add(StringTable.ReadString(42517) + Occupation);
                Dt.Add(StringTable.ReadString(42568) + OccupationID);
                Dt.Add(StringTable.ReadString(42619) + IncomeRange);
                Dt.Add(StringTable.ReadString(42660) + IncomeRangeId);
                Dt.Add(StringTable.ReadString(42701) + NetWorth);
                Dt.Add(StringTable.ReadString(42742) + NetworthId);
                Dt.Add(StringTable.ReadString(42785) + NetWorthDate);
                Dt.Add(StringTable.ReadString(42854) + PlaceOfBirth);
                Dt.Add(StringTable.ReadString(42897) + PlaceOfIncorporation);
                // Expirydate is paired with ExpiryDateDateFormat. NetWorthDate above has no
                // DateFormat partner and is sent alone.
                Dt.Add(StringTable.ReadString(42966) + Expirydate);
                Dt.Add(StringTable.ReadString(43017) + ExpiryDateDateFormat);
                Dt.Add(StringTable.ReadString(43068) + Politicallyexposed);
                Dt.Add(StringTable.ReadString(43127) + Politicallyexposedid);
                Dt.Add(StringTable.ReadString(43192) + RelatedtoPolitically);
                Dt.Add(StringTable.ReadString(43257) + RelatedtoPoliticallyid);
                Dt.Add(StringTable.ReadString(43310) + Holder2PANExempt);
                Dt.Add(StringTable.ReadString(43363) + Holder3PANExempt);
                Dt.Add(StringTable.ReadString(43416) + FathersName);
                Dt.Add(StringTable.ReadString(43469) + SpouseName);
                Dt.Add(StringTable.ReadString(43520) + MothersName);
                Dt.Add(StringTable.ReadString(43571) + GrossAnnualIncomeId);
                Dt.Add(StringTable.ReadString(43622) + ExchangeHolding);
                Dt.Add(StringTable.ReadString(43673) + SourceOfWealthId);
                Dt.Add(StringTable.ReadString(43724) + WealthRelationship);
                Dt.Add(StringTable.ReadString(43773) + WealthRelationshipId);
                Dt.Add(StringTable.ReadString(43826) + ExceptionId);
                Dt.Add(StringTable.ReadString(43879) + ExceptionDocument);
                Dt.Add(StringTable.ReadString(43932) + EmailtoRelationshipManager);
                Dt.Add(StringTable.ReadString(43985) + PerfectScripValuein);
                Dt.Add(StringTable.ReadString(44036) + AlertSetB4Trade);
                Dt.Add(StringTable.ReadString(44087) + FternityGroupType);
                // The block of Fth-prefixed nominee fields is kept together in one contiguous run,
                // each read from its own property.
                Dt.Add(StringTable.ReadString(44138) + FthNomineeRelation);
                Dt.Add(StringTable.ReadString(44189) + FthNomineeMobileNo);
                Dt.Add(StringTable.ReadString(44240) + FthNomineeBankACNumber);
                Dt.Add(StringTable.ReadString(44289) + FthNomineeKYCCompliant);
                Dt.Add(StringTable.ReadString(44354) + FthNomineeFatherName);
                Dt.Add(StringTable.ReadString(44419) + FthNomineeBankIfscCode);
                Dt.Add(StringTable.ReadString(44484) + FthNomineeBankName);
                Dt.Add(StringTable.ReadString(44537) + FthNomineeBankAccType);
                Dt.Add(StringTable.ReadString(44578) + FthNomineeBankBranchName);
                Dt.Add(StringTable.ReadString(44631) + FthNomineeEmailId);
                Dt.Add(StringTable.ReadString(44672) + MobileISDCode);
                Dt.Add(StringTable.ReadString(44725) + ProofOfAdd);
                Dt.Add(StringTable.ReadString(44766) + PASandPassAvailable);
                Dt.Add(StringTable.ReadString(44819) + SuitabilityCheck);
                Dt.Add(StringTable.ReadString(44866) + MaidenLastName);
                Dt.Add(StringTable.ReadString(44917) + MaidenFirstName);
                Dt.Add(StringTable.ReadString(44970) + DebitCardNo);
                Dt.Add(StringTable.ReadString(45017) + EnableTradeOrderAlert);
                Dt.Add(StringTable.ReadString(45068) + DeclarationStatusAvail);
                // The updater's id, name, date and date format follow the same pattern as the add,
                // edit and delete audit fields near the top. Each date is again followed by its
                // format.
                Dt.Add(StringTable.ReadString(45121) + UpdatedByUserId);
                Dt.Add(StringTable.ReadString(45168) + UpdatedByUserName);
                Dt.Add(StringTable.ReadString(45219) + UpdatedDt);
                Dt.Add(StringTable.ReadString(45272) + UpdatedDtDateFormat);
                Dt.Add(StringTable.ReadString(45319) + ParentCode);
                Dt.Add(StringTable.ReadString(45370) + DpExchangeId);
                Dt.Add(StringTable.ReadString(45423) + ClientPanVerificationStatus);
                Dt.Add(StringTable.ReadString(45470) + StateId);
                Dt.Add(StringTable.ReadString(45521) + CountryId);
                Dt.Add(StringTable.ReadString(45574) + InstructionNo);
                // InstructionDate is followed by InstructionDateDateFormat, keeping the pairing
                // rule for dates used throughout the list.
                Dt.Add(StringTable.ReadString(45621) + InstructionDate);
                Dt.Add(StringTable.ReadString(45672) + InstructionDateDateFormat);
                Dt.Add(StringTable.ReadString(45703) + CustodianBankAccountNumber);
                Dt.Add(StringTable.ReadString(45730) + BankDetailsHoldingType);
                Dt.Add(StringTable.ReadString(45767) + BankDetailsHoldingTypeId);
                Dt.Add(StringTable.ReadString(45804) + BankDetailsAccountType);
                Dt.Add(StringTable.ReadString(45855) + BankDetailsAccountTypeId);
                // The CDSL and SELVOTEC bank master ids and account types, and their 1-suffixed
                // variants, each add one entry. All of them are always present, even when empty.
                Dt.Add(StringTable.ReadString(45894) + CDSLBankMasterId);
                Dt.Add(StringTable.ReadString(45965) + CDSLBankAccountType);
                Dt.Add(StringTable.ReadString(46010) + SELVOTECBankMasterId);
                Dt.Add(StringTable.ReadString(46051) + SELVOTECBankAccountType);
                Dt.Add(StringTable.ReadString(46088) + CDSLBankMasterId1);
                Dt.Add(StringTable.ReadString(46139) + CDSLBankAccountType1);
                Dt.Add(StringTable.ReadString(46180) + ApprovedByUserName);
                Dt.Add(StringTable.ReadString(46215) + Gender);
                Dt.Add(StringTable.ReadString(46250) + Nationality);
                Dt.Add(StringTable.ReadString(46293) + ResidentialStatus);
                Dt.Add(StringTable.ReadString(46318) + TaxDeductionStatus);
                Dt.Add(StringTable.ReadString(46391) + TelephoneNo);
                Dt.Add(StringTable.ReadString(46464) + FaxNo);
                // The holder 2 and holder 3 fields alternate in pairs: date of birth, then mobile
                // number, then email. Each holder 2 entry directly precedes its holder 3
                // counterpart.
                Dt.Add(StringTable.ReadString(46523) + Holder2DateOfBirth);
                Dt.Add(StringTable.ReadString(46588) + Holder3DateOfBirth);
                Dt.Add(StringTable.ReadString(46647) + Holder2MobileNo);
                Dt.Add(StringTable.ReadString(46712) + Holder3MobileNo);
                Dt.Add(StringTable.ReadString(46755) + Holder2EmailId);
                Dt.Add(StringTable.ReadString(46800) + Holder3EmailId);
                Dt.Add(StringTable.ReadString(46833) + GuardianName);
                Dt.Add(StringTable.ReadString(46870) + GuardianPan);
                Dt.Add(StringTable.ReadString(46907) + NomineeName);
                Dt.Add(StringTable.ReadString(46944) + NomineePan);
                Dt.Add(StringTable.ReadString(46975) + NomineeDateOfBirth);
                Dt.Add(StringTable.ReadString(47018) + MinorNominee);
                Dt.Add(StringTable.ReadString(47063) + BoStatus);
                Dt.Add(StringTable.ReadString(47106) + BoSubStatus);
                // AccountOpeningDt and its format are the last entries. Anything appended after
                // them lands at the end of the list, behind every existing property.
                Dt.Add(StringTable.ReadString(47151) + AccountOpeningDt);
                Dt.Add(StringTable.ReadString(47198) + AccountOpeningDtDateFormat);

                // Only after all entries are in place is the procedure called. It receives the
                // procedure name, the complete list and ErrorMsg by ref. Its return value is kept
                // in returnValue and is not what this method returns.
                returnValue = ExecuteProcedure("SP_CLIENTMASTER_TRANSACTIONS", Dt, ref ErrorMsg);
                // Copying ErrorMsg into Clientmaster_ErrorMessage leaves the member holding this
                // call's outcome, even when the text is empty.
                Clientmaster_ErrorMessage = ErrorMsg;

                return Clientmaster_ErrorMessage;
            }
            catch (Exception ex)
            {
                // Any exception is turned into a message by VoucherBook.FormatExceptionMessage. It
                // is built from the text read for key 278, a detail derived from the exception, a
                // current-time value and a formatted call stack. The message is stored in
                // Clientmaster_ErrorMessage and returned, so callers see failures as text rather
                // than as a thrown exception.
                Clientmaster_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(278), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return Clientmaster_ErrorMessage;
            }

        }

    }
}
