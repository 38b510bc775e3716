using ERP.Models;

namespace ERP.Pages
{
    /// <summary>
    /// One approval step of a purchase order (hy_cg_cgd_spl) with the approver's name, as the
    /// 采购单 page selects it from the step ⨝ hy_user join.
    /// </summary>
    public class ViewCG_CGD_SPL : CG_CGD_SPLModel
    {
        private string _HY_User_Name;

        public string HY_User_Name
        {
            get => _HY_User_Name;
            set
            {
                _HY_User_Name = value;
                OnPropertyChanged("HY_User_Name");
            }
        }
    }
}
