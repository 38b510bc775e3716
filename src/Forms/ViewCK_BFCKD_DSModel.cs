/*
 * Adds a settable name property to the inherited model and passes the property's name to the
 * inherited OnPropertyChanged on each assignment.
 */
namespace ERP.Forms
{
    class ViewCK_BFCKD_DSModel : ERP.Models.CK_BFCKD_DSModel
    {
        string _HY_SYCP_JB_Name;
        public string HY_SYCP_JB_Name
        {
            get
            {
                return _HY_SYCP_JB_Name;
            }
            set
            {
                _HY_SYCP_JB_Name = value;
                // Runs on every set, even when the new value equals the old one.
                this.OnPropertyChanged("HY_SYCP_JB_Name");
            }
        }
    }
}
