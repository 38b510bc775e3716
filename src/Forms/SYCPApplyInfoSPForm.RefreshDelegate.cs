/*
 * Declares a nested delegate type for parameterless callbacks on this partial form.
 */
using System.Windows.Forms;
using Sunny.UI;

namespace ERP.Forms
{
    /// <summary>
    /// 审批变更信息详情
    /// </summary>
    public partial class SYCPApplyInfoSPForm : UIForm
    {
        /// <summary>
        /// Matches any method taking no arguments and returning nothing.
        /// </summary>
        public delegate void RefreshDelegate();
    }
}
