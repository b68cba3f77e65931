using System;

namespace NorbeRix
{
    class Photo
    {
        //Member variables		
		private String _photoName;
        private String _pathFileNameOriginal;
        private String _pathFileNameImported;
		
		//Property accessors		
		public String PhotoName
		{
			get{return _photoName;}
			set{_photoName = value;}
		}
		public String PathFileNameOriginal
		{
			get{return _pathFileNameOriginal;}
			set{_pathFileNameOriginal = value;}
		}
        public String PathFileNameImported
		{
			get{return _pathFileNameImported;}
			set{_pathFileNameImported = value;}
		}

    }//end class

    public class Mortgage
    {
        //Member variables
        private String _lender;
        private Decimal _amount;
        private Decimal _interestRate;
        private Boolean _interestOnly;
        private int _termYears;
        private Decimal _monthlyPayment;

        //Property accessors
        public String Lender
        {
            get { return _lender; }
            set { _lender = value; }
        }
        public Decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        public Decimal InterestRate
        {
            get { return _interestRate; }
            set { _interestRate = value; }
        }
        public Boolean InterestOnly
        {
            get { return _interestOnly; }
            set { _interestOnly = value; }
        }
        public int TermYears
        {
            get { return _termYears; }
            set { _termYears = value; }
        }
        public Decimal MonthlyPayment
        {
            get { return _monthlyPayment; }
            set { _monthlyPayment = value; }
        }


    }
}
