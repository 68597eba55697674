/*
 * Holds one certificate line of a demat request: form number, folio, certificate number, quantity
 * and a numbered range. Each property setter hands its backing field by reference to the inherited
 * SetValue, together with the property name. Changing either the quantity or the range start
 * recomputes the range end through getToCertificateNo, so the end always follows the latest pair
 * of inputs.
 */
using Settings = Model.Settings;
using System.ComponentModel.DataAnnotations;



namespace Model.Transactions.Demat
{
    public class modDematCertificateDetails : Model.Settings.modBase<modDematCertificateDetails>
    {



        private int _NSUBTRANSACTION;
        [Display(Name = "nsubtransaction")][Settings.SearchGrid(Visible=false)] 
        public int NSUBTRANSACTION { get { return _NSUBTRANSACTION; } set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); } }
        private string _cDemtReqFormNo;
         [Display(Name = "cdemtreqformno")][Settings.SearchGrid(Visible=false)] 
        
        public string cDemtReqFormNo { get { return _cDemtReqFormNo; } set { SetValue(ref _cDemtReqFormNo, value, "cDemtReqFormNo"); } }
        private double _nQunatity;
        [Display(Name = "nqunatity")][Settings.SearchGrid(Visible=false)] 
        
        public double nQunatity { get { return _nQunatity; } set { SetValue(ref _nQunatity, value, "nQunatity");
            // The field is written directly, not through SetValue. If the start is still 0, the
            // end stays 0 until a start is set.
            _nToDistNo = getToCertificateNo(_nQunatity, _nFromDistNo);
        } }
        private string _nCertificateNo;
         [Display(Name = "ncertificateno")][Settings.SearchGrid(Visible=false)]
        
        public string nCertificateNo { get { return _nCertificateNo; } set { SetValue(ref _nCertificateNo, value, "nCertificateNo"); } }
       
        private string _cFolioNo;
         [Display(Name = "cfoliono")][Settings.SearchGrid(Visible=false)] 
        
        public string cFolioNo { get { return _cFolioNo; } set { SetValue(ref _cFolioNo, value, "cFolioNo"); } }
        private double _nFromDistNo;
         [Display(Name = "nfromdistno")][Settings.SearchGrid(Visible=false)] 
        
        public double  nFromDistNo { get { return _nFromDistNo; } set { SetValue(ref _nFromDistNo, value, "nFromDistNo");
         // This repeats the recomputation in the quantity setter, so the end is right whichever
         // input is set last. A value assigned to nToDistNo by hand is lost on the next change to
         // either input.
         _nToDistNo = getToCertificateNo(_nQunatity, _nFromDistNo);
        } }

        private double _nToDistNo;
         [Settings.SearchGrid(Visible=false)] 
        [Display(Name = "ntodistno")]
        public double nToDistNo { get { return _nToDistNo; } set { SetValue(ref _nToDistNo, value, "nToDistNo"); } }

         /// <summary>
         /// Returns the inclusive last number of a range that begins at nFromCertificate and spans
         /// nTotalQuantity numbers. For example, start 101 with quantity 50 gives 101 + 50 - 1 =
         /// 150.
         /// </summary>
         public double getToCertificateNo(double nTotalQuantity,double nFromCertificate)
         {
             double Num = 0;
           
             // Both values must be above zero. A zero or negative quantity or start returns 0.
             if (nTotalQuantity > 0 & nFromCertificate>0)
             {
                 Num = (nFromCertificate + nTotalQuantity) - 1;
             }
             return Num;
         }
       

    }
}
