/*
 * Two view-model classes extend base model types with extra display fields, each kept in a private
 * backing field and exposed through a property. Every setter first stores the value, then calls
 * the inherited OnPropertyChanged with the property's own name as a string literal, so listeners
 * that watch by name learn which field changed. ViewTHD_DT adds a user name and a department name
 * to its base. ViewTHD_GridDataView adds product columns to its base, such as codes, names,
 * specification, unit, origin, shelf life and approval state. No setter compares the old and new
 * values, so assigning an unchanged value still raises a notification.
 */
using ERP.Models;
using SqlSugar;
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
namespace ERP.Forms
{
    /// <summary>
    /// Adds two plain settable strings to the base model; nothing in this class derives them from
    /// other fields, so whatever builds the object must fill them in.
    /// </summary>
    class ViewTHD_DT : XS_THD_DTModel
    {
        private string _HY_User_Name;
        private string _HY_Dept_Name;

        /// <summary>
        /// 用户姓名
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
                // The literal must match the property name exactly: if the property is renamed and
                // this string is not, listeners bound to the new name get no notice, while
                // nameof(HY_User_Name) would keep the two in step.
                OnPropertyChanged("HY_User_Name");
            }
        }
        /// <summary>
        /// 部门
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

    /// <summary>
    /// Lets a single object carry the base model's fields together with product details, each
    /// raising its own change notification.
    /// </summary>
    class ViewTHD_GridDataView : XS_THD_DSModel
    {
        private long _HY_SYCP_JB_Id;       //ID 
        private string _HY_SYCP_JB_Code;    //商品编码 
        private string _HY_SYCP_JB_DI;  //商品DI码
        private string _HY_SYCP_JB_Name;    //商品名称 
        private string _HY_SYCP_JB_Name_Simple; //别名
        private string _HY_SYCP_JB_GG;  //规格 
        private string _HY_SYCP_JB_XH;  //型号
        private string _HY_SYCP_JB_FLBM;    //分类编码 
        private string _HY_SYCP_JB_JLDW;    //计量单位 
        private string _HY_SYCP_JB_TXM; //条形码 
        private string _HY_SYCP_JB_CD;  //产地 
        /// <summary>
        /// Nullable, so "no value" stays distinct from a stored 0; a plain int would default to 0,
        /// and a reader could not tell a missing shelf life from a real zero.
        /// </summary>
        private System.Nullable<int> _HY_SYCP_JB_YXQ;   //有效期（月）
        /// <summary>
        /// Held as a nullable signed byte rather than a bool, so it can be null or any value from
        /// -128 to 127; code reading it must handle null and compare it against a number.
        /// </summary>
        private System.Nullable<sbyte> _HY_SYCP_JB_IS_QYMJGL;   //启用追溯管理
        /// <summary>
        /// A plain int, so a new object starts at 0, the first of the listed codes, before anything
        /// is assigned.
        /// </summary>
        private int _HY_SYCP_JB_SPZT;   //审批状态  0：编辑，1：审批中，2：完成审批，3：审批失败，4：已过期，5：已禁用 
        private string _HY_SYCP_SY_PZWH;    //转义，医疗器械产品批准文号 
        private string _HY_SYCP_YX_SCQY;    //转义，生产企业 
        private string _HY_SYCP_YX_SCQYXKZH;    //转义，生产企业许可证号

        /// <summary>
        /// 自增长ID
        /// </summary>
        public long HY_SYCP_JB_Id
        {
            get
            {
                return _HY_SYCP_JB_Id;
            }
            set
            {
                _HY_SYCP_JB_Id = value;
                OnPropertyChanged("HY_SYCP_JB_Id");

            }
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string HY_SYCP_JB_Code
        {
            get
            {
                return _HY_SYCP_JB_Code;
            }
            set
            {
                _HY_SYCP_JB_Code = value;
                OnPropertyChanged("HY_SYCP_JB_Code");
            }
        }


        /// <summary>
        /// 商品DI码
        /// </summary>
        public string HY_SYCP_JB_DI
        {
            get
            {
                return _HY_SYCP_JB_DI;
            }
            set
            {
                _HY_SYCP_JB_DI = value;
                OnPropertyChanged("HY_SYCP_JB_DI");
            }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string HY_SYCP_JB_Name
        {
            get
            {
                return _HY_SYCP_JB_Name;
            }
            set
            {
                _HY_SYCP_JB_Name = value;
                OnPropertyChanged("HY_SYCP_JB_Name");
            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public string HY_SYCP_JB_Name_Simple
        {
            // Expression-bodied getter; it behaves the same as the block-bodied getters in this
            // class.
            get => _HY_SYCP_JB_Name_Simple;
            set
            {
                _HY_SYCP_JB_Name_Simple = value;
                OnPropertyChanged("HY_SYCP_JB_Name_Simple");
            }
        }
        /// <summary>
        /// 规格
        /// </summary>
        public string HY_SYCP_JB_GG
        {
            get
            {
                return _HY_SYCP_JB_GG;
            }
            set
            {
                _HY_SYCP_JB_GG = value;
                OnPropertyChanged("HY_SYCP_JB_GG");
            }
        }
        public string HY_SYCP_JB_XH
        {
            // Expression-bodied getter; unlike the other product properties, this one has no doc
            // comment naming what it holds.
            get => _HY_SYCP_JB_XH;
            set
            {
                _HY_SYCP_JB_XH = value;
                OnPropertyChanged("HY_SYCP_JB_XH");
            }
        }
        /// <summary>
        /// 分类编码
        /// </summary>
        public string HY_SYCP_JB_FLBM
        {
            get
            {
                return _HY_SYCP_JB_FLBM;
            }
            set
            {
                _HY_SYCP_JB_FLBM = value;
                OnPropertyChanged("HY_SYCP_JB_FLBM");
            }
        }
        /// <summary>
        /// 计量单位
        /// </summary>
        public string HY_SYCP_JB_JLDW
        {
            get
            {
                return _HY_SYCP_JB_JLDW;
            }
            set
            {
                _HY_SYCP_JB_JLDW = value;
                OnPropertyChanged("HY_SYCP_JB_JLDW");
            }
        }
        /// <summary>
        /// 条形码
        /// </summary>
        public string HY_SYCP_JB_TXM
        {
            get
            {
                return _HY_SYCP_JB_TXM;
            }
            set
            {
                _HY_SYCP_JB_TXM = value;
                OnPropertyChanged("HY_SYCP_JB_TXM");
            }
        }
        /// <summary>
        /// 产地
        /// </summary>
        public string HY_SYCP_JB_CD
        {
            get
            {
                return _HY_SYCP_JB_CD;
            }
            set
            {
                _HY_SYCP_JB_CD = value;
                OnPropertyChanged("HY_SYCP_JB_CD");
            }
        }
        /// <summary>
        /// 有效期
        /// </summary>
        public int? HY_SYCP_JB_YXQ
        {
            get
            {
                return _HY_SYCP_JB_YXQ;
            }
            set
            {
                _HY_SYCP_JB_YXQ = value;
                // Assigning null also raises the notification, so bound views see the value
                // cleared.
                OnPropertyChanged("HY_SYCP_JB_YXQ");
            }
        }
        /// <summary>
        /// 启用追溯管理
        /// </summary>
        public sbyte? HY_SYCP_JB_IS_QYMJGL
        {
            get
            {
                return _HY_SYCP_JB_IS_QYMJGL;
            }
            set
            {
                _HY_SYCP_JB_IS_QYMJGL = value;
                // The notification fires for null and for any numeric value alike, since the
                // setter does no checking.
                OnPropertyChanged("HY_SYCP_JB_IS_QYMJGL");
            }
        }
        /// <summary>
        /// 审批状态
        /// </summary>
        public int HY_SYCP_JB_SPZT
        {
            get
            {
                return _HY_SYCP_JB_SPZT;
            }
            set
            {
                _HY_SYCP_JB_SPZT = value;
                // Any int is stored and announced, including values outside the 0 to 5 codes
                // listed on the field; the setter does not check the range.
                OnPropertyChanged("HY_SYCP_JB_SPZT");
            }
        }
        /// <summary>
        /// 医疗器械产品批准文号
        /// </summary>
        public string HY_SYCP_SY_PZWH
        {
            get
            {
                return _HY_SYCP_SY_PZWH;
            }
            set
            {
                _HY_SYCP_SY_PZWH = value;
                OnPropertyChanged("HY_SYCP_SY_PZWH");
            }
        }
        /// <summary>
        /// 生产企业
        /// </summary>
        public string HY_SYCP_YX_SCQY
        {
            get
            {
                return _HY_SYCP_YX_SCQY;
            }
            set
            {
                _HY_SYCP_YX_SCQY = value;
                OnPropertyChanged("HY_SYCP_YX_SCQY");
            }
        }
        /// <summary>
        /// 生产企业许可证号
        /// </summary>
        public string HY_SYCP_YX_SCQYXKZH
        {
            get
            {
                return _HY_SYCP_YX_SCQYXKZH;
            }
            set
            {
                _HY_SYCP_YX_SCQYXKZH = value;
                // As in every setter here, the field is written before the notification, so a
                // handler that reads the property back sees the new value.
                OnPropertyChanged("HY_SYCP_YX_SCQYXKZH");
            }
        }
    }
}
