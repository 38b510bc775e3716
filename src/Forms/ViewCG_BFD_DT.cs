/*
 * Adds two string properties, HY_User_Name and HY_Dept_Name, to the inherited model; each setter
 * stores the value, then calls OnPropertyChanged with its property name, even if unchanged.
 */
using System.ComponentModel.DataAnnotations;
using ERP.Models;

namespace ERP.Forms
{
    class ViewCG_BFD_DT:CG_BFD_DTModel
    {
        private string _HY_User_Name;
        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            set { _HY_User_Name = value; OnPropertyChanged("HY_User_Name"); }
        }

        private string _HY_Dept_Name;
        public string HY_Dept_Name
        {
            get { return _HY_Dept_Name; }
            set { _HY_Dept_Name = value; OnPropertyChanged("HY_Dept_Name"); }
        }
    }
}
