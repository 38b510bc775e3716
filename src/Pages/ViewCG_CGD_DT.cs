using ERP.Models;

namespace ERP.Pages
{
    /// <summary>
    /// Purchase-order row for the 采购单 lists (CG_CGDApplyPage, GlobalSearchPage): the order plus
    /// the display texts those pages fill in (status text, user, department and supplier names).
    /// </summary>
    public class ViewCG_CGD_DT : CG_CGD_DTModel
    {
        /// <summary>
        /// 审批状态
        /// </summary>
        public string HY_CG_CGD_DT_SPZT_Text { get; set; }
        /// <summary>
        /// 采购人员名称
        /// </summary>
        public string HY_CG_CGD_DT_User_Name { get; set; }
        /// <summary>
        /// 采购部门名称
        /// </summary>
        public string HY_CG_CGD_DT_Dept_Name { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string HY_CG_CGD_DT_GYS_Name { get; set; }
    }
}
