/*
 * Extends the SYCP_SPL model with two extra string values, a user name and a status text, whose
 * setters store the value and then call the inherited OnPropertyChanged with that property's name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP.Forms
{
    internal class ViewSYCP_SPL : ERP.Models.SYCP_SPLModel
    {
        private string _HY_User_Name;
        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            set
            {
                _HY_User_Name = value;
                // The name is a string literal, so renaming the property means updating this text
                // to match.
                OnPropertyChanged("HY_User_Name");
            }
        }

        private string _HY_SYCP_SPL_Stus_Text;
        public string HY_SYCP_SPL_Stus_Text
        {
            get { return _HY_SYCP_SPL_Stus_Text; }
            set
            {
                _HY_SYCP_SPL_Stus_Text = value;
                // Called after the field is set, so the new value is already stored when this call
                // runs.
                OnPropertyChanged("HY_SYCP_SPL_Stus_Text");
            }
        }

    }
}
