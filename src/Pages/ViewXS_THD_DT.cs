/*
 * Extends the XS_THD_DT model with four plain text properties that hold display names for approval
 * status, supplier, operator and department. Setting them calls no change callback.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Windows;

namespace ERP.Pages
{
    class ViewXS_THD_DT : Models.XS_THD_DTModel
    {
        /// <summary>
        /// 审批状态
        /// </summary>
        public string HY_XS_THD_DT_SPZT_Text { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public string HY_XS_THD_GYS_Name { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string HY_XS_THD_DT_User_Name { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public string HY_XS_THD_DT_Dept_Name { get; set; }
    }
}
