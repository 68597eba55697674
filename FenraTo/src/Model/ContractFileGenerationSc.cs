/*
 * One row of a contract file generation list: a selection flag, client, branch, dealer, exchange,
 * settlement, status and file name, all held as data.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class ContractFileGenerationSc
    {
        /// <summary>
        /// NSelect is false unless set, so a new row starts unselected.
        /// </summary>
        public bool NSelect { get; set; }
        public string lcBookType { get; set; }
        public string lcBrCode { get; set; }
        public string lcClientCode { get; set; }
        public string lcClientName { get; set; }
        public string lcDealerCode { get; set; }
        public string lcExchange { get; set; }
        public string lcFamily { get; set; }
        public string lcFileName { get; set; }
        public string lcFirmNum { get; set; }
        public string lcIntroducerCode { get; set; }
        /// <summary>
        /// lcNewFormat is a bool, despite the lc prefix of its string neighbours.
        /// </summary>
        public bool lcNewFormat { get; set; }
        public string lcRelationshipCode { get; set; }
        public string lcSettlement { get; set; }
        public string lcSpclMsg { get; set; }
        public string lcStatus { get; set; }
        public string lcTeamLeader { get; set; }
        public int lnCommodity { get; set; }
    }
}
