/*
 * Checks that edits made in each module's grids reach GlobalValues and the saved property XML.
 * OpenModule starts a new property and opens one module. OpenSavedProperty fills GlobalValues with
 * one row for each list, writes the file, opens it again, and moves to the form that holds the
 * grid under test. Each test then edits, deletes or imports through the form, presses Home, and
 * checks the file with XPath or checks the lists in GlobalValues.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace NorbeRix.Tests
{
    public class ModuleDataTests : FormTestBase
    {
        // a property open in step 1, then the module that its button names
        private T OpenModule<T>(string button) where T : Form
        {
            // NewAnalysis leaves FormAnalysis open, and the module button replaces it with the
            // module form.
            StartSplash().NewAnalysis(PropertyFile);
            Click(Open<FormAnalysis>(), button);
            return Open<T>();
        }

        // a saved property with a row in every grid, opened in step 1, then the form that the button opens
        private Form OpenSavedProperty(string button)
        {
            // The loan figures agree with each other: a price of 200000 less a 40000 down payment
            // leaves a 160000 loan, and at 6% over 30 years that loan's standard monthly payment
            // is 959.28.
            GlobalValues.PropertyDescription = "Elm Street duplex";
            GlobalValues.NumUnits = 2;
            GlobalValues.PropertyPrice = 200000;
            GlobalValues.DownPayment = 40000;
            GlobalValues.Mortgages.Add(new Mortgage { Lender = "First Bank", Amount = 160000, TermYears = 30, InterestRate = 6, MonthlyPayment = 959.28m });
            GlobalValues.Expenses.Add(new Expense { ExpenseName = "Taxes", ExpenseAmount = 3000, Frequency = 1 });
            GlobalValues.Tasks.Add(new Task { Description = "Get inspection", DueDate = new DateTime(2026, 12, 31) });
            GlobalValues.Notes.Add(new Note { NoteText = "Roof is new" });
            GlobalValues.Contacts.Add(new Contact { NameLast = "Smith" });
            GlobalValues.WebPages.Add(new WebPage { WebPageName = "Listing", Url = "http://localhost/listing" });
            // Writes the file before OpenAnalysis reads it, so the forms load these rows from
            // disk, not from memory.
            Utils.saveAndWriteFile();
            StartSplash().OpenAnalysis(PropertyFile);
            Form form = Open<FormAnalysis>();
            // An empty button keeps FormAnalysis itself, which holds the mortgages grid.
            if (button.Length > 0)
            {
                Click(form, button);
                // Takes the form added last, the one the button just opened.
                form = Application.OpenForms.Cast<Form>().Last();
            }
            return form;
        }

        /// <summary>
        /// Each case names the button that reaches the form, the grid on that form and the XPath of
        /// its saved rows; cmdNotes appears twice because tasks and notes share one form.
        /// </summary>
        [Theory]
        [InlineData("", "dataGridViewMortgages", "/ROOT/Mortgages/Mortgage")]
        [InlineData("btnNext", "dataGridViewExpenses", "/ROOT/Expenses/Expense")]
        [InlineData("cmdNotes", "dataGridViewTasks", "/ROOT/Tasks/Task")]
        [InlineData("cmdNotes", "dataGridViewNotes", "/ROOT/Notes/Note")]
        [InlineData("cmdContacts", "dataGridViewContacts", "/ROOT/Contacts/Contact")]
        [InlineData("cmdDocs", "dataGridViewWebPages", "/ROOT/WebPages/WebPage")]
        public void DeletedRowIsSavedByHome(string button, string grid, string rows)
        {
            Form form = OpenSavedProperty(button);
            // Row 0 is the only saved row, so after Home the file must hold no rows of that kind.
            DeleteRow(form, grid, 0);
            Click(form, "cmdHome");

            XmlDocument xml = new XmlDocument();
            xml.Load(PropertyFile);
            Assert.Empty(xml.SelectNodes(rows));
        }

        /// <summary>
        /// Puts text that cannot be read as a number or a date into the only row. Home must then
        /// show a box, which is closed as a user would close it. The form must stay open, and the
        /// file must still hold the one row written earlier.
        /// </summary>
        [Theory]
        [InlineData("btnNext", "dataGridViewExpenses", "colExpenseAmount", "lots", "/ROOT/Expenses/Expense")]
        [InlineData("cmdNotes", "dataGridViewTasks", "dueDate", "someday", "/ROOT/Tasks/Task")]
        public void HomeWithAnUnreadableCellKeepsTheFormAndTheSavedRows(string button, string grid, string column, string value, string rows)
        {
            Form form = OpenSavedProperty(button);
            EditCell(form, grid, 0, column, value);
            AnswerMessageBox(() => Click(form, "cmdHome"));

            Assert.True(form.Visible);
            XmlDocument xml = new XmlDocument();
            xml.Load(PropertyFile);
            Assert.Equal(1, xml.SelectNodes(rows).Count);
        }

        [Fact]
        public void DetailDialogEditsTheColumnInEditModeAndAHiddenOneThatContactsSaves()
        {
            StartSplash().NewAnalysis(PropertyFile);
            GlobalValues.Contacts.Add(new Contact { NameLast = "Smith", NameFirst = "John" });
            Click(Open<FormAnalysis>(), "cmdContacts");
            FormContacts contacts = Open<FormContacts>();
            DataGridView grid = Get<DataGridView>(contacts, "dataGridViewContacts");
            DataGridViewRow row = grid.Rows[0];
            // Putting the grid in edit mode on nameFirst reproduces the state that a double-click
            // leaves before the dialog opens.
            grid.CurrentCell = row.Cells["nameFirst"];
            Assert.True(grid.BeginEdit(false));   // as the double-click leaves it

            // The dialog takes the grid row itself, so it reads from and writes to that row's
            // cells.
            FormContactDetail detail = new FormContactDetail(row);
            Assert.Equal("Smith", detail.Controls["txtnameLast"].Text);
            detail.Controls["txtnameFirst"].Text = "Jack";
            detail.Controls["txtaddress"].Text = "12 Elm Street";
            // The OK handler is called directly, with a null sender, so the dialog never has to be
            // shown.
            Call(detail, "cmdOK_Click", null, EventArgs.Empty);
            // Moving the current cell to row 1, the new-row placeholder, ends the pending edit on
            // row 0.
            grid.CurrentCell = grid.Rows[1].Cells["nameFirst"];

            Assert.Equal(DialogResult.OK, detail.DialogResult);
            Assert.Equal("Jack", row.Cells["nameFirst"].Value);
            Assert.Equal("12 Elm Street", row.Cells["address"].Value);
            // Copies the grid into GlobalValues.Contacts, which must then hold one contact with
            // the address from the dialog.
            Call(contacts, "SaveFormDataToValueObject");
            Contact saved = (Contact)Assert.Single(GlobalValues.Contacts);
            Assert.Equal(new[] { "Smith", "Jack", "12 Elm Street" }, new[] { saved.NameLast, saved.NameFirst, saved.Address });
        }

        [Fact]
        public void DetailDialogOnTheNewRowAddsAContact()
        {
            FormContacts contacts = OpenModule<FormContacts>("cmdContacts");
            DataGridView grid = Get<DataGridView>(contacts, "dataGridViewContacts");

            // Opens the dialog on the placeholder row of a grid with no contacts.
            FormContactDetail detail = new FormContactDetail(grid.Rows[grid.NewRowIndex]);
            detail.Controls["txtnameLast"].Text = "Jones";
            Call(detail, "cmdOK_Click", null, EventArgs.Empty);

            // Two rows means the dialog turned the placeholder into the real row 0, and the grid
            // added a new placeholder after it.
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("Jones", grid.Rows[0].Cells["nameLast"].Value);
        }

        [Fact]
        public void NotesModuleSavesTasksAndNotes()
        {
            FormNotes notes = OpenModule<FormNotes>("cmdNotes");
            // The grids start empty, so each EditCell on row 0 first adds a real row.
            EditCell(notes, "dataGridViewTasks", 0, "task", "Get inspection");
            EditCell(notes, "dataGridViewTasks", 0, "dueDate", new DateTime(2026, 12, 31));
            EditCell(notes, "dataGridViewNotes", 0, "note", "Roof is new");

            Click(notes, "cmdHome");

            Task task = (Task)Assert.Single(GlobalValues.Tasks);
            Assert.Equal("Get inspection", task.Description);
            Assert.Equal(new DateTime(2026, 12, 31), task.DueDate);
            Assert.Equal("Roof is new", ((Note)Assert.Single(GlobalValues.Notes)).NoteText);
            XmlDocument xml = new XmlDocument();
            xml.Load(PropertyFile);
            // The XML stores a task's text as an attribute of its Task element.
            Assert.Equal("Get inspection", ((XmlElement)xml.SelectSingleNode("/ROOT/Tasks/Task")).GetAttribute("Description"));
        }

        [Fact]
        public void DocsModuleImportsFilesAndSavesWebPages()
        {
            // Two files with the same name in different folders check how the import handles a
            // name that is already taken.
            string original = Path.Combine(Folder, "inspection.txt");
            File.WriteAllText(original, "inspection report");
            string other = Path.Combine(Directory.CreateDirectory(Path.Combine(Folder, "photos")).FullName, "inspection.txt");
            File.WriteAllText(other, "photo of the report");
            FormDocs docs = OpenModule<FormDocs>("cmdDocs");

            // ImportFile takes the target grid and the source path.
            Call(docs, "ImportFile", Get<DataGridView>(docs, "dataGridViewDocuments"), original);
            Call(docs, "ImportFile", Get<DataGridView>(docs, "dataGridViewPhotos"), other);
            EditCell(docs, "dataGridViewWebPages", 0, "webPageName", "Listing");
            EditCell(docs, "dataGridViewWebPages", 0, "url", "http://localhost/listing");
            Click(docs, "cmdHome");

            // Copies go into a house folder beside the property file.
            string copy = Path.Combine(Folder, "house", "inspection.txt");
            Assert.Equal("inspection report", File.ReadAllText(copy));
            Document doc = (Document)Assert.Single(GlobalValues.Documents);
            Assert.Equal(new[] { "inspection.txt", original, copy }, new[] { doc.DocumentName, doc.PathFileNameOriginal, doc.PathFileNameImported });
            string photoCopy = ((Photo)Assert.Single(GlobalValues.Photos)).PathFileNameImported;
            // The second file gets " (2)" before its extension because inspection.txt is already
            // there, and its content shows it is a copy of the other source.
            Assert.Equal(Path.Combine(Folder, "house", "inspection (2).txt"), photoCopy);
            Assert.Equal("photo of the report", File.ReadAllText(photoCopy));
            WebPage page = (WebPage)Assert.Single(GlobalValues.WebPages);
            Assert.Equal(new[] { "Listing", "http://localhost/listing" }, new[] { page.WebPageName, page.Url });
        }
    }
}
