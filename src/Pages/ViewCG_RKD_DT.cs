/*
 * Extends CG_RKD_DTModel with three extra string properties.
 */
using ERP.Models;
using FastReport;
using SqlSugar;
using Sunny.UI;
using System.Windows.Forms;

namespace ERP.Pages
{
    class ViewCG_RKD_DT : CG_RKD_DTModel
    {
        /// <summary>
        /// Plain auto-properties: setting them calls no change notification in this class.
        /// </summary>
        public string HY_CG_RKD_DT_SPZT_Text { get; set; }
        public string HY_CG_RKD_DT_User_Name { get; set; }
        public string HY_CG_RKD_DT_Dept_Name { get; set; }

    }
}
