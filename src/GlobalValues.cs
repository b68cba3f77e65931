/*
 * Holds the values of one property analysis in static fields and converts them to and from an
 * XmlDocument whose document element is ROOT. saveToXmlDOM builds a new document from the current
 * values and assigns it to XmlDoc only as its last step. loadFromXmlDOM reads XmlDoc back into the
 * scalar fields and then clears and refills the eight lists in place. ReInitialize resets every
 * field and gives each list and the document a new, empty instance. None of these methods reads or
 * writes a file, and each one catches any exception and passes it to Utils.HandleError instead of
 * throwing.
 */
namespace NorbeRix
{
    using System;
    using System.Collections;
    using System.Xml;

    /// <summary>
    /// Every member is static, so the whole process shares one set of values. Any code that reads a
    /// property after a load sees the loaded values, and this class cannot hold two analyses side
    /// by side.
    /// </summary>
    public static class GlobalValues
    {
        /// <summary>
        /// Starts at -1, as do the fee type and the vacancy fill charge type. ReInitialize restores
        /// the same -1 values, and a load replaces them with whatever integer the XML holds.
        /// </summary>
        private static int _hasPropertyManager = -1;
        private static int _incomeFrequency;
        private static int _propertyManagerFeeType = -1;
        private static int _propertyManagerVacancyFillChargeType = -1;
        private static int _propertyMgrFlatFeeFrequency;
        /// <summary>
        /// The eight ArrayList fields hold untyped objects. The load fills them with Expense,
        /// Mortgage, Document, Photo, Note, Task, Contact and WebPage instances. The save casts
        /// each item back to that type in its foreach, so any other object added to a list makes
        /// the save throw InvalidCastException.
        /// </summary>
        private static System.Collections.ArrayList _contacts = new System.Collections.ArrayList();
        private static decimal _downPayment;
        private static System.Collections.ArrayList _documents = new System.Collections.ArrayList();
        private static decimal _monthlyProfit;
        private static decimal _monthlyProfitPerUnit;
        private static System.Collections.ArrayList _notes = new System.Collections.ArrayList();
        /// <summary>
        /// True at start and after ReInitialize. Neither the load nor the save touches it, so
        /// loading a document leaves it as it was.
        /// </summary>
        private static bool _isBrandNew = true;
        private static int _numUnits;
        private static decimal _propertyMgrFlatFee;
        private static decimal _propertyMgrPercentage;
        private static decimal _propertyMgrVacancyChargeFlat;
        private static decimal _propertyMgrVacancyChargeMonths;
        private static decimal _vacancyRate;
        /// <summary>
        /// GrossScheduledIncome and PropertyPrice are long, not decimal. The load parses them with
        /// Convert.ToInt64, so stored text with a fractional part, such as "1500.5", throws
        /// FormatException.
        /// </summary>
        private static long _grossScheduledIncome;
        private static long _propertyPrice;
        private static System.Collections.ArrayList _expenses = new System.Collections.ArrayList();
        private static System.Collections.ArrayList _mortgages = new System.Collections.ArrayList();
        private static System.Collections.ArrayList _photos = new System.Collections.ArrayList();
        private static System.Collections.ArrayList _tasks = new System.Collections.ArrayList();
        private static System.Collections.ArrayList _webpages = new System.Collections.ArrayList();
        private static decimal _closingCosts;
        /// <summary>
        /// Starts as an empty document with no ROOT element. A load run against it fails at the
        /// first SelectSingleNode, because the null result has no InnerText to read.
        /// </summary>
        private static System.Xml.XmlDocument _xmlDoc = new System.Xml.XmlDocument();
        private static decimal _acquisitionCosts;
        private static decimal _rehabCosts;
        /// <summary>
        /// Has no initializer, so it is null until a load or ReInitialize sets it. saveToXmlDOM
        /// calls ToString on it and needs it to be non-null.
        /// </summary>
        private static string _propertyDescription;
        /// <summary>
        /// Starts as an empty string, unlike the description, so it can be saved even before
        /// ReInitialize has run.
        /// </summary>
        private static string _propertyMgrPctOfCollectedOrScheduled = "";
        /// <summary>
        /// Only stored and handed back. The load and save methods neither read it nor write it into
        /// the XML, and ReInitialize sets it to an empty string.
        /// </summary>
        private static string _xmlFilePath;

