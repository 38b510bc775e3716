/*
 * Extends the CG_RKD_DTModel row with two string properties, each setter storing the value and
 * then calling the inherited OnPropertyChanged with the property's name.
 */
using ERP.Models;
using SqlSugar;
using System.Windows.Forms;

namespace ERP.Forms
{
    internal class ViewRKD_DT : CG_RKD_DTModel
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
