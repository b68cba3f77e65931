/*
 * Checks that a property saved to XML and read back gives every scalar field and every list entry
 * the same values. The test sets each GlobalValues field and adds one item to each list, then
 * saves. It then resets the state, loads the file into a new XmlDocument, and rebuilds
 * GlobalValues from it. Fractional amounts such as 5000.5 and 0.5 check that decimals survive the
 * text in the file without rounding.
 */
using System;
using System.Xml;
using Xunit;

namespace NorbeRix.Tests
{
    public class PropertyFileTests : FormTestBase
    {
        [Fact]
        public void SavedPropertyReadsBackWithEveryFieldAndList()
        {
            GlobalValues.PropertyDescription = "Elm Street duplex";
            GlobalValues.NumUnits = 2;
            GlobalValues.PropertyPrice = 200000;
            GlobalValues.ClosingCosts = 5000.5m;
            GlobalValues.AcquisitionCosts = 1000;
            GlobalValues.RehabCosts = 4000;
            GlobalValues.DownPayment = 50000.5m;
            GlobalValues.GrossScheduledIncome = 2000;
            GlobalValues.IncomeFrequency = 12;
            GlobalValues.VacancyRate = 5;
            GlobalValues.HasPropertyManager = 1;
            GlobalValues.PropertyManagerFeeType = 1;
            GlobalValues.PropertyMgrPercentage = 8;
            GlobalValues.PropertyMgrPctOfCollectedOrScheduled = "Collected Rent";
            GlobalValues.PropertyMgrFlatFee = 150;
            GlobalValues.PropertyMgrFlatFeeFrequency = 12;
            GlobalValues.PropertyManagerVacancyFillChargeType = 2;
            GlobalValues.PropertyMgrVacancyChargeMonths = 0.5m;
            GlobalValues.PropertyMgrVacancyChargeFlat = 300;
            GlobalValues.MonthlyProfit = 438.72m;
            // This is the monthly profit split over the two units: 438.72 / 2 = 219.36.
            GlobalValues.MonthlyProfitPerUnit = 219.36m;
            GlobalValues.Expenses.Add(new Expense { ExpenseName = "Taxes", ExpenseAmount = 3000, Frequency = 1 });
            // With InterestOnly set, the payment is interest alone: 160000 × 6% / 12 = 800.
            GlobalValues.Mortgages.Add(new Mortgage { Lender = "First Bank", Amount = 160000, TermYears = 30, InterestRate = 6, InterestOnly = true, MonthlyPayment = 800 });
            GlobalValues.Documents.Add(new Document { DocumentName = "deed.pdf", PathFileNameOriginal = "/home/deed.pdf", PathFileNameImported = "/props/house/deed.pdf" });
            GlobalValues.Photos.Add(new Photo { PhotoName = "front.jpg", PathFileNameOriginal = "/home/front.jpg", PathFileNameImported = "/props/house/front.jpg" });
            GlobalValues.Notes.Add(new Note { CreatedDate = new DateTime(2026, 11, 2), NoteText = "Roof is new" });
            GlobalValues.Tasks.Add(new Task { Description = "Inspection", DueDate = new DateTime(2026, 12, 31), Complete = true });
            GlobalValues.Contacts.Add(new Contact { NameFirst = "John", NameLast = "Smith", Address = "12 Elm Street", City = "Springfield", PhoneCell = "555-0101", Notes = "seller" });
            GlobalValues.WebPages.Add(new WebPage { WebPageName = "Listing", Url = "http://localhost/listing" });

            // The steps run in order: save, then clear memory, then load. After the reset, any
            // value still present can only have come from the file.
            Utils.saveAndWriteFile();
            GlobalValues.ReInitialize();
            // loadFromXmlDOM reads GlobalValues.XmlDoc, so a loaded document must be assigned
            // first.
            GlobalValues.XmlDoc = new XmlDocument();
            GlobalValues.XmlDoc.Load(PropertyFile);
            GlobalValues.loadFromXmlDOM();

            Assert.Equal("Elm Street duplex", GlobalValues.PropertyDescription);
            Assert.Equal(2, GlobalValues.NumUnits);
            Assert.Equal(200000, GlobalValues.PropertyPrice);
            Assert.Equal(5000.5m, GlobalValues.ClosingCosts);
            Assert.Equal(1000m, GlobalValues.AcquisitionCosts);
            Assert.Equal(4000m, GlobalValues.RehabCosts);
            Assert.Equal(50000.5m, GlobalValues.DownPayment);
            Assert.Equal(2000, GlobalValues.GrossScheduledIncome);
            Assert.Equal(12, GlobalValues.IncomeFrequency);
            Assert.Equal(5m, GlobalValues.VacancyRate);
            Assert.Equal(1, GlobalValues.HasPropertyManager);
            Assert.Equal(1, GlobalValues.PropertyManagerFeeType);
            Assert.Equal(8m, GlobalValues.PropertyMgrPercentage);
            Assert.Equal("Collected Rent", GlobalValues.PropertyMgrPctOfCollectedOrScheduled);
            Assert.Equal(150m, GlobalValues.PropertyMgrFlatFee);
            Assert.Equal(12, GlobalValues.PropertyMgrFlatFeeFrequency);
            Assert.Equal(2, GlobalValues.PropertyManagerVacancyFillChargeType);
            Assert.Equal(0.5m, GlobalValues.PropertyMgrVacancyChargeMonths);
            Assert.Equal(300m, GlobalValues.PropertyMgrVacancyChargeFlat);
            Assert.Equal(438.72m, GlobalValues.MonthlyProfit);
            Assert.Equal(219.36m, GlobalValues.MonthlyProfitPerUnit);

            // Assert.Single requires exactly one item, and IsType checks that the item is exactly
            // an Expense before casting it.
            Expense expense = Assert.IsType<Expense>(Assert.Single(GlobalValues.Expenses));
            // The expected values are boxed in object arrays and compared element by element, so
            // their types must match as well: 3000m must be a decimal and 1 an int.
            Assert.Equal(new object[] { "Taxes", 3000m, 1 }, new object[] { expense.ExpenseName, expense.ExpenseAmount, expense.Frequency });
            Mortgage loan = Assert.IsType<Mortgage>(Assert.Single(GlobalValues.Mortgages));
            Assert.Equal(new object[] { "First Bank", 160000m, 30, 6m, true, 800m },
                new object[] { loan.Lender, loan.Amount, loan.TermYears, loan.InterestRate, loan.InterestOnly, loan.MonthlyPayment });
            Document doc = Assert.IsType<Document>(Assert.Single(GlobalValues.Documents));
            Assert.Equal(new[] { "deed.pdf", "/home/deed.pdf", "/props/house/deed.pdf" }, new[] { doc.DocumentName, doc.PathFileNameOriginal, doc.PathFileNameImported });
            Photo photo = Assert.IsType<Photo>(Assert.Single(GlobalValues.Photos));
            Assert.Equal(new[] { "front.jpg", "/home/front.jpg", "/props/house/front.jpg" }, new[] { photo.PhotoName, photo.PathFileNameOriginal, photo.PathFileNameImported });
            Note note = Assert.IsType<Note>(Assert.Single(GlobalValues.Notes));
            Assert.Equal(new DateTime(2026, 11, 2), note.CreatedDate);
            Assert.Equal("Roof is new", note.NoteText);
            Task task = Assert.IsType<Task>(Assert.Single(GlobalValues.Tasks));
            // DateTime equality compares ticks, so the due date must come back at midnight with no
            // time part added.
            Assert.Equal(new object[] { "Inspection", new DateTime(2026, 12, 31), true }, new object[] { task.Description, task.DueDate, task.Complete });
            Contact contact = Assert.IsType<Contact>(Assert.Single(GlobalValues.Contacts));
            Assert.Equal(new[] { "John", "Smith", "12 Elm Street", "Springfield", "555-0101", "seller" },
                new[] { contact.NameFirst, contact.NameLast, contact.Address, contact.City, contact.PhoneCell, contact.Notes });
            WebPage page = Assert.IsType<WebPage>(Assert.Single(GlobalValues.WebPages));
            Assert.Equal(new[] { "Listing", "http://localhost/listing" }, new[] { page.WebPageName, page.Url });
        }
    }
}
