/*
 * Provides shared form helpers: window titles taken from the open file's name, saving, message
 * boxes, text-box focusing and moving between module forms. Saving calls saveToXmlDOM and then
 * writes XmlDoc to XmlFilePath. An exception from either step is shown in an error box instead of
 * being passed on. Each module form receives the calling form, and the caller closes only after
 * the new form is shown and activated.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace NorbeRix
{
    public static class Utils
    {
        private const string ProductName = "VALRADOR Partner";

        // the licence limit that this release accepts
        private const int LicenseLimit = 1;

        public static int getLimit()
        {
            return LicenseLimit;
        }

        public static string getFormTitle()
        {
            if (String.IsNullOrEmpty(GlobalValues.XmlFilePath))
            {
                return ProductName;
            }
            // For a path such as C:\data\clients.xml, the title ends in " - clients", because both
            // folder and extension are dropped.
            return ProductName + " - " + Path.GetFileNameWithoutExtension(GlobalValues.XmlFilePath);
        }

        public static void saveAndWriteFile()
        {
            try
            {
                GlobalValues.saveToXmlDOM();
                GlobalValues.XmlDoc.Save(GlobalValues.XmlFilePath);
            }
            catch (Exception ex)
            {
                HandleError(ex);
            }
        }

        public static void HandleError(Exception ex)
        {
            MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void DisplayMessage(string message, string title, MessageBoxIcon icon)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, icon);
        }

        public static void FocusTextBoxAndSelectText(TextBox textBox)
        {
            textBox.Focus();
            textBox.SelectAll();
        }

        // opens the module that the button names and closes the form that called it
        public static void SwitchModules(Button button, Form frmCaller)
        {
            Form f;
            // The switch goes by the button's Name, so a renamed button falls to the default case
            // and the click does nothing.
            switch (button.Name)
            {
                case "cmdAnalysis":
                    f = new FormAnalysis(frmCaller);
                    break;
                case "cmdNotes":
                    f = new FormNotes(frmCaller);
                    break;
                case "cmdContacts":
                    f = new FormContacts(frmCaller);
                    break;
                case "cmdDocs":
                    f = new FormDocs(frmCaller);
                    break;
                default:
                    return;
            }
            f.Show();
            f.Activate();
            frmCaller.Close();
        }
    }
}
