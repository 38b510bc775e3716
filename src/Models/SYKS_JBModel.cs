/*
 * Defines one bindable record class that SqlSugar maps onto table hy_syks_jb, holding a business
 * partner's identity, registration and licence details. Each setter writes its private field and
 * then raises PropertyChanged with the property's name, so bound controls refresh after every
 * assignment, whether or not the value changed. Only the identity Id is a key column; the code and
 * name columns carry no key or uniqueness rule in this class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using SqlSugar;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ERP.Models
{
    /// <summary>
    /// 客商基本表-客户/供应商等
    /// </summary>
    [SugarTable("hy_syks_jb")]
    public class SYKS_JBModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Generated by the database as an identity value; SqlSugar omits it from inserts, so a new
        /// instance reads 0 until assigned or loaded.
        /// </summary>
        private Int64 _HY_SYKS_JB_Id;

        /// <summary>
        /// 主键
        /// </summary>
        [SqlSugar.SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int64 HY_SYKS_JB_Id
        {
            get { return _HY_SYKS_JB_Id; }
            set { _HY_SYKS_JB_Id = value; OnPropertyChanged("HY_SYKS_JB_Id"); }
        }
        /// <summary>
        /// Unlike the Id, this code is an ordinary string column, and nothing in this class keeps
        /// it unique or non-empty.
        /// </summary>
        private string _HY_SYKS_JB_Code;

        /// <summary>
        /// 编码
        /// </summary>
        public string HY_SYKS_JB_Code
        {
            get { return _HY_SYKS_JB_Code; }
            set { _HY_SYKS_JB_Code = value; OnPropertyChanged("HY_SYKS_JB_Code"); }
        }
        private string _HY_SYKS_JB_Name;

        /// <summary>
        /// 药企名称
        /// </summary>
        public string HY_SYKS_JB_Name
        {
            get { return _HY_SYKS_JB_Name; }
            set { _HY_SYKS_JB_Name = value; OnPropertyChanged("HY_SYKS_JB_Name"); }
        }
        private string _HY_SYKS_JB_Name_Simple;

        /// <summary>
        /// 药企简称
        /// </summary>
        public string HY_SYKS_JB_Name_Simple
        {
            get { return _HY_SYKS_JB_Name_Simple; }
            set { _HY_SYKS_JB_Name_Simple = value; OnPropertyChanged("HY_SYKS_JB_Name_Simple"); }
        }
        private string _HY_SYKS_JB_Name_Corp;

        /// <summary>
        /// 法定代表人
        /// </summary>
        public string HY_SYKS_JB_Name_Corp
        {
            get { return _HY_SYKS_JB_Name_Corp; }
            set { _HY_SYKS_JB_Name_Corp = value; OnPropertyChanged("HY_SYKS_JB_Name_Corp"); }
        }
        private string _HY_SYKS_JB_TYSHXYDM;

        /// <summary>
        /// 统一社会信用代码
        /// </summary>
        public string HY_SYKS_JB_TYSHXYDM
        {
            get { return _HY_SYKS_JB_TYSHXYDM; }
            set { _HY_SYKS_JB_TYSHXYDM = value; OnPropertyChanged("HY_SYKS_JB_TYSHXYDM"); }
        }
        /// <summary>
        /// Free text rather than an enum, so any string can be stored, not only the four kinds
        /// listed above; comparisons against it must match the exact wording.
        /// </summary>
        private string _HY_SYKS_JB_Type;

        /// <summary>
        /// 单位性质 大型上市药企/中型药企/小型药企/微型药企
        /// </summary>
        public string HY_SYKS_JB_Type
        {
            get { return _HY_SYKS_JB_Type; }
            set { _HY_SYKS_JB_Type = value; OnPropertyChanged("HY_SYKS_JB_Type"); }
        }
        private string _HY_SYKS_JB_HYBM;

        /// <summary>
        /// 行业编码
        /// </summary>
        public string HY_SYKS_JB_HYBM
        {
            get { return _HY_SYKS_JB_HYBM; }
            set { _HY_SYKS_JB_HYBM = value; OnPropertyChanged("HY_SYKS_JB_HYBM"); }
        }
        private string _HY_SYKS_JB_DQBM;

        /// <summary>
        /// 地区编码
        /// </summary>
        public string HY_SYKS_JB_DQBM
        {
            get { return _HY_SYKS_JB_DQBM; }
            set { _HY_SYKS_JB_DQBM = value; OnPropertyChanged("HY_SYKS_JB_DQBM"); }
        }
        private string _HY_SYKS_JB_JYXKZ;

        /// <summary>
        /// 经营许可证/备案凭证
        /// </summary>
        public string HY_SYKS_JB_JYXKZ
        {
            get { return _HY_SYKS_JB_JYXKZ; }
            set { _HY_SYKS_JB_JYXKZ = value; OnPropertyChanged("HY_SYKS_JB_JYXKZ"); }
        }
        private string _HY_SYKS_JB_BAPZH;

        /// <summary>
        /// 备案凭证号
        /// </summary>
        public string HY_SYKS_JB_BAPZH
        {
            get { return _HY_SYKS_JB_BAPZH; }
            set { _HY_SYKS_JB_BAPZH = value; OnPropertyChanged("HY_SYKS_JB_BAPZH"); }
        }
        private string _HY_SYKS_JB_SCXKZ;

        /// <summary>
        /// 生产许可证
        /// </summary>
        public string HY_SYKS_JB_SCXKZ
        {
            get { return _HY_SYKS_JB_SCXKZ; }
            set { _HY_SYKS_JB_SCXKZ = value; OnPropertyChanged("HY_SYKS_JB_SCXKZ"); }
        }
        private string _HY_SYKS_JB_YLJGZYXKZH;

        /// <summary>
        /// 医疗机构执业许可证编号
        /// </summary>
        public string HY_SYKS_JB_YLJGZYXKZH
        {
            get { return _HY_SYKS_JB_YLJGZYXKZH; }
            set { _HY_SYKS_JB_YLJGZYXKZH = value; OnPropertyChanged("HY_SYKS_JB_YLJGZYXKZH"); }
        }
        /// <summary>
        /// A single string, so several scope letters have to be combined inside it; this class
        /// applies no format or validation.
        /// </summary>
        private string _HY_SYKS_JB_Material_Class;

        /// <summary>
        /// 经营范围（限定的类型）（毒、麻、精、普、器、消）
        /// </summary>
        public string HY_SYKS_JB_Material_Class
        {
            get { return _HY_SYKS_JB_Material_Class; }
            set { _HY_SYKS_JB_Material_Class = value; OnPropertyChanged("HY_SYKS_JB_Material_Class"); }
        }
        /// <summary>
        /// bool? gives three states: true, false, and null for not stated, so checks must handle
        /// null separately from false.
        /// </summary>
        private bool? _HY_SYKS_JB_IS_Customer;

        /// <summary>
        /// 是否客户
        /// </summary>
        public bool? HY_SYKS_JB_IS_Customer
        {
            get { return _HY_SYKS_JB_IS_Customer; }
            set { _HY_SYKS_JB_IS_Customer = value; OnPropertyChanged("HY_SYKS_JB_IS_Customer"); }
        }
        /// <summary>
        /// Three-state like the customer flag; nothing ties the two flags together, so a partner
        /// can be both customer and supplier, or neither.
        /// </summary>
        private bool? _HY_SYKS_JB_IS_Supplier;

        /// <summary>
        /// 是否供应商
        /// </summary>
        public bool? HY_SYKS_JB_IS_Supplier
        {
            get { return _HY_SYKS_JB_IS_Supplier; }
            set { _HY_SYKS_JB_IS_Supplier = value; OnPropertyChanged("HY_SYKS_JB_IS_Supplier"); }
        }
        /// <summary>
        /// Unsigned, so negative status values cannot be held and a new instance starts at 0;
        /// assigning an int needs an explicit cast, which in an unchecked context turns -1 into
        /// 4294967295.
        /// </summary>
        private uint _HY_SYKS_JB_SPZT;

        /// <summary>
        /// 创建、审批状态
        /// </summary>
        public uint HY_SYKS_JB_SPZT
        {
            get { return _HY_SYKS_JB_SPZT; }
            set { _HY_SYKS_JB_SPZT = value; OnPropertyChanged("HY_SYKS_JB_SPZT"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // A local copy of the delegate keeps a concurrent unsubscribe from nulling it between
            // check and call; with no subscribers the notification is skipped.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
