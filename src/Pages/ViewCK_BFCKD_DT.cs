/*
 * Extends CK_BFCKD_DTModel with three text auto-properties, and setting them raises no change
 * notification.
 */
using ERP.Models;

namespace ERP.Pages
{
    class ViewCK_BFCKD_DT : CK_BFCKD_DTModel
    {

        public string HY_CK_BFCKD_DT_SPZT_Text { get; set; }

        public string HY_CK_BFCKD_DT_User_Name { get; set; }

        public string HY_CK_BFCKD_DT_Dept_Name { get; set; }
    }
}
