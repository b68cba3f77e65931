/*
 * Decides whether the program may run by reading license.txt in the startup folder, and returns
 * true only when one of two checks passes. CheckAccess first looks for a line containing a fixed
 * digit string. If that line's number equals Utils.getLimit, it shows FormActivation, compares the
 * entered email with two decoded strings, and on a match rewrites that line, appends the processor
 * id and stores new expiration settings. Without that line, it requires the two decoded strings to
 * match, the stored processor id to equal this machine's, and the expiration setting to hold the
 * activated value.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Management;

namespace NorbeRix
{
    public static class Helper
    {
        /// <summary>
        /// exit is set true in only two places: after a successful activation and after the later
        /// checks all pass; every other path returns false.
        /// </summary>
        public static bool CheckAccess()
        {
            bool exit = false;
            try
            {
                if (File.Exists(Application.StartupPath + "/license.txt"))
                {
                    StreamReader sr = new StreamReader(Application.StartupPath + "/license.txt");
                    bool isLicense = false;
                    int limit = 0;
                    while (!sr.EndOfStream)
                    {
                        string s = sr.ReadLine();
                        // The digits before ':~' on the matching line are parsed as limit; if
                        // several lines match, the last one wins.
                        if (s.Contains("02072002"))
                        {
                            int ind = s.IndexOf(":~");
                            limit = Convert.ToInt32(s.Substring(0, ind));
                            isLicense = true;
                        }
                    }
                    sr.Close();
                    if (isLicense)
                    {
                        // The dialog is offered only when the stored limit equals
                        // Utils.getLimit(); otherwise the method returns false without showing
                        // anything.
                        if (limit == Utils.getLimit())
                        {
                            FormActivation fAct = new FormActivation();
                            DialogResult result = fAct.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                // The email is read from the dialog control named txtEmail, so the
                                // dialog must contain a control with that name.
                                string email = fAct.Controls["txtEmail"].Text;
                                // Both decoded strings must equal the email, ignoring case. If
                                // check1 fails, the settings are not saved at all; if only check2
                                // fails, the other expiration value is still saved.
                                if (check1(email))
                                {
                                    if (check2(email))
                                    {
                                        // The file is moved aside and copied back line by line so
                                        // the matching line can have its digit string replaced by
                                        // the Mileage setting. The new file is opened for append
                                        // but starts empty because the original was just moved
                                        // away.
                                        File.Move(Application.StartupPath + "/license.txt", Application.StartupPath + "/license.bak");

                                        StreamReader sro = new StreamReader(Application.StartupPath + "/license.bak");
                                        StreamWriter swn = new StreamWriter(Application.StartupPath + "/license.txt", true);
                                        while (!sro.EndOfStream)
                                        {
                                            string s = sro.ReadLine();
                                            if (s.Contains("02072002"))
                                            {
                                                int ind = s.IndexOf(":~");
                                                string n = s.Replace("02072002", Properties.Settings.Default.Mileage);
                                                swn.WriteLine(n);
                                            }
                                            else
                                            {
                                                swn.WriteLine(s);
                                            }

                                        }
                                        sro.Close();
                                        swn.Close();
                                        File.Delete(Application.StartupPath + "/license.bak");

                                        // When several processors are reported, only the last
                                        // ProcessorId is kept; it is appended as an X0: line for
                                        // the later check.
                                        string serie1 = null;
                                        ManagementObjectSearcher moSearch = new ManagementObjectSearcher("select * from Win32_Processor");
                                        foreach (ManagementObject moReturn in moSearch.Get())
                                        {
                                            foreach (PropertyData moProperty in moReturn.Properties)
                                            {
                                                if (moProperty.Name.Equals("ProcessorId"))
                                                {
                                                    serie1 = moProperty.Value.ToString();
                                                }
                                            }
                                        }
                                        StreamWriter swe = new StreamWriter(Application.StartupPath + "/license.txt", true);
                                        swe.WriteLine("X0:" + serie1);
                                        swe.Close();

                                        Properties.Settings.Default.ExpirationDate = "2010/09/30";
                                        exit = true;
                                    }
                                    else
                                    {
                                        Properties.Settings.Default.ExpirationDate = "2010/10/31";
                                    }
                                    Properties.Settings.Default.Save();
                                }
                            }
                            fAct.Dispose();
                        }
                    }
                    else if (_decLic().ToUpper().Equals(_decSet().ToUpper()))
                    {
                        string serie1 = null;
                        string serie2 = null;
                        ManagementObjectSearcher moSearch = new ManagementObjectSearcher("select * from Win32_Processor");
                        foreach (ManagementObject moReturn in moSearch.Get())
                        {
                            foreach (PropertyData moProperty in moReturn.Properties)
                            {
                                if (moProperty.Name.Equals("ProcessorId"))
                                {
                                    serie1 = moProperty.Value.ToString();
                                }
                            }
                        }
                        StreamReader sro = new StreamReader(Application.StartupPath + "/license.txt");
                        while (!sro.EndOfStream)
                        {
                            string s = sro.ReadLine();
                            if (s.StartsWith("X0:"))
                            {
                                serie2 = s.Substring(3);
                            }
                        }
                        sro.Close();
                        // The X0: line must equal the current ProcessorId and the expiration
                        // setting must hold the value written on activation. After that, the
                        // number before ':~' on the last such line must still equal
                        // Utils.getLimit().
                        if (serie1.Equals(serie2) 
                            && Properties.Settings.Default.ExpirationDate.Equals("2010/09/30"))
                        {
                            limit = 0;
                            sr = new StreamReader(Application.StartupPath + "/license.txt");
                            while (!sr.EndOfStream)
                            {
                                string s = sr.ReadLine();
                                if (s.Contains(":~"))
                                {
                                    int ind = s.IndexOf(":~");
                                    limit = Convert.ToInt32(s.Substring(0, ind));
                                }
                            }
                            sr.Close();
                            if (limit == Utils.getLimit())
                            {
                                exit = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
            return exit;
        }

        /// <summary>
        /// Compares the string decoded from the file with addr, ignoring case. If _decLic returns
        /// null, ToUpper throws, HandleError runs and false is returned.
        /// </summary>
        private static bool check1(string addr)
        {
            bool result = false;
            try
            {
                string s = _decLic();
                if(s.ToUpper().Equals(addr.ToUpper()))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
            return result;
        }

        /// <summary>
        /// Same comparison as check1, but against the string decoded from the Mileage setting.
        /// </summary>
        private static bool check2(string addr)
        {
            bool result = false;
            try
            {
                string s = _decSet();
                if (s.ToUpper().Equals(addr.ToUpper()))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
            return result;
        }

        /// <summary>
        /// Rebuilds a string from license.txt. Each line without ':~' or 'X0:' is parsed as an
        /// integer, its square root is truncated, and the result is used as a character code. For
        /// example, 4225 gives 65, which is 'A', and 4300 gives about 65.57, truncated to 65, also
        /// 'A'. The result is null when no such line exists.
        /// </summary>
        private static string _decLic()
        {
            string rResult = null;
            try
            {
                StreamReader sr = new StreamReader(Application.StartupPath + "/license.txt");
                while (!sr.EndOfStream)
                {
                    string s = sr.ReadLine();
                    if (!s.Contains(":~") && !s.Contains("X0:"))
                    {
                        double k = Convert.ToInt32(s);
                        k = Math.Sqrt(k);
                        int k1 = (int)k;
                        rResult = rResult + Convert.ToChar(k1);
                    }
                }
                sr.Close();
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
            return rResult;
        }

        /// <summary>
        /// Builds a string from the Mileage setting by lowering each character's code by its
        /// 1-based position. For example, 'BDF' has codes 66, 68 and 70, which become 65, 66 and
        /// 67, giving 'ABC'. An empty setting returns null.
        /// </summary>
        private static string _decSet()
        {
            string rResult = null;
            try
            {
                char[] ca = Properties.Settings.Default.Mileage.ToCharArray();
                int j = 0;
                foreach (Char c in ca)
                {
                    j++;
                    int i = Convert.ToInt32(c) - j;
                    rResult = rResult + Convert.ToChar(i);
                }
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
            return rResult;
        }
    }
}
