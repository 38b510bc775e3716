/*
 * Adds a user name property to the certificate update model and raises a change notification on
 * every assignment, even when the value is unchanged.
 */
namespace ERP.Forms
{
    internal class ViewHY_SYCP_UPDATE_CERTIF : Models.SYCP_UPDATE_CERTIF
    {
        private string _HY_User_Name;

        public string HY_User_Name
        {
            get => _HY_User_Name;
            set
            {
                _HY_User_Name = value;
                OnPropertyChanged("HY_User_Name");
            }
        }
    }
}
