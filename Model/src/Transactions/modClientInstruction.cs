/*
 * Bindable model for one client instruction: client identity and status, balances, quantities,
 * issue and execution dates, one transfer reason code and text, one consideration amount and one
 * off-market buyer-details object. Properties with a backing field send writes through the base
 * SetValue with a name string. Some getters reshape the stored value: CFILENAME and
 * TOTALQTYINSTRUCTION return fixed values, the two dates fall back to today, and LASTTRAN,
 * LASTBILL and SLIPNO turn placeholder values into null. Most fields match
 * modClientCombinedInstructions, but this class has one reason, amount and buyer-details slot
 * where that class has three.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;
namespace Model.Transactions
{
public class modClientInstruction : modBase<modClientInstruction> {
private string _CISFREEZE;
private int _NFIRMNUMBER;
private string _CCLIENTBOID;
private string _CCLIENTNAME;
private string _STATUSCODE;
private string _DORMANT;
private string _CLIENTSTATUS;
private System.Nullable<System.DateTime> _LASTTRAN;
private System.Nullable<System.DateTime> _LASTBILL;
private System.Nullable<long> _SLIPNO;
private System.Nullable<double> _LDFINANCE;
private System.Nullable<double> _DPFINANCE;
private System.Nullable<double> _TOTALQUANTITY;
private System.Nullable<int> _NOOFINSTRUCTION;
private string _FINANCIALBALANCEDP;
private string _FINANCIALBALANCELD;
private System.DateTime _ISSUEDATE;
private System.DateTime _EXECUTIONDATE;
private string _INSTRUCTIONMODE;
/// <summary>
/// Initialised to 1, so INSTRUCTIONMODEID reads 1 until it is assigned.
/// </summary>
private int _INSTRUCTIONMODEID=1;
private string[] _totalqty;
private int _CLIENTSTATUSCODE;
private string _RESULTMESSAGE;
private string _CACTION;
private int _NTRANCTIONNOEDIT = 0;
private string _CFILENAME;
private int _NOPTION = 0;
private string _CLDCONNECTION;
private string _CTRANSFERREASON;
private string _CSERIALNOPFX;
private string _CDISFORMAT;
/// <summary>
/// A public field, so assignments to the scanned bytes never pass through SetValue.
/// </summary>
public byte[] ScannedImage;
private long _CONSIDARATIONAMOUNT;
/// <summary>
/// Starts at 1, so NTRANSFERREASONCODE reads 1 on a new instance, while the combined model's
/// per-part reason codes start at 0.
/// </summary>
private int _NTRANSFERREASONCODE = 1;

public string CISFREEZE {
get{
return _CISFREEZE;
 }
  set {   
SetValue(ref _CISFREEZE, value, "CISFREEZE");
} }
[Display(Name = "cldconnection")]
public string CLDCONNECTION {
	get {
		return _CLDCONNECTION;
	}
	
	set {	
SetValue(ref _CLDCONNECTION, value, "CLDCONNECTION");
} }
public int NOPTION {
	get {
		return _NOPTION;
	}
	
	set {	
SetValue(ref _NOPTION, value, "NOPTION");
} }
[Display(Name = "cfilename") ]
public string CFILENAME {
	get {
		// Always returns this fixed text; a value passed to the setter goes to SetValue and
		// _CFILENAME only.
		return "Client Instruction";
	}
	
	set {	
SetValue(ref _CFILENAME, value, "CFILENAME");
} }

[Display(Name = "caction") ]
public string CACTION {
	get {
		return _CACTION;
	}
	
	set {	
SetValue(ref _CACTION, value, "CACTION");
} }
[Display(Name = "ntranctionnoedit") ]
public int NTRANCTIONNOEDIT {
	get {
		return _NTRANCTIONNOEDIT;
	}
	
	set {	
SetValue(ref _NTRANCTIONNOEDIT, value, "NTRANCTIONNOEDIT");
} }
[Display(Name = "INSTRUCTIONMODEID") ]
public int INSTRUCTIONMODEID {
	get {
		return _INSTRUCTIONMODEID;
	}
	
	set {	
SetValue(ref _INSTRUCTIONMODEID, value, "INSTRUCTIONMODEID");
} }
[Display(Name = "RESULTMESSAGE") ]
public string RESULTMESSAGE {
	get {
		return _RESULTMESSAGE;
	}
	
	set {	
SetValue(ref _RESULTMESSAGE, value, "RESULTMESSAGE");
} }
[Display(Name = "FINANCIALBALANCEDP") ]
public string FINANCIALBALANCEDP {
	get {
		return _FINANCIALBALANCEDP;
	}
	
	set {	
SetValue(ref _FINANCIALBALANCEDP, value, "FINANCIALBALANCEDP");
} }
[Display(Name = "FINANCIALBALANCELD") ]
public string FINANCIALBALANCELD {
	get {
		return _FINANCIALBALANCELD;
	}
	
	set {	
SetValue(ref _FINANCIALBALANCELD, value, "FINANCIALBALANCELD");
} }
public int CLIENTSTATUSCODE {
	get {
		return _CLIENTSTATUSCODE;
	}
	
	set {	
SetValue(ref _CLIENTSTATUSCODE, value, "CLIENTSTATUSCODE");
} }
[Display(Name = "totalqty") ]
public string[] TOTALQTYINSTRUCTION {
	get {
                // Builds a new empty array on each read, so callers never see the array that the
                // setter stored in _totalqty.
                return new string[0] { };
	}
	
	set {	
// Uses the key "totalqty" rather than the property name, the same as in the combined model.
SetValue(ref _totalqty, value, "totalqty");
} }
[Display(Name = "INSTRUCTIONMODE") ]
public string INSTRUCTIONMODE {
	get {
		return _INSTRUCTIONMODE;
	}
	
	set {	
SetValue(ref _INSTRUCTIONMODE, value, "INSTRUCTIONMODE");
} }

[Display(Name = "noofinstruction") ]
public System.Nullable<int> NOOFINSTRUCTION {
	get {
		return _NOOFINSTRUCTION;
	}
	
	set {	
SetValue(ref _NOOFINSTRUCTION, value, "NOOFINSTRUCTION");
} }
[Display(Name = "totalquantity") ]
public System.Nullable<double> TOTALQUANTITY {
	get {
		return _TOTALQUANTITY;
	}
	
	set {	
SetValue(ref _TOTALQUANTITY, value, "TOTALQUANTITY");
} }
[Display(Name = "entrydate") ]
public System.DateTime EXECUTIONDATE {
	get {
        // The default DateTime reads as DateTime.Today; any other value loses its time of day on
        // read, though the field still keeps it.
        return _EXECUTIONDATE == default(DateTime) ? DateTime.Today : _EXECUTIONDATE.Date;
	}
	
	set {	
SetValue(ref _EXECUTIONDATE, value, "EXECUTIONDATE");
} }
[Display(Name="nfirmnumber") ]
public int NFIRMNUMBER{
	get {
		return _NFIRMNUMBER;
	}
	
	set {	
SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER");
} }
[Display(Name="cclientboid") ]
public string CCLIENTBOID {
	get {
		return _CCLIENTBOID;
	}
	
	set {	
	SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
} }
[Display(Name="cclientname") ]
public string CCLIENTNAME {
	get {
		return _CCLIENTNAME;
	}
	
	set {	
SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
} }
[Display(Name="statuscode") ]
public string STATUSCODE {
	get {
		return _STATUSCODE;
	}
	
	set {	
SetValue(ref _STATUSCODE, value, "STATUSCODE");
} }
[Display(Name="DORMANT") ]
public string DORMANT {
	get {
		return _DORMANT;
	}
	
	set {	
SetValue(ref _DORMANT, value, "DORMANT");
} }
[Display(Name="clientstatus") ]
public string CLIENTSTATUS {
	get {
		return _CLIENTSTATUS;
	}
	
	set {	
SetValue(ref _CLIENTSTATUS, value, "CLIENTSTATUS");
} }
[Display(Name="lasttran") ]
public System.Nullable<System.DateTime> LASTTRAN {
	get {
	    // When the field holds default(DateTime), the assignment in the return sets it to null
	    // directly, bypassing SetValue, and returns null; null and real dates are returned as they
	    // are.
	    return _LASTTRAN = _LASTTRAN != default(DateTime) ? _LASTTRAN : default (DateTime?) ;
	}
	
	set {	
SetValue(ref _LASTTRAN, value, "LASTTRAN");
} }
[Display(Name="lastbill") ]
public System.Nullable<System.DateTime> LASTBILL {
	get {
        // Same write-back as LASTTRAN: a default(DateTime) placeholder becomes null in the field
        // without going through SetValue.
        return _LASTBILL = _LASTBILL != default(DateTime) ? _LASTBILL : default(DateTime?);
	}
	
	set {	
SetValue(ref _LASTBILL, value, "LASTBILL");
} }
[Display(Name="issuedate") ]
public System.DateTime ISSUEDATE {
	get {
        // Same fallback as EXECUTIONDATE: an unset value reads as today, and any other value is
        // truncated to its date.
        return _ISSUEDATE == default(DateTime) ? DateTime.Today : _ISSUEDATE.Date;
	}
	
	set {	
SetValue(ref _ISSUEDATE, value, "ISSUEDATE");
} }
[Display(Name="slipno") ]
public System.Nullable<long> SLIPNO {
	get {
		// A stored 0 is reported as null without changing the field; null stays null and any other
		// slip number is returned unchanged.
		return _SLIPNO != 0 ? _SLIPNO : default(long?);
	}
	
	set {	
SetValue(ref _SLIPNO, value, "SLIPNO");
} }
[Display(Name="ldfinance") ]
public System.Nullable<double> LDFINANCE {
	get {
		return _LDFINANCE;
	}
	
	set {	
SetValue(ref _LDFINANCE, value, "LDFINANCE");
} }
[Display(Name="dpfinance") ]
public System.Nullable<double> DPFINANCE {
	get {
		return _DPFINANCE;
	}
	
	set {	
SetValue(ref _DPFINANCE, value, "DPFINANCE");
} }
[Display(Name="ctransferreason") ]
public string CTRANSFERREASON {
	get {
		return _CTRANSFERREASON;
	}
	
	set {	
SetValue(ref _CTRANSFERREASON, value, "CTRANSFERREASON");
} }
[Display(Name="cserialnopfx") ]
public string CSERIALNOPFX {
	get {
		return _CSERIALNOPFX;
	}
	
	set {	
SetValue(ref _CSERIALNOPFX, value, "CSERIALNOPFX");
} }
[Display(Name="CDISFORMAT") ]
public string CDISFORMAT {
	get {
		return _CDISFORMAT;
	}
	
	set {	
SetValue(ref _CDISFORMAT, value, "CDISFORMAT");
} }
[Display(Name="ntransferreasoncode") ]
public int NTRANSFERREASONCODE {
	get {
		return _NTRANSFERREASONCODE;
	}
	
	set {	
SetValue(ref _NTRANSFERREASONCODE, value, "NTRANSFERREASONCODE");
} }
[Display(Name="considarationamount") ]
public long CONSIDARATIONAMOUNT {
	get {
		return _CONSIDARATIONAMOUNT;
	}
	
	set {	
SetValue(ref _CONSIDARATIONAMOUNT, value, "CONSIDARATIONAMOUNT");
} }
[Display(Name = "mod Buyer Details", AutoGenerateField = false)]
public modBuyersDetails modBuyerOffDetails { get; set; }
}

}
