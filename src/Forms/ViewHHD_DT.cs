/*
 * Extends the XS_HHD_DTModel row with two string properties, HY_User_Name and HY_Dept_Name, whose
 * setters store the value and then call OnPropertyChanged with the property's name.
 */
using System.Runtime.CompilerServices;

namespace ERP.Forms
{
    class ViewHHD_DT : Models.XS_HHD_DTModel
    {
        private string _HY_User_Name;

        public string HY_User_Name
        { 
            get => _HY_User_Name; 
            set { _HY_User_Name=value; OnPropertyChanged("HY_User_Name");} 
        }

        private string _HY_Dept_Name;

        public string HY_Dept_Name
        { 
            get => _HY_Dept_Name; 
            set { _HY_Dept_Name=value; OnPropertyChanged("HY_Dept_Name");} 
        }
    }
}
