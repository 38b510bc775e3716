using ERP.Models;

namespace ERP.Pages
{
    /// <summary>
    /// Receipt (采购收货单) row for GlobalSearchPage's 采购收货单 tab (missing from src): the
    /// receipt plus the display texts the page fills in.
    /// </summary>
    public class ViewCG_SHD_DT : CG_SHD_DTModel
    {
        /// <summary>
        /// 审批状态
        /// </summary>
        public string HY_CG_SHD_DT_SPZT_Text { get; set; }
        /// <summary>
        /// 供应商名称 (the page's 供应商 column binds to this CGD-named property)
        /// </summary>
        public string HY_CG_CGD_DT_GYS_Name { get; set; }
    }
}
