/*
 * Adds four plain string auto-properties to XS_HHD_DTModel; setting them runs no code beyond
 * storing the value.
 */
using ERP.Models;
namespace ERP.Pages
{
    class ViewXS_HHD_DT: XS_HHD_DTModel
    {
        public string HY_XS_HHD_DT_SPZT_Text
        {
            get;set;
        }

        public string HY_XS_HHD_DT_GYS_Name { get; set; }

        public string HY_XS_HHD_DT_User_Name { get; set; }

        public string HY_XS_HHD_DT_Dept_Name { get; set; }
    }
}
