/*
 * Maps one row of HY_CP_YX for SqlSugar and for bindable views. Two properties carry the
 * primary-key attribute, the identity Id and the Code string, so SqlSugar treats them as a
 * composite key. Each property is a private field plus a setter that stores the value and then
 * calls OnPropertyChanged with the property's name. There is no validation, conversion or
 * cross-field check, so the paired date properties are never compared with each other or with the
 * strings they sit beside.
 */
using System;
using System.ComponentModel;

using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace ERP.Models
{
    /// <summary>
    /// Table-name mapping for SqlSugar; since no property sets a column name, each property maps to
    /// a column of the same name.
    /// </summary>
    [SugarTable("HY_CP_YX")]
    /// <summary>
    /// 材料类型的产品详情表
    /// </summary>
    public class _ProductYXModel : INotifyPropertyChanged
    {
        private long _HY_CP_YX_Id;
        /// <summary>
        /// Identity and primary key: the database generates the value on insert, and it forms half
        /// of the composite key.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        /// <summary>
        /// 主键Id
        /// </summary>
        public long HY_CP_YX_Id
        {
            get { return _HY_CP_YX_Id; }
            set { _HY_CP_YX_Id = value; OnPropertyChanged("HY_CP_YX_Id"); }
        }

        private string _HY_CP_YX_CP_Code;
        /// <summary>
        /// Second key column. SqlSugar matches both this and the Id when updating or deleting by
        /// entity, so both must hold the stored values.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        /// <summary>
        /// 产品编码，主键编码
        /// </summary>
        public string HY_CP_YX_CP_Code
        {
            get { return _HY_CP_YX_CP_Code; }
            // Raising the event after the assignment means a listener reading this property in its
            // handler gets the new code; the event fires even when the same value is set again.
            set { _HY_CP_YX_CP_Code = value; OnPropertyChanged("HY_CP_YX_CP_Code"); }
        }

        private string _HY_CP_YX_SJTYM;
        /// <summary>
        /// 商品通用名
        /// </summary>
        public string HY_CP_YX_SJTYM
        {
            get { return _HY_CP_YX_SJTYM; }
            set { _HY_CP_YX_SJTYM = value; OnPropertyChanged("HY_CP_YX_SJTYM"); }
        }

        private string _HY_CP_YX_SJYWM;
        /// <summary>
        /// 商品英文名
        /// </summary>
        public string HY_CP_YX_SJYWM
        {
            get { return _HY_CP_YX_SJYWM; }
            set { _HY_CP_YX_SJYWM = value; OnPropertyChanged("HY_CP_YX_SJYWM"); }
        }

        private string _HY_CP_YX_SJHXM;
        /// <summary>
        /// 商品化学名
        /// </summary>
        public string HY_CP_YX_SJHXM
        {
            get { return _HY_CP_YX_SJHXM; }
            set { _HY_CP_YX_SJHXM = value; OnPropertyChanged("HY_CP_YX_SJHXM"); }
        }

        private string _HY_CP_YX_BYFS;
        /// <summary>
        /// 剂型，此用做包装
        /// </summary>
        public string HY_CP_YX_BYFS
        {
            get { return _HY_CP_YX_BYFS; }
            set { _HY_CP_YX_BYFS = value; OnPropertyChanged("HY_CP_YX_BYFS"); }
        }

        private string _HY_CP_YX_SB;
        /// <summary>
        /// 商标
        /// </summary>
        public string HY_CP_YX_SB
        {
            get { return _HY_CP_YX_SB; }
            set { _HY_CP_YX_SB = value; OnPropertyChanged("HY_CP_YX_SB"); }
        }

        private string _HY_CP_YX_PZWH_1;
        /// <summary>
        /// 批准文号（国）
        /// </summary>
        public string HY_CP_YX_PZWH_1
        {
            get { return _HY_CP_YX_PZWH_1; }
            set { _HY_CP_YX_PZWH_1 = value; OnPropertyChanged("HY_CP_YX_PZWH_1"); }
        }

        /// <summary>
        /// Nullable DateTime: null means no date was recorded, and a set value keeps whatever time
        /// part and Kind it was given.
        /// </summary>
        private DateTime? _HY_CP_YX_PZWH_1_HQRQ;
        /// <summary>
        /// 批准文号（国）获取日期
        /// </summary>
        public DateTime? HY_CP_YX_PZWH_1_HQRQ
        {
            get { return _HY_CP_YX_PZWH_1_HQRQ; }
            set { _HY_CP_YX_PZWH_1_HQRQ = value; OnPropertyChanged("HY_CP_YX_PZWH_1_HQRQ"); }
        }

        private DateTime? _HY_CP_YX_PZWH_1_SXRQ;
        /// <summary>
        /// 批准文号（国）失效日期
        /// </summary>
        public DateTime? HY_CP_YX_PZWH_1_SXRQ
        {
            get { return _HY_CP_YX_PZWH_1_SXRQ; }
            set { _HY_CP_YX_PZWH_1_SXRQ = value; OnPropertyChanged("HY_CP_YX_PZWH_1_SXRQ"); }
        }

        /// <summary>
        /// Same shape as the group above, a string followed by two nullable dates. The two groups
        /// are independent, and no value in one is checked against another.
        /// </summary>
        private string _HY_CP_YX_PZWH_2;
        /// <summary>
        /// 批准文号（省）
        /// </summary>
        public string HY_CP_YX_PZWH_2
        {
            get { return _HY_CP_YX_PZWH_2; }
            set { _HY_CP_YX_PZWH_2 = value; OnPropertyChanged("HY_CP_YX_PZWH_2"); }
        }

        private DateTime? _HY_CP_YX_PZWH_2_HQRQ;
        /// <summary>
        /// 批准文号（省）获取日期
        /// </summary>
        public DateTime? HY_CP_YX_PZWH_2_HQRQ
        {
            get { return _HY_CP_YX_PZWH_2_HQRQ; }
            set { _HY_CP_YX_PZWH_2_HQRQ = value; OnPropertyChanged("HY_CP_YX_PZWH_2_HQRQ"); }
        }

        private DateTime? _HY_CP_YX_PZWH_2_SXRQ;
        /// <summary>
        /// 批准文号（省）失效日期
        /// </summary>
        public DateTime? HY_CP_YX_PZWH_2_SXRQ
        {
            get { return _HY_CP_YX_PZWH_2_SXRQ; }
            set { _HY_CP_YX_PZWH_2_SXRQ = value; OnPropertyChanged("HY_CP_YX_PZWH_2_SXRQ"); }
        }

        /// <summary>
        /// Nullable bool: null is a third state separate from false, so code reading it must choose
        /// how to treat an unset value.
        /// </summary>
        private bool? _HY_CP_YX_IS_JKSP;
        /// <summary>
        /// 是否为监控商品
        /// </summary>
        public bool? HY_CP_YX_IS_JKSP
        {
            get { return _HY_CP_YX_IS_JKSP; }
            set { _HY_CP_YX_IS_JKSP = value; OnPropertyChanged("HY_CP_YX_IS_JKSP"); }
        }

        /// <summary>
        /// Held as a string rather than a number, so any text is accepted, and comparisons against
        /// dates or counts need a parse first.
        /// </summary>
        private string _HY_CP_YX_ZD;
        /// <summary>
        /// 近效期警示值
        /// </summary>
        public string HY_CP_YX_ZD
        {
            get { return _HY_CP_YX_ZD; }
            set { _HY_CP_YX_ZD = value; OnPropertyChanged("HY_CP_YX_ZD"); }
        }

        private string _HY_CP_YX_SHFWJG;
        /// <summary>
        /// 售后服务机构
        /// </summary>
        public string HY_CP_YX_SHFWJG
        {
            get { return _HY_CP_YX_SHFWJG; }
            set { _HY_CP_YX_SHFWJG = value; OnPropertyChanged("HY_CP_YX_SHFWJG"); }
        }

        private string _HY_CP_YX_CCTJ;
        /// <summary>
        /// 暂未用到
        /// </summary>
        public string HY_CP_YX_CCTJ
        {
            get { return _HY_CP_YX_CCTJ; }
            set { _HY_CP_YX_CCTJ = value; OnPropertyChanged("HY_CP_YX_CCTJ"); }
        }

        private string _HY_CP_YX_ZGFL;
        /// <summary>
        /// 产品管理分类
        /// </summary>
        public string HY_CP_YX_ZGFL
        {
            get { return _HY_CP_YX_ZGFL; }
            set { _HY_CP_YX_ZGFL = value; OnPropertyChanged("HY_CP_YX_ZGFL"); }
        }

        private string _HY_CP_YX_CLMC;
        /// <summary>
        /// 材料名称
        /// </summary>
        public string HY_CP_YX_CLMC
        {
            get { return _HY_CP_YX_CLMC; }
            set { _HY_CP_YX_CLMC = value; OnPropertyChanged("HY_CP_YX_CLMC"); }
        }

        private string _HY_CP_YX_YBBM;
        /// <summary>
        /// 医保编码
        /// </summary>
        public string HY_CP_YX_YBBM
        {
            get { return _HY_CP_YX_YBBM; }
            set { _HY_CP_YX_YBBM = value; OnPropertyChanged("HY_CP_YX_YBBM"); }
        }

        /// <summary>
        /// Stored as a string, so any text is accepted on assignment and arithmetic on it needs a
        /// parse first.
        /// </summary>
        private string _HY_CP_YX_ZBLSH;
        /// <summary>
        /// 支/包/零售价
        /// </summary>
        public string HY_CP_YX_ZBLSH
        {
            get { return _HY_CP_YX_ZBLSH; }
            set { _HY_CP_YX_ZBLSH = value; OnPropertyChanged("HY_CP_YX_ZBLSH"); }
        }

        private string _HY_CP_YX_BZGG;
        /// <summary>
        /// 包装规格
        /// </summary>
        public string HY_CP_YX_BZGG
        {
            get { return _HY_CP_YX_BZGG; }
            set { _HY_CP_YX_BZGG = value; OnPropertyChanged("HY_CP_YX_BZGG"); }
        }

        private string _HY_CP_YX_JX;
        /// <summary>
        /// 中药剂型
        /// </summary>
        public string HY_CP_YX_JX
        {
            get { return _HY_CP_YX_JX; }
            set { _HY_CP_YX_JX = value; OnPropertyChanged("HY_CP_YX_JX"); }
        }

        private string _HY_CP_YX_SCQY;
        /// <summary>
        /// 生产企业
        /// </summary>
        public string HY_CP_YX_SCQY
        {
            get { return _HY_CP_YX_SCQY; }
            set { _HY_CP_YX_SCQY = value; OnPropertyChanged("HY_CP_YX_SCQY"); }
        }

        private string _HY_CP_YX_SCQYXKZH;
        /// <summary>
        /// 企业许可证号
        /// </summary>
        public string HY_CP_YX_SCQYXKZH
        {
            get { return _HY_CP_YX_SCQYXKZH; }
            set { _HY_CP_YX_SCQYXKZH = value; OnPropertyChanged("HY_CP_YX_SCQYXKZH"); }
        }

        /// <summary>
        /// Nullable date with no enforced link to the string property just above it; either can be
        /// set or left null without the other.
        /// </summary>
        private DateTime? _HY_CP_YX_SCQYXKZSXRQ;
        /// <summary>
        /// 失效日期
        /// </summary>
        public DateTime? HY_CP_YX_SCQYXKZSXRQ
        {
            get { return _HY_CP_YX_SCQYXKZSXRQ; }
            set { _HY_CP_YX_SCQYXKZSXRQ = value; OnPropertyChanged("HY_CP_YX_SCQYXKZSXRQ"); }
        }

        private string _HY_CP_YX_SCQYZZDZDH;
        /// <summary>
        /// 质证单位电话
        /// </summary>
        public string HY_CP_YX_SCQYZZDZDH
        {
            get { return _HY_CP_YX_SCQYZZDZDH; }
            // Free text with no format check; setting it raises PropertyChanged like every other
            // property here.
            set { _HY_CP_YX_SCQYZZDZDH = value; OnPropertyChanged("HY_CP_YX_SCQYZZDZDH"); }
        }
        /// <summary>
        /// PropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// OnPropertyChanged方法
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the event delegate to a local makes the null check and the invocation act on
            // one handler list; when nobody subscribes, a setter's call does nothing.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
