/*
 * Extends the CG_CGD_DSModel row with extra HY_SYCP_JB_* values and one HY_SYCP_SY_PZWH value.
 * Each value is held in a private backing field and exposed through a property. Each setter stores
 * the value, then calls the inherited OnPropertyChanged with that property's own name. No setter
 * reads or changes another field, so the properties can be assigned in any order.
 */
using ERP.Models;
using SqlSugar;

namespace ERP.Forms
{
    public class ViewCGD_GridDataView : CG_CGD_DSModel
    {
        /// <summary>
        /// Until a setter runs, the fields hold the type defaults: the id and status read as 0,
        /// while the strings and nullable fields read as null.
        /// </summary>
        private long _HY_SYCP_JB_Id;
        private string _HY_SYCP_JB_Code;
        private string _HY_SYCP_JB_DI;
        private string _HY_SYCP_JB_Name;
        private string _HY_SYCP_JB_Name_Simple;
        private string _HY_SYCP_JB_GG;
        private string _HY_SYCP_JB_XH;
        private string _HY_SYCP_JB_FLBM;
        private string _HY_SYCP_JB_JLDW;        
        private string _HY_SYCP_JB_TXM;
        private string _HY_SYCP_JB_CD;
        /// <summary>
        /// Nullable, so an unset or null value stays distinct from a stored 0.
        /// </summary>
        private int? _HY_SYCP_JB_YXQ;

        /// <summary>
        /// 是否启用四级码管理
        /// </summary>
        private sbyte? _HY_SYCP_JB_IS_QYMJGL;

        /// <summary>
        /// 审批状态 0 保存 1 已审核 2 冻结
        /// </summary>
        private int _HY_SYCP_JB_SPZT;

        /// <summary>
        /// 普注文号
        /// </summary>
        private string _HY_SYCP_SY_PZWH;
        public long HY_SYCP_JB_Id
        {
            get { return _HY_SYCP_JB_Id; }
            // Setters assign first and notify second, so code handling the notification already
            // reads the new value through the getter.
            set { _HY_SYCP_JB_Id = value; this.OnPropertyChanged("HY_SYCP_JB_Id"); }
        }
        public string HY_SYCP_JB_Code
        {
            get { return _HY_SYCP_JB_Code; }
            set { _HY_SYCP_JB_Code = value; this.OnPropertyChanged("HY_SYCP_JB_Code"); }
        }

        public string HY_SYCP_JB_DI
        {
            get { return _HY_SYCP_JB_DI; }
            set { _HY_SYCP_JB_DI = value; this.OnPropertyChanged("HY_SYCP_JB_DI"); }
        }

        public string HY_SYCP_JB_Name
        {
            get { return _HY_SYCP_JB_Name; }
            set { _HY_SYCP_JB_Name = value; this.OnPropertyChanged("HY_SYCP_JB_Name"); }
        }

        public string HY_SYCP_JB_Name_Simple
        {
            get { return _HY_SYCP_JB_Name_Simple; }
            set { _HY_SYCP_JB_Name_Simple = value; this.OnPropertyChanged("HY_SYCP_JB_Name_Simple"); }
        }


        public string HY_SYCP_JB_GG
        {
            get { return _HY_SYCP_JB_GG; }
            set { _HY_SYCP_JB_GG = value; this.OnPropertyChanged("HY_SYCP_JB_GG"); }
        }

        public string HY_SYCP_JB_XH
        {
            get { return _HY_SYCP_JB_XH; }
            set { _HY_SYCP_JB_XH = value; this.OnPropertyChanged("HY_SYCP_JB_XH"); }
        }
        public string HY_SYCP_JB_FLBM
        {
            get { return _HY_SYCP_JB_FLBM; }
            set { _HY_SYCP_JB_FLBM = value; this.OnPropertyChanged("HY_SYCP_JB_FLBM"); }
        }
        public string HY_SYCP_JB_JLDW
        {
            get { return _HY_SYCP_JB_JLDW; }
            set { _HY_SYCP_JB_JLDW = value; this.OnPropertyChanged("HY_SYCP_JB_JLDW"); }
        }
        public string HY_SYCP_JB_TXM
        {
            get { return _HY_SYCP_JB_TXM; }
            set { _HY_SYCP_JB_TXM = value; this.OnPropertyChanged("HY_SYCP_JB_TXM"); }
        }

        public string HY_SYCP_JB_CD
        {
            get { return _HY_SYCP_JB_CD; }
            set { _HY_SYCP_JB_CD = value; this.OnPropertyChanged("HY_SYCP_JB_CD"); }
        }

        public int? HY_SYCP_JB_YXQ
        {
            get { return _HY_SYCP_JB_YXQ; }
            // A null assigned here is kept as null and is not turned into 0.
            set { _HY_SYCP_JB_YXQ = value; this.OnPropertyChanged("HY_SYCP_JB_YXQ"); }
        }
        /// <summary>
        /// 是否启用四级码管理
        /// </summary>
        public sbyte? HY_SYCP_JB_IS_QYMJGL
        {
            get { return _HY_SYCP_JB_IS_QYMJGL; }
            // Null passes through unchanged, since the setter does not map it to 0 or to any other
            // value.
            set { _HY_SYCP_JB_IS_QYMJGL = value; this.OnPropertyChanged("HY_SYCP_JB_IS_QYMJGL"); }
        }

        /// <summary>
        /// 审批状态 0 保存 1 已审核 2 冻结
        /// </summary>
        public int HY_SYCP_JB_SPZT
        {
            get { return _HY_SYCP_JB_SPZT; }
            set { _HY_SYCP_JB_SPZT = value; this.OnPropertyChanged("HY_SYCP_JB_SPZT"); }
        }

        /// <summary>
        /// 普注文号
        /// </summary>
        public string HY_SYCP_SY_PZWH
        {
            get { return _HY_SYCP_SY_PZWH; }
            set
            {
                _HY_SYCP_SY_PZWH = value;
                // This literal must stay equal to the property name, because the name string is
                // the only thing tying the notification to this property.
                this.OnPropertyChanged("HY_SYCP_SY_PZWH");
            }
        }
    }
}