        /// <summary>
        /// Like every property in this class, this is a plain pass-through to its backing field and
        /// does no validation or change notification.
        /// </summary>
        public static bool IsBrandNew
        {
            get
            {
                return _isBrandNew;
            }
            set
            {
                _isBrandNew = value;
            }
        }
        public static string PropertyDescription
        {
            get { return _propertyDescription; }
            set { _propertyDescription = value; }
        }
        /// <summary>
        /// Loaded with Convert.ToInt32, unlike the other int properties, so it accepts the full int
        /// range.
        /// </summary>
        public static int NumUnits
        {
            get { return _numUnits; }
            set { _numUnits = value; }
        }
        public static decimal VacancyRate
        {
            get { return _vacancyRate; }
            set { _vacancyRate = value; }
        }
        public static long GrossScheduledIncome
        {
            get { return _grossScheduledIncome; }
            set { _grossScheduledIncome = value; }
        }
        /// <summary>
        /// This is an int property, but the load parses its text with Convert.ToInt16. Stored
        /// values outside -32768 to 32767 therefore throw OverflowException, even though the field
        /// could hold them. The same applies to IncomeFrequency, both fee-type properties and the
        /// flat fee frequency.
        /// </summary>
        public static int HasPropertyManager
        {
            get { return _hasPropertyManager; }
            set { _hasPropertyManager = value; }
        }
        public static int PropertyManagerFeeType
        {
            get { return _propertyManagerFeeType; }
            set { _propertyManagerFeeType = value; }
        }
        public static decimal PropertyMgrPercentage
        {
            get { return _propertyMgrPercentage; }
            set { _propertyMgrPercentage = value; }
        }
        /// <summary>
        /// A free string that is saved and loaded unchanged as element text; nothing here checks
        /// its content.
        /// </summary>
        public static string PropertyMgrPctOfCollectedOrScheduled
        {
            get { return _propertyMgrPctOfCollectedOrScheduled; }
            set { _propertyMgrPctOfCollectedOrScheduled = value; }
        }
        public static decimal PropertyMgrFlatFee
        {
            get { return _propertyMgrFlatFee; }
            set { _propertyMgrFlatFee = value; }
        }
        public static int PropertyMgrFlatFeeFrequency
        {
            get { return _propertyMgrFlatFeeFrequency; }
            set { _propertyMgrFlatFeeFrequency = value; }
        }
        public static int PropertyManagerVacancyFillChargeType
        {
            get { return _propertyManagerVacancyFillChargeType; }
            set { _propertyManagerVacancyFillChargeType = value; }
        }
        public static decimal PropertyMgrVacancyChargeMonths
        {
            get { return _propertyMgrVacancyChargeMonths; }
            set { _propertyMgrVacancyChargeMonths = value; }
        }
        public static decimal PropertyMgrVacancyChargeFlat
        {
            get { return _propertyMgrVacancyChargeFlat; }
            set { _propertyMgrVacancyChargeFlat = value; }
        }
        public static long PropertyPrice
        {
            get { return _propertyPrice; }
            set { _propertyPrice = value; }
        }
        /// <summary>
        /// Stored and reloaded as given. Nothing here derives it from income, expenses or
        /// mortgages, so it is only as current as the last value assigned or loaded.
        /// </summary>
        public static decimal MonthlyProfit
        {
            get { return _monthlyProfit; }
            set { _monthlyProfit = value; }
        }
        /// <summary>
        /// Also stored as given, not computed here from MonthlyProfit and NumUnits. A load can
        /// bring back a per-unit value that no longer matches those two.
        /// </summary>
        public static decimal MonthlyProfitPerUnit
        {
            get { return _monthlyProfitPerUnit; }
            set { _monthlyProfitPerUnit = value; }
        }
        public static decimal DownPayment
        {
            get { return _downPayment; }
            set { _downPayment = value; }
        }
        /// <summary>
        /// The setter swaps in a whole list. The load clears and refills whatever instance is
        /// current at that moment, while ReInitialize replaces the instance. A reference taken
        /// before ReInitialize therefore keeps pointing at the old list.
        /// </summary>
        public static ArrayList Expenses
        {
            get { return _expenses; }
            set { _expenses = value; }
        }
        public static ArrayList Mortgages
        {
            get { return _mortgages; }
            set { _mortgages = value; }
        }
        public static ArrayList Documents
        {
            get { return _documents; }
            set { _documents = value; }
        }
        public static ArrayList Photos
        {
            get { return _photos; }
            set { _photos = value; }
        }
        public static ArrayList Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }
        public static ArrayList Tasks
        {
            get { return _tasks; }
            set { _tasks = value; }
        }
        public static ArrayList Contacts
        {
            get { return _contacts; }
            set { _contacts = value; }
        }
        public static ArrayList WebPages
        {
            get { return _webpages; }
            set { _webpages = value; }
        }
        public static decimal ClosingCosts
        {
            get { return _closingCosts; }
            set { _closingCosts = value; }
        }
        public static decimal AcquisitionCosts
        {
            get { return _acquisitionCosts; }
            set { _acquisitionCosts = value; }
        }
        public static decimal RehabCosts
        {
            get { return _rehabCosts; }
            set { _rehabCosts = value; }
        }
        public static int IncomeFrequency
        {
            get { return _incomeFrequency; }
            set { _incomeFrequency = value; }
        }
        public static string XmlFilePath
        {
            get { return _xmlFilePath; }
            set { _xmlFilePath = value; }
        }
        /// <summary>
        /// The load reads from whatever document is held here, and the save replaces it with a
        /// newly built one. Setting it to a document without a ROOT element makes the next load
        /// fail at its first lookup.
        /// </summary>
        public static System.Xml.XmlDocument XmlDoc
        {
            get { return _xmlDoc; }
            set { _xmlDoc = value; }
        }


