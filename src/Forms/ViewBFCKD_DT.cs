/*
 * Adds operator name and department text to the detail-row model; each setter stores its value and
 * then calls the inherited OnPropertyChanged with the property's name.
 */
using ERP.Models;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ERP.Forms
{
    class ViewBFCKD_DT : CK_BFCKD_DTModel
    {
        private string _HY_User_Name;
  
        private string _HY_Dept_Name;

        /// <summary>
        ///     操作员代码[职员表(外检引用)]
        /// </summary>

        public string HY_User_Name
        {
            get
            {
                return _HY_User_Name;
            }

            set
            {
                _HY_User_Name = value;
                // The literal must match the property name, and a rename must update it. No
                // comparison with the old value is made, so re-assigning the same value still
                // notifies.
                OnPropertyChanged("HY_User_Name");
            }
        }


        /// <summary>
        /// 操作员部门
        /// </summary>

        public string HY_Dept_Name
        {
            get
            {
                return _HY_Dept_Name;
            }

            set
            {
                _HY_Dept_Name = value;
                OnPropertyChanged("HY_Dept_Name");
            }
        }





    }
}
