/*
 * Extends CK_BFD_DSModel with fifteen extra properties so that one row object can carry both the
 * inherited data and the item details shown beside it. Every property follows the same pattern: a
 * private backing field, a getter that returns it, and a setter that assigns the field first and
 * then calls the inherited OnPropertyChanged with the property's name as a literal. Because no
 * setter compares old and new values, each assignment raises a notification. The fields start at
 * their type defaults until something assigns them.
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
    internal class ViewBFD_GridDataView : CK_BFD_DSModel
    {

        /// <summary>
        /// Non-nullable, so a fresh instance reports 0 here rather than null until an Id is
        /// assigned.
        /// </summary>
        long _HY_SYCP_JB_Id;
        public long HY_SYCP_JB_Id
        {
            get { return _HY_SYCP_JB_Id; }
            // The field is written before OnPropertyChanged runs, so any handler reading the
            // property already sees the new value.
            set { _HY_SYCP_JB_Id = value; OnPropertyChanged("HY_SYCP_JB_Id"); }
        }
        string _HY_SYCP_JB_Code;
        /// <summary>
        /// 商品编号
        /// </summary>
        public string HY_SYCP_JB_Code
        {
            get { return _HY_SYCP_JB_Code; }
            // The name passed to OnPropertyChanged is a plain string, so renaming this property
            // without editing the literal would notify under a name that no longer exists.
            set { _HY_SYCP_JB_Code = value; OnPropertyChanged("HY_SYCP_JB_Code"); }
        }
        string _HY_SYCP_JB_DI;
        /// <summary>
        /// 供应商商品编号
        /// </summary>
        public string HY_SYCP_JB_DI
        {
            get { return _HY_SYCP_JB_DI; }
            set { _HY_SYCP_JB_DI = value; OnPropertyChanged("HY_SYCP_JB_DI"); }
        }
        string _HY_SYCP_JB_Name;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string HY_SYCP_JB_Name
        {
            get { return _HY_SYCP_JB_Name; }
            set { _HY_SYCP_JB_Name = value; OnPropertyChanged("HY_SYCP_JB_Name"); }
        }
        string _HY_SYCP_JB_Name_Simple;
        /// <summary>
        /// 助记码
        /// </summary>
        public string HY_SYCP_JB_Name_Simple
        {
            get { return _HY_SYCP_JB_Name_Simple; }
            set { _HY_SYCP_JB_Name_Simple = value; OnPropertyChanged("HY_SYCP_JB_Name_Simple"); }
        }
        string _HY_SYCP_JB_GG;
        /// <summary>
        /// 规格
        /// </summary>
        public string HY_SYCP_JB_GG
        {
            get { return _HY_SYCP_JB_GG; }
            set { _HY_SYCP_JB_GG = value; OnPropertyChanged("HY_SYCP_JB_GG"); }
        }
        string _HY_SYCP_JB_XH;
        /// <summary>
        /// 型号
        /// </summary>
        public string HY_SYCP_JB_XH
        {
            get { return _HY_SYCP_JB_XH; }
            set { _HY_SYCP_JB_XH = value; OnPropertyChanged("HY_SYCP_JB_XH"); }
        }
        string _HY_SYCP_JB_FLBM;
        /// <summary>
        /// 分类
        /// </summary>
        public string HY_SYCP_JB_FLBM
        {
            get { return _HY_SYCP_JB_FLBM; }
            set { _HY_SYCP_JB_FLBM = value; OnPropertyChanged("HY_SYCP_JB_FLBM"); }
        }
        string _HY_SYCP_JB_JLDW;
        /// <summary>
        /// 计量单位
        /// </summary>
        public string HY_SYCP_JB_JLDW
        {
            get { return _HY_SYCP_JB_JLDW; }
            set { _HY_SYCP_JB_JLDW = value; OnPropertyChanged("HY_SYCP_JB_JLDW"); }
        }
        string _HY_SYCP_JB_TXM;
        /// <summary>
        /// 条形码
        /// </summary>
        public string HY_SYCP_JB_TXM
        {
            get { return _HY_SYCP_JB_TXM; }
            set { _HY_SYCP_JB_TXM = value; OnPropertyChanged("HY_SYCP_JB_TXM"); }
        }
        string _HY_SYCP_JB_CD;
        /// <summary>
        /// 产地
        /// </summary>
        public string HY_SYCP_JB_CD
        {
            get { return _HY_SYCP_JB_CD; }
            set { _HY_SYCP_JB_CD = value; OnPropertyChanged("HY_SYCP_JB_CD"); }
        }
        /// <summary>
        /// Nullable, so an unknown period (null) stays distinct from a period of 0.
        /// </summary>
        int? _HY_SYCP_JB_YXQ;
        /// <summary>
        /// 有效期（月）
        /// </summary>
        public int? HY_SYCP_JB_YXQ
        {
            get { return _HY_SYCP_JB_YXQ; }
            // Assigning null also raises the notification, just like any other value.
            set { _HY_SYCP_JB_YXQ = value; OnPropertyChanged("HY_SYCP_JB_YXQ"); }
        }

        /// <summary>
        /// A nullable signed byte rather than a bool, so null, 0, 1 and any other byte value can
        /// all be held and told apart.
        /// </summary>
        sbyte? _HY_SYCP_JB_IS_QYMJGL;
        /// <summary>
        /// 启用追溯码
        /// </summary>
        public sbyte? HY_SYCP_JB_IS_QYMJGL
        {
            get { return _HY_SYCP_JB_IS_QYMJGL; }
            set { _HY_SYCP_JB_IS_QYMJGL = value; OnPropertyChanged("HY_SYCP_JB_IS_QYMJGL"); }
        }
        /// <summary>
        /// Plain int with no range check: a new instance starts at 0, and any integer can be
        /// stored, including ones outside the states listed below.
        /// </summary>
        int _HY_SYCP_JB_SPZT;
        /// <summary>
        /// 审批状态(0=待确认，1=已批准，2=已拒绝,3=编辑)
        /// </summary>
        public int HY_SYCP_JB_SPZT
        {
            get { return _HY_SYCP_JB_SPZT; }
            // The setter stores whatever integer it is given without validating it, then notifies.
            set { _HY_SYCP_JB_SPZT = value; OnPropertyChanged("HY_SYCP_JB_SPZT"); }
        }

        /// <summary>
        /// Unlike the other string properties, this one has the HY_SYCP_SY_ prefix rather than
        /// HY_SYCP_JB_.
        /// </summary>
        string _HY_SYCP_SY_PZWH;
        /// <summary>
        /// 药材，生物制品，试剂生产文号
        /// </summary>
        public string HY_SYCP_SY_PZWH
        {
            get { return _HY_SYCP_SY_PZWH; }
            // As with the other string properties, null and empty strings are stored as given,
            // with no trimming or conversion.
            set { _HY_SYCP_SY_PZWH = value; OnPropertyChanged("HY_SYCP_SY_PZWH"); }
        }

    }
}
