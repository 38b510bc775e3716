/*
 * Adds two notifying string properties to the CG_CGD_DTModel row: each setter stores its value in
 * a private field, then calls the inherited OnPropertyChanged with the property's own name.
 */
using ERP.Models;

namespace ERP.Forms
{
    internal class ViewCGD_DT : CG_CGD_DTModel
    {
        /// <summary>
        /// 用户
        /// </summary>
        private string _HY_User_Name;

        /// <summary>
        /// 部门
        /// </summary>
        private string _HY_Dept_Name;

        /// <summary>
        /// 用户
        /// </summary>
        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            set
            {
                _HY_User_Name = value;
                // The notification fires even when the new value equals the old one, because no
                // comparison is made first.
                this.OnPropertyChanged("HY_User_Name");
            }
        }
        /// <summary>
        /// 部门
        /// </summary>
        public string HY_Dept_Name
        {
            get { return _HY_Dept_Name; }
            set
            {
                _HY_Dept_Name = value;
                this.OnPropertyChanged("HY_Dept_Name");
            }
        }
    }
}
