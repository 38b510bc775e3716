using Model.System;
using System.Windows.Forms;
using Sunny.UI;
using ERP.Common.Request;
using ERP.HQ.SYUI;
using ERP.BLL.Common.HandleConfigurationFile;
using BLL;
using Common;

namespace ERP.Forms
{
    /// <summary>
    /// 审批变更信息详情
    /// </summary>
    public partial class SYCPApplyInfoSPForm : UIForm
    {
        /// <summary>
        /// Carries no data, so the handler must reload everything itself.
        /// </summary>
        public delegate void RefreshDelegate();
    }
}
