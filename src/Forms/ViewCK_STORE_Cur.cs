/*
 * Two classes add the same two string properties and an integer count on top of two different base
 * models from ERP.Models.
 */
using ERP.Models;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP.Forms
{
    class ViewCK_STORE_Cur : CK_STOREModel
    {
        public string HY_SYCP_JB_Name { get; set; }

        public string HY_SYCP_JB_GG { get; set; }

        public int Count { get; set; }
    }

    /// <summary>
    /// Same added members as the class above, but built on CK_STORE_BADModel instead of
    /// CK_STOREModel.
    /// </summary>
    class ViewCK_STORE_Bad_Cur : CK_STORE_BADModel
    {
        public string HY_SYCP_JB_Name { get; set; }

        public string HY_SYCP_JB_GG { get; set; }

        public int Count { get; set; }
    }
}
