/*
 * Extends CG_RKD_SPLModel with one string property whose setter raises the inherited change
 * notification.
 */
using ERP.Models;
using FastReport;
using SqlSugar;
using Sunny.UI;
using System.Windows.Forms;

namespace ERP.Pages
{
    class ViewCG_RKD_SPL : CG_RKD_SPLModel
    {
        private string _HY_User_Name;

        public string HY_User_Name
        {
            get => _HY_User_Name;
            set
            {
                _HY_User_Name = value;
                // Raised after the field is stored, so listeners read the new value.
                OnPropertyChanged("HY_User_Name");
            }
        }
    }
}