        /// <summary>
        /// Reads XmlDoc into the static fields: scalar values first, then the eight lists. Each
        /// value is found by an absolute path under /ROOT, so the order of child elements in the
        /// file does not matter. Nothing is rolled back. If a step throws, the fields and lists set
        /// before it keep their new values, the later ones keep their old values, and the exception
        /// goes to Utils.HandleError.
        /// </summary>
        public static void loadFromXmlDOM()
        {
            try
            {
                // first the primitive fields
                AcquisitionCosts = System.Convert.ToDecimal(XmlDoc.SelectSingleNode("/ROOT/AcquisitionCosts").InnerText);
                // Like every decimal here, the text goes through Convert.ToDecimal with the
                // current culture, which matches the culture-dependent ToString used by the save.
                // Text written as "1234,56" under a comma culture reads as 123456 under a point
                // culture, because the comma is taken as a group separator.
                ClosingCosts = System.Convert.ToDecimal(XmlDoc.SelectSingleNode("/ROOT/ClosingCosts").InnerText);
                DownPayment = System.Convert.ToDecimal(XmlDoc.SelectSingleNode("/ROOT/DownPayment").InnerText);
                GrossScheduledIncome = System.Convert.ToInt64(XmlDoc.SelectSingleNode("/ROOT/GrossScheduledIncome").InnerText);
                // Convert.ToInt16 returns a short, which widens implicitly to the int property.
                HasPropertyManager = System.Convert.ToInt16(XmlDoc.SelectSingleNode("/ROOT/HasPropertyManager").InnerText);
                IncomeFrequency = System.Convert.ToInt16(XmlDoc.SelectSingleNode("/ROOT/IncomeFrequency").InnerText);
                MonthlyProfit = System.Convert.ToDecimal(XmlDoc.SelectSingleNode("/ROOT/MonthlyProfit").InnerText);
                MonthlyProfitPerUnit = System.Convert.ToDecimal(XmlDoc.SelectSingleNode("/ROOT/MonthlyProfitPerUnit").InnerText);
                NumUnits = System.Convert.ToInt32(XmlDoc.SelectSingleNode("/ROOT/NumUnits").InnerText);
                // String values are taken as element text unchanged, and an empty element gives an
                // empty string. A missing element makes SelectSingleNode return null, and reading
                // InnerText then throws NullReferenceException.
                PropertyDescription = XmlDoc.SelectSingleNode("/ROOT/PropertyDescription").InnerText;
                PropertyManagerFeeType = System.Convert.ToInt16(XmlDoc.SelectSingleNode("/ROOT/PropertyManagerFeeType").InnerText);
                PropertyManagerVacancyFillChargeType = System.Convert.ToInt16(XmlDoc.SelectSingleNode("/ROOT/PropertyManagerVacancyFillChargeType").InnerText);
                PropertyMgrFlatFee = System.Convert.ToDecimal(XmlDoc.SelectSingleNode("/ROOT/PropertyMgrFlatFee").InnerText);
                PropertyMgrFlatFeeFrequency = System.Convert.ToInt16(XmlDoc.SelectSingleNode("/ROOT/PropertyMgrFlatFeeFrequency").InnerText);
                // Taken as raw text. An empty element gives an empty string, the same value this
                // field starts with.
                PropertyMgrPctOfCollectedOrScheduled = XmlDoc.SelectSingleNode("/ROOT/PropertyMgrPctOfCollectedOrScheduled").InnerText;
                PropertyMgrPercentage = System.Convert.ToDecimal(XmlDoc.SelectSingleNode("/ROOT/PropertyMgrPercentage").InnerText);
                PropertyMgrVacancyChargeFlat = System.Convert.ToDecimal(XmlDoc.SelectSingleNode("/ROOT/PropertyMgrVacancyChargeFlat").InnerText);
                PropertyMgrVacancyChargeMonths = System.Convert.ToDecimal(XmlDoc.SelectSingleNode("/ROOT/PropertyMgrVacancyChargeMonths").InnerText);
                PropertyPrice = System.Convert.ToInt64(XmlDoc.SelectSingleNode("/ROOT/PropertyPrice").InnerText);
                RehabCosts = System.Convert.ToDecimal(XmlDoc.SelectSingleNode("/ROOT/RehabCosts").InnerText);
                VacancyRate = System.Convert.ToDecimal(XmlDoc.SelectSingleNode("/ROOT/VacancyRate").InnerText);

                // Load up all the fields that are lists, first Expenses
                Expenses.Clear();
                // Clear keeps the current list instance, so references handed out earlier see the
                // reloaded items. The clear runs before this lookup, so if the Expenses element is
                // missing, the list is left empty when the ChildNodes access on null throws.
                System.Xml.XmlNode expensesNode = XmlDoc.SelectSingleNode("/ROOT/Expenses");
                // The foreach casts each child to XmlElement, so a comment or other non-element
                // child under Expenses throws InvalidCastException. An empty Expenses element
                // gives an empty list.
                foreach (XmlElement expenseElement in expensesNode.ChildNodes)
                {
                    Expense expense = new Expense();
                    // GetAttribute returns an empty string for a missing attribute, and
                    // Convert.ToDecimal rejects that with FormatException, whereas a missing name
                    // attribute simply becomes empty. For example, ExpenseAmount="125.50" gives
                    // 125.50 with its scale kept, so the next save writes "125.50" again.
                    expense.ExpenseAmount = System.Convert.ToDecimal(expenseElement.GetAttribute("ExpenseAmount"));
                    expense.ExpenseName = expenseElement.GetAttribute("ExpenseName");
                    // Parsed as a short, so a value beyond the short range, or an empty attribute,
                    // stops the load at this expense.
                    expense.Frequency = System.Convert.ToInt16(expenseElement.GetAttribute("Frequency"));
                    Expenses.Add(expense);
                }

                // and then Mortgages
                Mortgages.Clear();
                {
                    // From here on, the nested braces only open scopes. The lists are still
                    // cleared and reloaded one after another: Mortgages, Documents, Photos, Notes,
                    // Tasks, Contacts, then WebPages. A throw in one list leaves the later lists
                    // untouched.
                    System.Xml.XmlNode mortgagesNode = XmlDoc.SelectSingleNode("/ROOT/Mortgages");
                    foreach (XmlElement mortgageElement in mortgagesNode.ChildNodes)
                    {
                        Mortgage mortgage = new Mortgage();
                        mortgage.Amount = System.Convert.ToDecimal(mortgageElement.GetAttribute("Amount"));
                        // Convert.ToBoolean accepts "True" or "False" in any letter case, which
                        // matches what bool.ToString writes in the save. An empty or other value
                        // throws FormatException.
                        mortgage.InterestOnly = System.Convert.ToBoolean(mortgageElement.GetAttribute("InterestOnly"));
                        mortgage.InterestRate = System.Convert.ToDecimal(mortgageElement.GetAttribute("InterestRate"));
                        mortgage.Lender = mortgageElement.GetAttribute("Lender");
                        mortgage.MonthlyPayment = System.Convert.ToDecimal(mortgageElement.GetAttribute("MonthlyPayment"));
                        mortgage.TermYears = System.Convert.ToInt16(mortgageElement.GetAttribute("TermYears"));
                        Mortgages.Add(mortgage);
                    }

                    // and then Documents
                    Documents.Clear();
                    {
                        System.Xml.XmlNode documentsNode = XmlDoc.SelectSingleNode("/ROOT/Documents");
                        foreach (XmlElement documentElement in documentsNode.ChildNodes)
                        {
                            Document document = new Document();
                            document.DocumentName = documentElement.GetAttribute("DocumentName");
                            // Both paths are read as plain strings; nothing here checks that the
                            // files they name exist.
                            document.PathFileNameImported = documentElement.GetAttribute("PathFileNameImported");
                            document.PathFileNameOriginal = documentElement.GetAttribute("PathFileNameOriginal");
                            Documents.Add(document);
                        }

                        // and then Photos
                        Photos.Clear();
                        {
                            System.Xml.XmlNode photosNode = XmlDoc.SelectSingleNode("/ROOT/Photos");
                            foreach (XmlElement photoElement in photosNode.ChildNodes)
                            {
                                Photo photo = new Photo();
                                photo.PhotoName = photoElement.GetAttribute("PhotoName");
                                photo.PathFileNameImported = photoElement.GetAttribute("PathFileNameImported");
                                photo.PathFileNameOriginal = photoElement.GetAttribute("PathFileNameOriginal");
                                Photos.Add(photo);
                            }

                            // and then Notes
                            Notes.Clear();
                            {
                                System.Xml.XmlNode notesNode = XmlDoc.SelectSingleNode("/ROOT/Notes");
                                foreach (XmlElement noteElement in notesNode.ChildNodes)
                                {
                                    Note note = new Note();
                                    // Dates are parsed with the current culture. The save writes
                                    // only ToShortDateString, so a note's time of day is not in
                                    // the file and comes back as midnight.
                                    note.CreatedDate = System.Convert.ToDateTime(noteElement.GetAttribute("CreatedDate"));
                                    note.NoteText = noteElement.GetAttribute("NoteText");
                                    Notes.Add(note);
                                }

                                // and then Tasks
                                Tasks.Clear();
                                {
                                    System.Xml.XmlNode tasksNode = XmlDoc.SelectSingleNode("/ROOT/Tasks");
                                    foreach (XmlElement taskElement in tasksNode.ChildNodes)
                                    {
                                        Task task = new Task();
                                        task.Complete = System.Convert.ToBoolean(taskElement.GetAttribute("Complete"));
                                        task.Description = taskElement.GetAttribute("Description");
                                        // Uses the same culture-dependent short-date form as the
                                        // notes. A DueDate attribute that is absent or empty
                                        // throws FormatException and stops the load before
                                        // Contacts and WebPages are read.
                                        task.DueDate = System.Convert.ToDateTime(taskElement.GetAttribute("DueDate"));
                                        Tasks.Add(task);
                                    }

                                    // and then Contacts
                                    Contacts.Clear();
                                    {
                                        System.Xml.XmlNode contactsNode = XmlDoc.SelectSingleNode("/ROOT/Contacts");
                                        foreach (XmlElement contactElement in contactsNode.ChildNodes)
                                        {
                                            Contact contact = new Contact();
                                            // Every contact field is a string, so missing
                                            // attributes become empty strings, and no attribute
                                            // value here can make a conversion throw.
                                            contact.Address = contactElement.GetAttribute("Address");
                                            contact.City = contactElement.GetAttribute("City");
                                            contact.CompanyName = contactElement.GetAttribute("CompanyName");
                                            contact.Email = contactElement.GetAttribute("Email");
                                            contact.Fax = contactElement.GetAttribute("Fax");
                                            contact.NameFirst = contactElement.GetAttribute("NameFirst");
                                            contact.NameLast = contactElement.GetAttribute("NameLast");
                                            contact.NameMiddle = contactElement.GetAttribute("NameMiddle");
                                            contact.Notes = contactElement.GetAttribute("Notes");
                                            contact.PhoneCell = contactElement.GetAttribute("PhoneCell");
                                            contact.PhoneHome = contactElement.GetAttribute("PhoneHome");
                                            contact.PhoneOffice = contactElement.GetAttribute("PhoneOffice");
                                            contact.PhoneOther = contactElement.GetAttribute("PhoneOther");
                                            contact.State = contactElement.GetAttribute("State");
                                            contact.Zip = contactElement.GetAttribute("Zip");
                                            Contacts.Add(contact);
                                        }

                                        // and then WebPages
                                        WebPages.Clear();
                                        {
                                            // WebPages is the last list read. Reaching the end of
                                            // this loop means every scalar and every list has been
                                            // replaced from the document.
                                            System.Xml.XmlNode webpagesNode = XmlDoc.SelectSingleNode("/ROOT/WebPages");
                                            foreach (XmlElement webpageElement in webpagesNode.ChildNodes)
                                            {
                                                WebPage webpage = new WebPage();
                                                webpage.WebPageName = webpageElement.GetAttribute("WebPageName");
                                                webpage.Url = webpageElement.GetAttribute("Url");
                                                WebPages.Add(webpage);
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure in the load ends here. The exception is handed to Utils.HandleError
                // and the method returns normally, so the return gives callers no sign of whether
                // the load finished.
                Utils.HandleError(ex);
            }
        }
        // we're going to save these to a new XML DOM with a ROOT node
        public static void saveToXmlDOM()
        {
            // Builds a new document with a ROOT element that holds one child element per scalar
            // value, then one container element per list. Each list item is written as an element
            // whose attributes carry its fields. All work is done on a local document, and XmlDoc
            // is replaced only as the last step, so if any step throws, XmlDoc still holds its
            // previous document.
            try
            {
                // A fresh document on each call means no elements from an earlier save or load
                // carry over into the output.
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // First, these miscellaneous fields at the top of the document
                System.Xml.XmlElement setUpNode = xmlDoc.CreateElement("ROOT");
                // ROOT is the document element. Every scalar and container below is appended under
                // it in the order written here, though the load finds them by name.
                xmlDoc.AppendChild(setUpNode);
                System.Xml.XmlElement fieldNode = xmlDoc.CreateElement("AcquisitionCosts");
                // Numbers are written with ToString in the current culture. For example, a decimal
                // 2500.00 becomes "2500.00" where the separator is a point and "2500,00" where it
                // is a comma, and the load reads them back by the same culture rules.
                fieldNode.InnerText = AcquisitionCosts.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("ClosingCosts");
                fieldNode.InnerText = ClosingCosts.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("DownPayment");
                fieldNode.InnerText = DownPayment.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("GrossScheduledIncome");
                fieldNode.InnerText = GrossScheduledIncome.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("HasPropertyManager");
                fieldNode.InnerText = HasPropertyManager.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("IncomeFrequency");
                fieldNode.InnerText = IncomeFrequency.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("MonthlyProfit");
                fieldNode.InnerText = MonthlyProfit.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("MonthlyProfitPerUnit");
                fieldNode.InnerText = MonthlyProfitPerUnit.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("NumUnits");
                fieldNode.InnerText = NumUnits.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("PropertyDescription");
                // ToString on a null description throws NullReferenceException. That aborts the
                // save before any list is written and leaves XmlDoc unchanged. ReInitialize or a
                // load sets the description to a string first.
                fieldNode.InnerText = PropertyDescription.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("PropertyManagerFeeType");
                fieldNode.InnerText = PropertyManagerFeeType.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("PropertyManagerVacancyFillChargeType");
                fieldNode.InnerText = PropertyManagerVacancyFillChargeType.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("PropertyMgrFlatFee");
                fieldNode.InnerText = PropertyMgrFlatFee.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("PropertyMgrFlatFeeFrequency");
                fieldNode.InnerText = PropertyMgrFlatFeeFrequency.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("PropertyMgrPctOfCollectedOrScheduled");
                fieldNode.InnerText = PropertyMgrPctOfCollectedOrScheduled.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("PropertyMgrPercentage");
                fieldNode.InnerText = PropertyMgrPercentage.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("PropertyMgrVacancyChargeFlat");
                fieldNode.InnerText = PropertyMgrVacancyChargeFlat.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("PropertyMgrVacancyChargeMonths");
                fieldNode.InnerText = PropertyMgrVacancyChargeMonths.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("PropertyPrice");
                fieldNode.InnerText = PropertyPrice.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("RehabCosts");
                fieldNode.InnerText = RehabCosts.ToString();
                setUpNode.AppendChild(fieldNode);
                fieldNode = xmlDoc.CreateElement("VacancyRate");
                fieldNode.InnerText = VacancyRate.ToString();
                setUpNode.AppendChild(fieldNode);

                // and then the arrays, Expenses, Mortgages, Documents, Photos, Notes, Tasks, Contacts, WebPages...
                System.Xml.XmlElement setParentNode = xmlDoc.CreateElement("Expenses");
                // The foreach casts each item from object to Expense, and each becomes an Expense
                // element with three attributes. For example, amount 125.50, name Water and
                // frequency 12 give ExpenseAmount="125.50" ExpenseName="Water" Frequency="12".
                foreach (Expense expense in Expenses)
                {
                    System.Xml.XmlElement nodeElement = xmlDoc.CreateElement("Expense");
                    System.Xml.XmlAttribute nodeAttribute = xmlDoc.CreateAttribute("ExpenseAmount");
                    nodeAttribute.Value = expense.ExpenseAmount.ToString();
                    nodeElement.Attributes.Append(nodeAttribute);
                    nodeAttribute = xmlDoc.CreateAttribute("ExpenseName");
                    nodeAttribute.Value = expense.ExpenseName;
                    nodeElement.Attributes.Append(nodeAttribute);
                    nodeAttribute = xmlDoc.CreateAttribute("Frequency");
                    nodeAttribute.Value = expense.Frequency.ToString();
                    nodeElement.Attributes.Append(nodeAttribute);
                    setParentNode.AppendChild(nodeElement);
                }
                // The container is appended even when the list is empty, which writes an empty
                // Expenses element. The load relies on every container being present, because a
                // missing one makes its ChildNodes lookup throw.
                setUpNode.AppendChild(setParentNode);
                {
                    // setParentNode is reused for each container, and reassigning the variable
                    // does not detach the element already appended. The inner braces only limit
                    // scope, so each loop can declare its own nodeElement and nodeAttribute.
                    setParentNode = xmlDoc.CreateElement("Mortgages");
                    foreach (Mortgage mortgage in Mortgages)
                    {
                        System.Xml.XmlElement nodeElement = xmlDoc.CreateElement("Mortgage");
                        System.Xml.XmlAttribute nodeAttribute = xmlDoc.CreateAttribute("Amount");
                        nodeAttribute.Value = mortgage.Amount.ToString();
                        nodeElement.Attributes.Append(nodeAttribute);
                        nodeAttribute = xmlDoc.CreateAttribute("InterestOnly");
                        // bool.ToString writes "True" or "False", the form Convert.ToBoolean reads
                        // back in the load.
                        nodeAttribute.Value = mortgage.InterestOnly.ToString();
                        nodeElement.Attributes.Append(nodeAttribute);
                        nodeAttribute = xmlDoc.CreateAttribute("InterestRate");
                        nodeAttribute.Value = mortgage.InterestRate.ToString();
                        nodeElement.Attributes.Append(nodeAttribute);
                        nodeAttribute = xmlDoc.CreateAttribute("Lender");
                        nodeAttribute.Value = mortgage.Lender;
                        nodeElement.Attributes.Append(nodeAttribute);
                        nodeAttribute = xmlDoc.CreateAttribute("MonthlyPayment");
                        nodeAttribute.Value = mortgage.MonthlyPayment.ToString();
                        nodeElement.Attributes.Append(nodeAttribute);
                        nodeAttribute = xmlDoc.CreateAttribute("TermYears");
                        nodeAttribute.Value = mortgage.TermYears.ToString();
                        nodeElement.Attributes.Append(nodeAttribute);
                        setParentNode.AppendChild(nodeElement);
                    }
                    setUpNode.AppendChild(setParentNode);
                    {
                        setParentNode = xmlDoc.CreateElement("Documents");
                        foreach (Document document in Documents)
                        {
                            System.Xml.XmlElement nodeElement = xmlDoc.CreateElement("Document");
                            System.Xml.XmlAttribute nodeAttribute = xmlDoc.CreateAttribute("DocumentName");
                            nodeAttribute.Value = document.DocumentName;
                            nodeElement.Attributes.Append(nodeAttribute);
                            nodeAttribute = xmlDoc.CreateAttribute("PathFileNameImported");
                            nodeAttribute.Value = document.PathFileNameImported;
                            nodeElement.Attributes.Append(nodeAttribute);
                            nodeAttribute = xmlDoc.CreateAttribute("PathFileNameOriginal");
                            nodeAttribute.Value = document.PathFileNameOriginal;
                            nodeElement.Attributes.Append(nodeAttribute);
                            setParentNode.AppendChild(nodeElement);
                        }
                        setUpNode.AppendChild(setParentNode);
                        {
                            setParentNode = xmlDoc.CreateElement("Photos");
                            foreach (Photo photo in Photos)
                            {
                                System.Xml.XmlElement nodeElement = xmlDoc.CreateElement("Photo");
                                System.Xml.XmlAttribute nodeAttribute = xmlDoc.CreateAttribute("PhotoName");
                                nodeAttribute.Value = photo.PhotoName;
                                nodeElement.Attributes.Append(nodeAttribute);
                                nodeAttribute = xmlDoc.CreateAttribute("PathFileNameImported");
                                nodeAttribute.Value = photo.PathFileNameImported;
                                nodeElement.Attributes.Append(nodeAttribute);
                                nodeAttribute = xmlDoc.CreateAttribute("PathFileNameOriginal");
                                nodeAttribute.Value = photo.PathFileNameOriginal;
                                nodeElement.Attributes.Append(nodeAttribute);
                                setParentNode.AppendChild(nodeElement);
                            }
                            setUpNode.AppendChild(setParentNode);
                            {
                                setParentNode = xmlDoc.CreateElement("Notes");
                                foreach (Note note in Notes)
                                {
                                    System.Xml.XmlElement nodeElement = xmlDoc.CreateElement("Note");
                                    System.Xml.XmlAttribute nodeAttribute = xmlDoc.CreateAttribute("CreatedDate");
                                    // Only the date part is kept, in the current culture's short
                                    // pattern. A note created in the afternoon comes back at
                                    // midnight after a save and a load.
                                    nodeAttribute.Value = note.CreatedDate.ToShortDateString();
                                    nodeElement.Attributes.Append(nodeAttribute);
                                    nodeAttribute = xmlDoc.CreateAttribute("NoteText");
                                    nodeAttribute.Value = note.NoteText;
                                    nodeElement.Attributes.Append(nodeAttribute);
                                    setParentNode.AppendChild(nodeElement);
                                }
                                setUpNode.AppendChild(setParentNode);
                                {
                                    setParentNode = xmlDoc.CreateElement("Tasks");
                                    foreach (Task task in Tasks)
                                    {
                                        System.Xml.XmlElement nodeElement = xmlDoc.CreateElement("Task");
                                        System.Xml.XmlAttribute nodeAttribute = xmlDoc.CreateAttribute("Complete");
                                        nodeAttribute.Value = task.Complete.ToString();
                                        nodeElement.Attributes.Append(nodeAttribute);
                                        nodeAttribute = xmlDoc.CreateAttribute("Description");
                                        nodeAttribute.Value = task.Description;
                                        nodeElement.Attributes.Append(nodeAttribute);
                                        nodeAttribute = xmlDoc.CreateAttribute("DueDate");
                                        // DueDate is cut to its short date string the same way, so
                                        // any time on it is dropped.
                                        nodeAttribute.Value = task.DueDate.ToShortDateString();
                                        nodeElement.Attributes.Append(nodeAttribute);
                                        setParentNode.AppendChild(nodeElement);
                                    }
                                    setUpNode.AppendChild(setParentNode);
                                    {
                                        setParentNode = xmlDoc.CreateElement("Contacts");
                                        // Each contact gets fifteen string attributes, the same
                                        // fifteen names the load reads back. Its Notes attribute
                                        // is separate from the Notes container element.
                                        foreach (Contact contact in Contacts)
                                        {
                                            System.Xml.XmlElement nodeElement = xmlDoc.CreateElement("Contact");
                                            System.Xml.XmlAttribute nodeAttribute = xmlDoc.CreateAttribute("Address");
                                            nodeAttribute.Value = contact.Address;
                                            nodeElement.Attributes.Append(nodeAttribute);
                                            nodeAttribute = xmlDoc.CreateAttribute("City");
                                            nodeAttribute.Value = contact.City;
                                            nodeElement.Attributes.Append(nodeAttribute);
                                            nodeAttribute = xmlDoc.CreateAttribute("CompanyName");
                                            nodeAttribute.Value = contact.CompanyName;
                                            nodeElement.Attributes.Append(nodeAttribute);
                                            nodeAttribute = xmlDoc.CreateAttribute("Email");
                                            nodeAttribute.Value = contact.Email;
                                            nodeElement.Attributes.Append(nodeAttribute);
                                            nodeAttribute = xmlDoc.CreateAttribute("Fax");
                                            nodeAttribute.Value = contact.Fax;
                                            nodeElement.Attributes.Append(nodeAttribute);
                                            nodeAttribute = xmlDoc.CreateAttribute("NameFirst");
                                            nodeAttribute.Value = contact.NameFirst;
                                            nodeElement.Attributes.Append(nodeAttribute);
                                            nodeAttribute = xmlDoc.CreateAttribute("NameLast");
                                            nodeAttribute.Value = contact.NameLast;
                                            nodeElement.Attributes.Append(nodeAttribute);
                                            nodeAttribute = xmlDoc.CreateAttribute("NameMiddle");
                                            nodeAttribute.Value = contact.NameMiddle;
                                            nodeElement.Attributes.Append(nodeAttribute);
                                            nodeAttribute = xmlDoc.CreateAttribute("Notes");
                                            nodeAttribute.Value = contact.Notes;
                                            nodeElement.Attributes.Append(nodeAttribute);
                                            nodeAttribute = xmlDoc.CreateAttribute("PhoneCell");
                                            nodeAttribute.Value = contact.PhoneCell;
                                            nodeElement.Attributes.Append(nodeAttribute);
                                            nodeAttribute = xmlDoc.CreateAttribute("PhoneHome");
                                            nodeAttribute.Value = contact.PhoneHome;
                                            nodeElement.Attributes.Append(nodeAttribute);
                                            nodeAttribute = xmlDoc.CreateAttribute("PhoneOffice");
                                            nodeAttribute.Value = contact.PhoneOffice;
                                            nodeElement.Attributes.Append(nodeAttribute);
                                            nodeAttribute = xmlDoc.CreateAttribute("PhoneOther");
                                            nodeAttribute.Value = contact.PhoneOther;
                                            nodeElement.Attributes.Append(nodeAttribute);
                                            nodeAttribute = xmlDoc.CreateAttribute("State");
                                            nodeAttribute.Value = contact.State;
                                            nodeElement.Attributes.Append(nodeAttribute);
                                            nodeAttribute = xmlDoc.CreateAttribute("Zip");
                                            nodeAttribute.Value = contact.Zip;
                                            nodeElement.Attributes.Append(nodeAttribute);
                                            setParentNode.AppendChild(nodeElement);
                                        }
                                        setUpNode.AppendChild(setParentNode);
                                        {
                                            setParentNode = xmlDoc.CreateElement("WebPages");
                                            foreach (WebPage webpage in WebPages)
                                            {
                                                System.Xml.XmlElement nodeElement = xmlDoc.CreateElement("WebPage");
                                                System.Xml.XmlAttribute nodeAttribute = xmlDoc.CreateAttribute("WebPageName");
                                                nodeAttribute.Value = webpage.WebPageName;
                                                nodeElement.Attributes.Append(nodeAttribute);
                                                nodeAttribute = xmlDoc.CreateAttribute("Url");
                                                nodeAttribute.Value = webpage.Url;
                                                nodeElement.Attributes.Append(nodeAttribute);
                                                setParentNode.AppendChild(nodeElement);
                                            }
                                            // WebPages is the last container. After it the
                                            // document is complete, and the assignment below
                                            // publishes it as XmlDoc for every reader.
                                            setUpNode.AppendChild(setParentNode);
                                            // and then we've attached all our data to the DOM...
                                            XmlDoc = xmlDoc;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors end the save here. XmlDoc keeps its earlier document because the
                // assignment was never reached, and the method still returns normally.
                Utils.HandleError(ex);
            }
        }
        // re-initialize our global values for a new instance
        public static void ReInitialize()
        {
            // Puts every field back to its starting value, with three differences: the description
            // and XmlFilePath become empty strings instead of null, and each list and the document
            // become new instances.
            try
            {
                _propertyDescription = "";
                _numUnits = 0;
                _downPayment = 0M;
                _closingCosts = 0M;
                _acquisitionCosts = 0M;
                _rehabCosts = 0M;
                _vacancyRate = 0M;
                _grossScheduledIncome = 0L;
                // The three manager selectors go back to -1, matching their initializers, while
                // every amount, count, rate and price goes to zero.
                _hasPropertyManager = -1;
                _propertyManagerFeeType = -1;
                _propertyMgrPercentage = 0M;
                _propertyMgrPctOfCollectedOrScheduled = "";
                _propertyMgrFlatFee = 0M;
                _propertyMgrFlatFeeFrequency = 0;
                _propertyManagerVacancyFillChargeType = -1;
                _propertyMgrVacancyChargeMonths = 0M;
                _propertyMgrVacancyChargeFlat = 0M;
                _propertyPrice = 0L;
                _monthlyProfit = 0M;
                _monthlyProfitPerUnit = 0M;
                // New lists rather than Clear, so code still holding an old list keeps its items,
                // and only reads through the properties see the empty one.
                _expenses = new ArrayList();
                _mortgages = new ArrayList();
                _incomeFrequency = 0;
                _documents = new ArrayList();
                _photos = new ArrayList();
                _notes = new ArrayList();
                _tasks = new ArrayList();
                _contacts = new ArrayList();
                _webpages = new ArrayList();
                // An empty document has no ROOT element, so a load run straight after this fails
                // until XmlDoc is set or a save has run. A save works here, because the
                // description is now an empty string.
                _xmlDoc = new System.Xml.XmlDocument();
                _xmlFilePath = "";
                // Set back to true; neither the load nor the save changes it.
                _isBrandNew = true;
            }
            catch (System.Exception ex)
            {
                // As in the other two methods, any exception is passed to Utils.HandleError, and
                // the method returns normally.
                Utils.HandleError(ex);
            }
        }
    }
}
