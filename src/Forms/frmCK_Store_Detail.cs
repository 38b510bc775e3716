/*
 * Extends two store-detail model classes with extra display text, a user name and an in/out text,
 * alongside the inherited columns. Each setter stores the value and then passes the property's
 * name to the inherited OnPropertyChanged, so listeners hear of every assignment, even one that
 * repeats the current value.
 */
using ERP.Models;

using SqlSugar;


using System.Windows.Forms;

using Res = ERP.Properties.Resources;

namespace ERP.Forms
{
    /// <summary>
    /// Adds the user name and in/out text to the regular detail record.
    /// </summary>
    internal class ViewCK_Store_Detail: CK_STORE_DetailModel
    {
        private string _HY_User_Name;
        private string _HY_CK_STORE_DETAIL_INOUT_Text;

        public string HY_User_Name
        {
            get => _HY_User_Name;
            set
            {
                _HY_User_Name = value;
                // nameof keeps the reported name in step if the property is renamed.
                OnPropertyChanged(nameof(HY_User_Name));
            }
        }

        public string HY_CK_STORE_DETAIL_INOUT_Text
        {
            get => _HY_CK_STORE_DETAIL_INOUT_Text;
            set
            {
                _HY_CK_STORE_DETAIL_INOUT_Text = value;
                OnPropertyChanged(nameof(HY_CK_STORE_DETAIL_INOUT_Text));
            }
        }
    }

    /// <summary>
    /// Same pair for the BAD detail record; its text property has a different name, so the two
    /// classes report different names.
    /// </summary>
    internal class ViewCK_Store_Bad_Detail: CK_STORE_Detail_BADModel
    {
        private string _HY_User_Name;
        private string _HY_CK_STORE_DETAIL_BAD_INOUT_Text;

        public string HY_User_Name
        {
            get => _HY_User_Name;
            set
            {
                _HY_User_Name = value;
                OnPropertyChanged(nameof(HY_User_Name));
            }
        }

        public string HY_CK_STORE_DETAIL_BAD_INOUT_Text
        {
            get => _HY_CK_STORE_DETAIL_BAD_INOUT_Text;
            set
            {
                _HY_CK_STORE_DETAIL_BAD_INOUT_Text = value;
                OnPropertyChanged(nameof(HY_CK_STORE_DETAIL_BAD_INOUT_Text));
            }
        }
    }
}
