/*
 * Adds a user name and a department name to the base detail-row model. Each is a string in a
 * private field, and its setter stores the value and then calls OnPropertyChanged with the
 * property's own name on every assignment, even when the value is unchanged.
 */
using ERP.Models;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;


namespace ERP.Forms
{
    /// <summary>
    /// 备货单_视图ViewSHD_Dt模型
    /// </summary>
    internal class ViewSHD_DT : CG_SHD_DTModel
    {
        #region Method

        private string _HY_User_Name;
        /// <summary>
        /// 用户名称
        /// </summary>
        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            set
            {
                _HY_User_Name = value;
                OnPropertyChanged("HY_User_Name");
            }
        }


        private string _HY_Dept_Name;
        /// <summary>
        /// 部门名称
        /// </summary>
        public string HY_Dept_Name
        {
            get { return _HY_Dept_Name; }
            set
            {
                _HY_Dept_Name = value;
                OnPropertyChanged("HY_Dept_Name");
            }
        }

        #endregion Method
    }
}
