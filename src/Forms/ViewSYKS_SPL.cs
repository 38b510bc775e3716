/*
 * Adds two string properties to the inherited SYKS_SPLModel; each setter stores the value in its
 * backing field, then calls the inherited OnPropertyChanged with the property's name.
 */
using ERP.Models;
using Sunny.UI;
using System.Windows.Forms;

namespace ERP.Forms
{
    internal class ViewSYKS_SPL : SYKS_SPLModel
    {
        private string _HY_User_Name;

        public string HY_User_Name 
        {
            get => _HY_User_Name;
            set
            {
                _HY_User_Name = value;
                // The field is assigned first, so code reacting to this call reads the new value;
                // there is no equality check, so setting an unchanged value still calls it.
                OnPropertyChanged("HY_User_Name");
            }
        }
        private string _HY_SYKS_SPL_Stus_Text;

        public string HY_SYKS_SPL_Stus_Text
        {
            get => _HY_SYKS_SPL_Stus_Text;
            set
            {
                _HY_SYKS_SPL_Stus_Text = value;
                OnPropertyChanged("HY_SYKS_SPL_Stus_Text");
            }
        }
    }
}
