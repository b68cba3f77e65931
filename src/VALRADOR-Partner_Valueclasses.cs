/*
 * Plain value holders for the program's records. Each class only stores fields behind get/set
 * properties, with no checks, defaults or links between them. FormNotes builds Note objects here
 * when it rebuilds GlobalValues.Notes from its grid. Mortgage is declared public, while the rest
 * have no modifier and so are internal to the assembly.
 */
using System;

namespace NorbeRix
{
    /// <summary>
    /// Pairs a display name with two file paths, and nothing here checks that either path exists or
    /// that the two differ.
    /// </summary>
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

    /// <summary>
    /// MonthlyPayment is stored as given rather than derived from Amount, InterestRate and
    /// TermYears, so code that changes those must set it too for the values to agree.
    /// </summary>
    public class Mortgage
    {
        //Member variables
        private String _lender;
        /// <summary>
        /// Decimal keeps money values exact in base ten, so an amount like 0.10 adds up without
        /// binary rounding drift.
        /// </summary>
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

    class Expense
    {
        //Member variables
        private String _expenseName;
        private Decimal _expenseAmount;
        private int _frequency;

        //Property accessors
        public String ExpenseName
        {
            get { return _expenseName; }
            set { _expenseName = value; }
        }
        public Decimal ExpenseAmount
        {
            get { return _expenseAmount; }
            set { _expenseAmount = value; }
        }
        // times a year: ExpenseAmount x Frequency is the annual cost
        public int Frequency
        {
            get { return _frequency; }
            set { _frequency = value; }
        }
    }

    class Document
    {
        //Member variables
        private String _documentName;
        private String _pathFileNameOriginal;
        private String _pathFileNameImported;

        //Property accessors
        public String DocumentName
        {
            get { return _documentName; }
            set { _documentName = value; }
        }
        public String PathFileNameOriginal
        {
            get { return _pathFileNameOriginal; }
            set { _pathFileNameOriginal = value; }
        }
        public String PathFileNameImported
        {
            get { return _pathFileNameImported; }
            set { _pathFileNameImported = value; }
        }
    }

    /// <summary>
    /// FormNotes sets only NoteText when rebuilding GlobalValues.Notes, so CreatedDate on those
    /// notes stays at DateTime.MinValue, the default for an unset DateTime.
    /// </summary>
    class Note
    {
        //Member variables
        private DateTime _createdDate;
        /// <summary>
        /// Null when the note's grid cell was empty, since FormNotes assigns it only for a non-null
        /// cell value.
        /// </summary>
        private String _noteText;

        //Property accessors
        public DateTime CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }
        public String NoteText
        {
            get { return _noteText; }
            set { _noteText = value; }
        }
    }

    /// <summary>
    /// Url is kept as a plain string, and no parsing into a Uri happens here.
    /// </summary>
    class WebPage
    {
        //Member variables
        private String _webPageName;
        private String _url;

        //Property accessors
        public String WebPageName
        {
            get { return _webPageName; }
            set { _webPageName = value; }
        }
        public String Url
        {
            get { return _url; }
            set { _url = value; }
        }
    }
}
