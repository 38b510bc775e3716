/*
 * Extends CK_BFD_DTModel with two extra display strings, each kept in a private backing field
 * whose setter stores the value and then calls the inherited OnPropertyChanged with the property's
 * name.
 */
using ERP.Models;
using SqlSugar;
using System.Data.Common;
using System.Windows.Forms;

namespace ERP.Forms
{
    /// <summary>
    /// 数据视图模型
    /// </summary>
    internal class ViewBFD_DT : CK_BFD_DTModel
    {
        string _HY_User_Name;

        /// <summary>
        /// 测试人
        /// </summary>
        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            // The notification fires on every assignment, even when the value is unchanged; the
            // string literal must stay equal to the property name.
            set { _HY_User_Name = value; OnPropertyChanged("HY_User_Name"); }
        }

        string _HY_Dept_Name;
        /// <summary>
        /// 科室
        /// </summary>
        public string HY_Dept_Name
        {
            get { return _HY_Dept_Name; }
            set { _HY_Dept_Name = value; OnPropertyChanged("HY_Dept_Name"); }
        }

    }
}
