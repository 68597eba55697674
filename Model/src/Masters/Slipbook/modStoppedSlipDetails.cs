/*
 * Holds one record of a book's slip range with a date, a yes/no value kept as text, user, remarks
 * and prefix. Start and end slip numbers are strings and NBOOKNO is int, unlike the long used in
 * modSlipDetails.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters.Slipbook
{
    public class modStoppedSlipDetails
    {
        [Display(Name = "nbookno")]
        public int NBOOKNO { get; set; }

        [Display(Name = "dissuedate")]
        public DateTime? DISSUEDATE { get; set; }

        [Display(Name = "nstartslipno")]
        public string CSTARTSLIPNO { get; set; }

        [Display(Name = "nendslipno")]
        public string CENDSLIPNO { get; set; }

        [Display(Name = "ddate")]
        public DateTime? DDATE { get; set; }

        [Display(Name = "cyes_no")]
        public string CYES_NO { get; set; }

        [Display(Name = "cusrid")]
        public string CUSRID { get; set; }

        [Display(Name = "cremarks")]
        public string CREMARKS { get; set; }

        [Display(Name = "CPrefix")]
        public string CPrefix { get; set; }

    }
}
