/*
 * Holds one to-do entry. FormNotes fills a new Task from each grid row and skips empty cells, so a
 * blank due date stays DateTime.MinValue and a blank checkbox stays false.
 */
using System;
using System.Windows.Forms;

namespace NorbeRix
{
    class Task
    {
        // Member variables
        private DateTime _dueDate;
        private String _description;
        private Boolean _complete;

        //Property accessors
        public DateTime DueDate
        {
            get { return _dueDate; }
            set { _dueDate = value; }
        }
        public String Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public Boolean Complete
        {
            get { return _complete; }
            set { _complete = value; }
        }
    }
}
