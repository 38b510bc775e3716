/*
 * Represents one row of hy_sycp_jb for SqlSugar and for data binding. Properties wrap private
 * fields, and each setter stores its value and then calls OnPropertyChanged with that property's
 * name. Two properties carry the primary-key attribute, the identity Id and the Code string, so
 * SqlSugar treats the pair as a composite key when it locates a row to update or delete by entity.
 * Values are stored exactly as given; no setter validates, trims or converts them.
 */
using System.ComponentModel;

using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace ERP.Models
{
    [SugarTable("hy_sycp_jb")]
    public class SYCP_JBModel : INotifyPropertyChanged
    {
        private long _HY_SYCP_JB_Id;
        /// <summary>
        /// Identity column: the database generates this value on insert, and it is also one half of
        /// the composite primary key.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        /// <summary>
        /// 主键ID
        /// </summary>
        public long HY_SYCP_JB_Id
        {
            get { return _HY_SYCP_JB_Id; }
            set { _HY_SYCP_JB_Id = value; OnPropertyChanged("HY_SYCP_JB_Id"); }
        }
        private string _HY_SYCP_JB_Code;
        /// <summary>
        /// Second primary-key column. Together with the Id it identifies a row, so an update or
        /// delete by entity needs both values to match the stored row.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        /// <summary>
        /// 产品编号
        /// </summary>
        public string HY_SYCP_JB_Code
        {
            get { return _HY_SYCP_JB_Code; }
            // Assigning the field first and notifying second means handlers observe the updated
            // code; a changed code on a loaded instance points key-based updates at a different
            // row.
            set { _HY_SYCP_JB_Code = value; OnPropertyChanged("HY_SYCP_JB_Code"); }
        }
        private string _HY_SYCP_JB_DI;
        /// <summary>
        /// 商品DI
        /// </summary>
        public string HY_SYCP_JB_DI
        {
            get { return _HY_SYCP_JB_DI; }
            set { _HY_SYCP_JB_DI = value; OnPropertyChanged("HY_SYCP_JB_DI"); }
        }

        private string _HY_SYCP_JB_Name;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string HY_SYCP_JB_Name
        {
            get { return _HY_SYCP_JB_Name; }
            set { _HY_SYCP_JB_Name = value; OnPropertyChanged("HY_SYCP_JB_Name"); }
        }
        private string _HY_SYCP_JB_Name_Simple;
        /// <summary>
        /// 商品简称
        /// </summary>
        public string HY_SYCP_JB_Name_Simple
        {
            get { return _HY_SYCP_JB_Name_Simple; }
            set { _HY_SYCP_JB_Name_Simple = value; OnPropertyChanged("HY_SYCP_JB_Name_Simple"); }
        }
        private string _HY_SYCP_JB_GG;
        /// <summary>
        /// 商品规格
        /// </summary>
        public string HY_SYCP_JB_GG
        {
            get { return _HY_SYCP_JB_GG; }
            set { _HY_SYCP_JB_GG = value; OnPropertyChanged("HY_SYCP_JB_GG"); }
        }
        private string _HY_SYCP_JB_XH;
        /// <summary>
        /// 商品型号
        /// </summary>
        public string HY_SYCP_JB_XH
        {
            get { return _HY_SYCP_JB_XH; }
            set { _HY_SYCP_JB_XH = value; OnPropertyChanged("HY_SYCP_JB_XH"); }
        }
        private string _HY_SYCP_JB_FLBM;
        /// <summary>
        /// 商品分类编码
        /// </summary>
        public string HY_SYCP_JB_FLBM
        {
            get { return _HY_SYCP_JB_FLBM; }
            set { _HY_SYCP_JB_FLBM = value; OnPropertyChanged("HY_SYCP_JB_FLBM"); }
        }
        private string _HY_SYCP_JB_JLDW;
        /// <summary>
        /// 计量单位
        /// </summary>
        public string HY_SYCP_JB_JLDW
        {
            get { return _HY_SYCP_JB_JLDW; }
            set { _HY_SYCP_JB_JLDW = value; OnPropertyChanged("HY_SYCP_JB_JLDW"); }
        }
        private string _HY_SYCP_JB_TXM;
        /// <summary>
        /// 条形码
        /// </summary>
        public string HY_SYCP_JB_TXM
        {
            get { return _HY_SYCP_JB_TXM; }
            set { _HY_SYCP_JB_TXM = value; OnPropertyChanged("HY_SYCP_JB_TXM"); }
        }
        private string _HY_SYCP_JB_CD;
        /// <summary>
        /// 产地
        /// </summary>
        public string HY_SYCP_JB_CD
        {
            get { return _HY_SYCP_JB_CD; }
            set { _HY_SYCP_JB_CD = value; OnPropertyChanged("HY_SYCP_JB_CD"); }
        }
        /// <summary>
        /// Stored as a nullable whole number; null means no value was entered, which is distinct
        /// from 0.
        /// </summary>
        private int? _HY_SYCP_JB_YXQ;
        /// <summary>
        /// 有效期（月份）
        /// </summary>
        public int? HY_SYCP_JB_YXQ
        {
            get { return _HY_SYCP_JB_YXQ; }
            set { _HY_SYCP_JB_YXQ = value; OnPropertyChanged("HY_SYCP_JB_YXQ"); }
        }

        /// <summary>
        /// Three-state flag: true, false, or null when never set, so callers must decide how null
        /// is treated; nothing links it to the value above.
        /// </summary>
        private bool? _HY_SYCP_JB_IS_QYMJGL;
        /// <summary>
        /// 是否进行有效期管理
        /// </summary>
        public bool? HY_SYCP_JB_IS_QYMJGL
        {
            get { return _HY_SYCP_JB_IS_QYMJGL; }
            set { _HY_SYCP_JB_IS_QYMJGL = value; OnPropertyChanged("HY_SYCP_JB_IS_QYMJGL"); }
        }
        private string _HY_SYCP_JB_Comment;
        /// <summary>
        /// 备注
        /// </summary>
        public string HY_SYCP_JB_Comment
        {
            get { return _HY_SYCP_JB_Comment; }
            set { _HY_SYCP_JB_Comment = value; OnPropertyChanged("HY_SYCP_JB_Comment"); }
        }
        private string _HY_SYCP_JB_WLBM;
        /// <summary>
        /// 物料编码
        /// </summary>
        public string HY_SYCP_JB_WLBM
        {
            get { return _HY_SYCP_JB_WLBM; }
            set { _HY_SYCP_JB_WLBM = value; OnPropertyChanged("HY_SYCP_JB_WLBM"); }
        }
        /// <summary>
        /// Non-nullable, unlike the other value-typed properties in this class, so a new instance
        /// holds 0 and this property cannot represent a database NULL.
        /// </summary>
        private int _HY_SYCP_JB_SPZT;
        /// <summary>
        /// 审批状态
        /// </summary>
        public int HY_SYCP_JB_SPZT
        {
            get { return _HY_SYCP_JB_SPZT; }
            // PropertyChanged fires even when the new value equals the old one, so listeners may
            // see repeated notifications for the same value.
            set { _HY_SYCP_JB_SPZT = value; OnPropertyChanged("HY_SYCP_JB_SPZT"); }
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
            // The local copy keeps the null check and the invocation on the same delegate, which
            // avoids calling a null delegate if the last handler is detached between them.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
