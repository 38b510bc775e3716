using ERP.Models;

namespace ERP.Pages
{
    /// <summary>
    /// Display-only fields added to the base order model; their setters raise no change
    /// notification, so bound controls see values only as set before binding.
    /// </summary>
    class ViewCG_BFD_DT : Models.CG_BFD_DTModel
    {
        /// <summary>
        /// 审批状态
        /// </summary>
        public string HY_CG_BFD_DT_SPZT_Text { get; set; }
        /// <summary>
        /// 创建人名称
        /// </summary>
        public string HY_CG_BFD_DT_User_Name { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string HY_CG_BFD_DT_Dept_Name { get; set; }
    }
}
