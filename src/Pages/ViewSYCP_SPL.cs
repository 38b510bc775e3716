/*
 * Adds a user-name property to the approval-flow model; its setter stores the value, then raises
 * the inherited change notification under that property's name.
 */
using ERP.Models;
using ERP.Pages;

namespace ERP.Pages
{
    /// <summary>
    /// 商品审批流视图类，
    /// 在商品审批流模型类的基础上增加一个属性：
    /// <para>HY_User_Name（用户名称）</para>
    /// </summary>
    class ViewSYCP_SPL : Models.SYCP_SPLModel
    {
        #region 定义属性字段

        /// <summary>
        /// 用户名称
        /// </summary>
        private string _HY_User_Name;

        #endregion

        #region 定义属性方法

        /// <summary>
        /// 用户名称
        /// </summary>
        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            set
            {
                _HY_User_Name = value;
                // Raised after the field is stored, so anything reading HY_User_Name on
                // notification gets the new value.
                OnPropertyChanged("HY_User_Name");
            }
        }

        #endregion

    }
}
