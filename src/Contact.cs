/*
 * Holds one contact as a plain record of fifteen string properties, each a direct get and set over
 * its own private field with no validation or conversion. The contacts screen builds these from
 * grid rows, setting only the fields whose cells hold a value. It also reads them back to refill
 * the grid, so any property can be null.
 */
using System;

namespace NorbeRix
{
    /// <summary>
    /// Instances live in GlobalValues.Contacts. The order of that collection is the row order shown
    /// in the grid, because popDataGrid adds one row per contact in sequence.
    /// </summary>
    class Contact
    {
        /// <summary>
        /// Every field starts null and nothing here replaces that with an empty string, so
        /// popDataGrid can put null straight into a grid cell.
        /// </summary>
        private string _nameFirst;
        private string _nameMiddle;
        private string _nameLast;
        private string _address;
        private string _city;
        private string _state;
        private string _zip;
        private string _phoneHome;
        private string _phoneOffice;
        private string _phoneCell;
        private string _phoneOther;
        private string _email;
        private string _fax;
        private string _notes;
        private string _companyName;

        public String NameFirst
        {
            get { return _nameFirst; }
            set { this._nameFirst = value; }
        }

        public String NameMiddle
        {
            get { return _nameMiddle; }
            set { this._nameMiddle = value; }
        }

        public String NameLast
        {
            get { return _nameLast; }
            set { this._nameLast = value; }
        }

        public String Address
        {
            get { return _address; }
            set { this._address = value; }
        }

        public String City
        {
            get { return _city; }
            set { this._city = value; }
        }

        public String State
        {
            get { return _state; }
            set { this._state = value; }
        }

        public String Zip
        {
            get { return _zip; }
            set { this._zip = value; }
        }

        public String PhoneHome
        {
            get { return _phoneHome; }
            set { this._phoneHome = value; }
        }

        public String PhoneOffice
        {
            get { return _phoneOffice; }
            set { this._phoneOffice = value; }
        }

        public String PhoneCell
        {
            get { return _phoneCell; }
            set { this._phoneCell = value; }
        }

        public String PhoneOther
        {
            get { return _phoneOther; }
            set { this._phoneOther = value; }
        }

        public String Email
        {
            get { return _email; }
            set { this._email = value; }
        }

        public String Fax
        {
            get { return _fax; }
            set { this._fax = value; }
        }

        public String Notes
        {
            get { return _notes; }
            set { this._notes = value; }
        }

        /// <summary>
        /// CompanyName is declared last but shown as the fourth grid column. The grid maps values
        /// by column name, not by the order of declaration here.
        /// </summary>
        public String CompanyName
        {
            get { return _companyName; }
            set { this._companyName = value; }
        }

    }
}
