/*
 * Declares view types that extend sales models with display fields such as status text and user
 * and department names.
 */
using System.Windows.Forms;
using System.Linq.Expressions;

using SqlSugar;
using Sunny.UI;

using ERP.Models;

namespace ERP.Pages
{
    class ViewXS_CKD_DT : XS_CKD_DTModel
    {
        /// <summary>
        /// 审批状态名
        /// </summary>
        public string HY_XS_CKD_DT_SPZT_Text { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string HY_XS_CKD_GYS_Name { get; set; }
        /// <summary>
        /// 申请人
        /// </summary>
        public string HY_XS_CKD_DT_User_Name { get; set; }
        /// <summary>
        /// 申请人部门名
        /// </summary>
        public string HY_XS_CKD_DT_Dept_Name { get; set; }
    }

    class ViewXS_CKD_SPL : XS_CKD_SPLModel
    {
        private string _HY_User_Name;
        /// <summary>
        /// The setter raises OnPropertyChanged so that bound controls pick up a changed user name.
        /// </summary>
        public string HY_User_Name
        {
            get
            {
                return _HY_User_Name;
            }
            set
            {
                _HY_User_Name = value;
                this.OnPropertyChanged("HY_User_Name");
            }
        }
    }
}
