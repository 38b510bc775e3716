/*
 * Maps one row of the HY_CP table for SqlSugar and exposes it for data binding. The Code string is
 * the primary key, while the Id is only an identity column. The database numbers the rows, but
 * lookups, updates and deletes by entity go through the Code. Each property setter writes its
 * private field and then raises PropertyChanged with the property's name through
 * OnPropertyChanged, the single place notifications leave the object. Nothing is validated or
 * derived, and prices and counts are nullable decimals, so null stays distinct from zero.
 */
using SqlSugar;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ERP.Models
{
    /// <summary>
    /// 表结构实体模型
    /// </summary>
    [SugarTable("HY_CP")]
    public class _ProductModel : INotifyPropertyChanged
    {

        private long _HY_CP_Id;
        /// <summary>
        /// IsIdentity without IsPrimaryKey: the database generates this number, but SqlSugar does
        /// not use it to identify the row for updates or deletes.
        /// </summary>
        [SugarColumn(IsIdentity = true)]
        public long HY_CP_Id
        {
            get { return _HY_CP_Id; }
            set { _HY_CP_Id = value; OnPropertyChanged("HY_CP_Id"); }
        }

        private string _HY_CP_Code;
        /// <summary>
        /// Sole primary key, so two rows cannot share a Code. Changing it on a loaded instance
        /// makes an update by entity target a different row.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        /// <summary>
        /// 商品编号
        /// </summary>
        public string HY_CP_Code
        {
            get { return _HY_CP_Code; }
            // The field is written before notification, so a handler that re-reads the property
            // already sees the new key.
            set { _HY_CP_Code = value; OnPropertyChanged("HY_CP_Code"); }
        }

        private string _HY_CP_Name;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string HY_CP_Name
        {
            get { return _HY_CP_Name; }
            set { _HY_CP_Name = value; OnPropertyChanged("HY_CP_Name"); }
        }

        private string _HY_CP_Name_Simple;
        /// <summary>
        /// 商品简称
        /// </summary>
        public string HY_CP_Name_Simple
        {
            get { return _HY_CP_Name_Simple; }
            set { _HY_CP_Name_Simple = value; OnPropertyChanged("HY_CP_Name_Simple"); }
        }

        private string _HY_CP_GG;
        /// <summary>
        /// 商品规格
        /// </summary>
        public string HY_CP_GG
        {
            get { return _HY_CP_GG; }
            set { _HY_CP_GG = value; OnPropertyChanged("HY_CP_GG"); }
        }

        private string _HY_CP_XH;
        /// <summary>
        /// 商品型号
        /// </summary>
        public string HY_CP_XH
        {
            get { return _HY_CP_XH; }
            set { _HY_CP_XH = value; OnPropertyChanged("HY_CP_XH"); }
        }

        private string _HY_CP_YS;
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string HY_CP_YS
        {
            get { return _HY_CP_YS; }
            set { _HY_CP_YS = value; OnPropertyChanged("HY_CP_YS"); }
        }

        private string _HY_CP_PDZQ;
        /// <summary>
        /// 批抄周期
        /// </summary>
        public string HY_CP_PDZQ
        {
            get { return _HY_CP_PDZQ; }
            set { _HY_CP_PDZQ = value; OnPropertyChanged("HY_CP_PDZQ"); }
        }

        /// <summary>
        /// A nullable decimal keeps exact decimal values without binary floating-point rounding;
        /// null means no value was entered, which differs from 0.
        /// </summary>
        private decimal? _HY_CP_JH;
        /// <summary>
        /// 计划价格
        /// </summary>
        public decimal? HY_CP_JH
        {
            get { return _HY_CP_JH; }
            set { _HY_CP_JH = value; OnPropertyChanged("HY_CP_JH"); }
        }

        private decimal? _HY_CP_ZJ;
        /// <summary>
        /// 整件价
        /// </summary>
        public decimal? HY_CP_ZJ
        {
            get { return _HY_CP_ZJ; }
            set { _HY_CP_ZJ = value; OnPropertyChanged("HY_CP_ZJ"); }
        }

        private decimal? _HY_CP_HD;
        /// <summary>
        /// 件含点
        /// </summary>
        public decimal? HY_CP_HD
        {
            get { return _HY_CP_HD; }
            set { _HY_CP_HD = value; OnPropertyChanged("HY_CP_HD"); }
        }

        /// <summary>
        /// Declared as a decimal rather than an int, so fractional values are accepted; nothing
        /// here ties it to the price fields.
        /// </summary>
        private decimal? _HY_CP_HS;
        /// <summary>
        /// 件含数
        /// </summary>
        public decimal? HY_CP_HS
        {
            get { return _HY_CP_HS; }
            set { _HY_CP_HS = value; OnPropertyChanged("HY_CP_HS"); }
        }

        private string _HY_CP_ZW;
        /// <summary>
        /// 置位
        /// </summary>
        public string HY_CP_ZW
        {
            get { return _HY_CP_ZW; }
            set { _HY_CP_ZW = value; OnPropertyChanged("HY_CP_ZW"); }
        }

        private string _HY_CP_FLBM;
        /// <summary>
        /// 商品分类编码
        /// </summary>
        public string HY_CP_FLBM
        {
            get { return _HY_CP_FLBM; }
            set { _HY_CP_FLBM = value; OnPropertyChanged("HY_CP_FLBM"); }
        }

        private string _HY_CP_JLDW;
        /// <summary>
        /// 计量单位
        /// </summary>
        public string HY_CP_JLDW
        {
            get { return _HY_CP_JLDW; }
            set { _HY_CP_JLDW = value; OnPropertyChanged("HY_CP_JLDW"); }
        }

        private string _HY_CP_TXM;
        /// <summary>
        /// 条形码
        /// </summary>
        public string HY_CP_TXM
        {
            get { return _HY_CP_TXM; }
            set { _HY_CP_TXM = value; OnPropertyChanged("HY_CP_TXM"); }
        }

        private string _HY_CP_CD;
        /// <summary>
        /// 产地，用地输入来做医保编码
        /// </summary>
        public string HY_CP_CD
        {
            get { return _HY_CP_CD; }
            set { _HY_CP_CD = value; OnPropertyChanged("HY_CP_CD"); }
        }

        /// <summary>
        /// A nullable whole number; no check links it to the flag that follows, so either can be
        /// set without the other.
        /// </summary>
        private int? _HY_CP_YXQ;
        /// <summary>
        /// 有效期（月份）
        /// </summary>
        public int? HY_CP_YXQ
        {
            get { return _HY_CP_YXQ; }
            set { _HY_CP_YXQ = value; OnPropertyChanged("HY_CP_YXQ"); }
        }

        private bool? _HY_CP_IS_QYMJGL;
        /// <summary>
        /// 是否进行有效期管理
        /// </summary>
        public bool? HY_CP_IS_QYMJGL
        {
            get { return _HY_CP_IS_QYMJGL; }
            // Nullable bool, so there are three states; code reading it must choose what null
            // means.
            set { _HY_CP_IS_QYMJGL = value; OnPropertyChanged("HY_CP_IS_QYMJGL"); }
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
            // Takes a snapshot of the delegate. If a subscriber is removed on another thread after
            // the check, the local still points at the list that was checked, so no null
            // invocation happens.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
