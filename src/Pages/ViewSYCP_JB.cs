namespace ERP.Pages
{
    /// <summary>
    /// 商品基本信息视图类，在商品基本信息模型类的基础上增加了以下属性：
    /// <para>HY_SYCP_JB_SPZT_Text：商品状态（文本结果）；</para>
    /// <para>HY_SYCP_YX_PZWH_1_SXRQ</para>
    /// </summary>
    class ViewSYCP_JB : Models.SYCP_JBModel
    {
        /// <summary>
        /// 商品状态（文本结果）
        /// </summary>
        public string HY_SYCP_JB_SPZT_Text { get; set; }

        /// <summary>
        /// Carries no change notification, unlike the approval view's user name, so a bound control
        /// will not refresh when this is set after binding.
        /// </summary>
        public string HY_SYCP_YX_PZWH_1_SXRQ { get; set; }
    }
}
