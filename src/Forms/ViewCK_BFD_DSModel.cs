/*
 * Adds to the base model a name value that raises a change notification on each assignment, even
 * an unchanged one.
 */
using System.ComponentModel.DataAnnotations;

namespace ERP.Forms
{
    class ViewCK_BFD_DSModel : Models.CK_BFD_DSModel
    {
        private string _HY_SYCP_JB_Name;

        public string HY_SYCP_JB_Name
        {
            get { return _HY_SYCP_JB_Name; }
            set
            {
                _HY_SYCP_JB_Name = value;
                // This string must match the property name for listeners to react.
                OnPropertyChanged("HY_SYCP_JB_Name");
            }
        }
    }
}
