/*
 * Extends the XS_THD_SPL model with a user-name property whose setter calls OnPropertyChanged.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Windows;

namespace ERP.Pages
{
    class ViewXS_THD_SPL : Models.XS_THD_SPLModel
    {
        private string _HY_User_Name;
        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            // Runs on every assignment, even when the value is unchanged. The name is a literal
            // string, so it must be edited if the property is renamed.
            set { _HY_User_Name = value; OnPropertyChanged("HY_User_Name"); }
        }
    }
}
