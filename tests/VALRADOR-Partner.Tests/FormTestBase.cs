/*
 * Runs each Windows Forms test against a property file of its own in a new temporary folder, with
 * the shared static GlobalValues reset first. The helpers reach into forms by reflection: Get
 * reads a non-public instance field by name, and Call invokes a non-public instance method. Click,
 * SetText, DeleteRow and EditCell build on these, so tests drive the forms the way a user would.
 * Dispose closes and disposes every open form, then deletes the folder. Parallel test runs are
 * turned off for the assembly because GlobalValues and Application.OpenForms are shared by the
 * whole process.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorbeRix.Tests
{
    // each test starts on a new property in a folder of its own, with no form open
    public abstract class FormTestBase : IDisposable
    {
        protected readonly string Folder;
        protected readonly string PropertyFile;

        protected FormTestBase()
        {
            // The Guid in "N" format is 32 hex digits with no hyphens, which gives each test a
            // folder name no other test uses.
            Folder = Path.Combine(Path.GetTempPath(), "valrador-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            PropertyFile = Path.Combine(Folder, "house.xml");
            // Clears state left by an earlier test before this test's file path is set on it.
            GlobalValues.ReInitialize();
            GlobalValues.XmlFilePath = PropertyFile;
        }

        public void Dispose()
        {
            // Works on a copied list because closing a form removes it from OpenForms while the
            // loop is still running.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // A form that has this private flag gets it set to true before Close, so it closes
                // as if one of its command buttons had closed it; a form without the flag is
                // closed as it is.
                FieldInfo closedByButton = f.GetType().GetField("_isFormClosedByCommandButton", BindingFlags.NonPublic | BindingFlags.Instance);
                if (closedByButton != null)
                {
                    closedByButton.SetValue(f, true);
                }
                f.Close();
                f.Dispose();
            }
            // The delete is recursive, so it also removes subfolders such as the one that holds
            // imported copies.
            Directory.Delete(Folder, true);
        }

        // the home screen, started behind the licence gate as Program.Main does when it passes
        protected FormSplash StartSplash()
        {
            FormSplash splash = new FormSplash();
            splash.Show();
            return splash;
        }

        protected static T Open<T>() where T : Form
        {
            // Returns the form of type T added to OpenForms most recently; Last throws if no form
            // of that type is open.
            return Application.OpenForms.OfType<T>().Last();
        }

        protected static T Get<T>(object owner, string name)
        {
            // If no field has that name, GetField returns null and this throws
            // NullReferenceException; a field of another type throws InvalidCastException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static object Call(object owner, string method, params object[] args)
        {
            // An exception thrown inside the invoked method reaches the caller wrapped in
            // TargetInvocationException.
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        protected static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        // does what shows a message box, and closes the box as a user pressing OK would
        protected static void AnswerMessageBox(Action action)
        {
            // A Windows Forms timer ticks on the UI thread, and a modal dialog's own message loop
            // keeps processing ticks, so every 100 ms the tick closes each modal form while action
            // is blocked inside it.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        box.Close();
                    }
                };
                timer.Start();
                // The timer starts first so that it is already running when the dialog blocks;
                // disposing it afterwards stops further ticks.
                action();
            }
        }

        protected static void SetText(Form form, string textBox, string text)
        {
            Get<TextBox>(form, textBox).Text = text;
        }

        // selects a row and presses Delete, as a user does
        protected static void DeleteRow(Form form, string grid, int row)
        {
            DataGridView dgv = Get<DataGridView>(form, grid);
            // The row is made current and selected first because ProcessDeleteKey removes the
            // selected rows.
            dgv.CurrentCell = dgv.Rows[row].Cells[0];
            dgv.Rows[row].Selected = true;
            typeof(DataGridView).GetMethod("ProcessDeleteKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { Keys.Delete });
        }

        // types a value into a grid cell and leaves it, as a user does
        protected static void EditCell(Form form, string grid, int row, string column, object value)
        {
            DataGridView dgv = Get<DataGridView>(form, grid);
            // When the grid lets users add rows, its last row is the placeholder for a new row, so
            // a real row is added before it. For example, an empty grid has Rows.Count 1, so
            // editing row 0 first adds a row at index 0.
            if (row == dgv.Rows.Count - 1 && dgv.AllowUserToAddRows)
            {
                dgv.Rows.Add();
            }
            dgv.Rows[row].Cells[column].Value = value;
            // Uses the grid's own handler if the form has one (for example
            // dataGridViewMortgages_CellEndEdit), otherwise the shared dataGridView_CellEndEdit.
            string handler = form.GetType().GetMethod(grid + "_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance) != null
                ? grid + "_CellEndEdit" : "dataGridView_CellEndEdit";
            // The column name is turned into its index, because the event args carry the cell's
            // column and row numbers.
            Call(form, handler, dgv, new DataGridViewCellEventArgs(dgv.Columns[column].Index, row));
        }
    }
}
