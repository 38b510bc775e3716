/*
 * Adds a user name to the base file model, raising a change notification whenever it is set.
 */
using ERP.Models;

namespace ERP.Pages
{
    internal class ViewXS_SHFW_FileModel: XS_SHFW_FileModel
    {

        private string _HY_User_Name;

        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            // The notified name matches the property name, so listeners can tell which value
            // changed.
            set { _HY_User_Name = value; this.OnPropertyChanged("HY_User_Name"); }
        }
    }
}
