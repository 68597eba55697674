/*
 * Carries the inputs of an unpledge or closure request on modBase<modUnPledgeClosure>. These are a
 * list of modCustomerBOID entries, a slip number, closure type, execution and closure dates,
 * client BOID and name, file name, action, quantity and a closure flag. Each field is declared
 * above its property, and each setter goes through the inherited SetValue under the property's own
 * name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Model.Settings;
using Model.Transactions;
using Model.Masters;
namespace Model.Transactions
{
    public class modUnPledgeClosure:modBase<modUnPledgeClosure>
    {
       /// <summary>
       /// Starts null rather than as an empty list, so readers of ClientList get null until a list
       /// is assigned.
       /// </summary>
       List<modCustomerBOID> _ClientList=null;
        public List<modCustomerBOID> ClientList
        {
            get { return _ClientList; }
            set { SetValue(ref _ClientList, value, "ClientList"); }
        }

        private long _SlipNumber;
        public long SlipNumber
        {
            get { return _SlipNumber; }
            set { SetValue(ref _SlipNumber, value, "SlipNumber"); }
        }
        
        private string _ClosureType=null;
        public string ClosureType
        {
            get { return _ClosureType; }
            set { SetValue(ref _ClosureType, value, "ClosureType"); }
        }


        private DateTime _ExecutionDate;
        public DateTime ExecutionDate
        {
            get { return _ExecutionDate; }
            set { SetValue(ref _ExecutionDate, value, "ExecutionDate"); }
        }
        
        private DateTime _ClosureDate;
        public DateTime ClosureDate
        {
            get { return _ClosureDate; }
            set { SetValue(ref _ClosureDate, value, "ClosureDate"); }
        }
       
        /// <summary>
        /// The backing field is _ClientID, but the property and the name passed to SetValue are
        /// CCLIENTBOID, so renaming one does not rename the other.
        /// </summary>
        private string _ClientID=null;
        public string CCLIENTBOID
        {
            get { return _ClientID; }
            set { SetValue(ref _ClientID, value, "CCLIENTBOID"); }
        }
       
        private string _ClientName=null;
        public string ClientName
        {
            get { return _ClientName; }
            set { SetValue(ref _ClientName, value, "ClientName"); }
        }
       
        private string _CFILENAME=null;
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }
       
        private string _CACTION=null;
        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, value, "CACTION"); }
        }

        /// <summary>
        /// Quantity is a string in this class, unlike the double NQUANTITY of
        /// modUnPledgeClosureGrid, so any text is stored without numeric parsing.
        /// </summary>
        private string _NQUANTITY=null;
        public string NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        
        /// <summary>
        /// Starts false, so a request is not marked as a closure until a caller sets it.
        /// </summary>
        private bool _ISCLOSER=false;
        public bool ISCLOSER
        {
            get { return _ISCLOSER; }
            set { SetValue(ref _ISCLOSER, value, "ISCLOSER"); }
        }
    }
}
