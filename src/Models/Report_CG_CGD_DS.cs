/*
 * Holds the fields of one report row, with quantities, unit price, total and batch values, as a
 * bindable object. Each property stores its value in a private backing field and then calls
 * OnPropertyChanged with the property's name. OnPropertyChanged is not declared here, so it comes
 * from Report_SYCP_SYKS or one of its bases. Unlike the table models beside it, this class carries
 * no SugarTable or SugarColumn attributes, so none of its properties is marked here as a key or
 * identity column.
 */
using SqlSugar;
using System;

namespace ERP.Models
{
    public class Report_CG_CGD_DS : Report_SYCP_SYKS
    {
        private Int64 _HY_CG_CGD_DS_Id;
        /// <summary>
        /// The setter raises the notification on every assignment, even when the new value equals
        /// the old one, so bound views refresh each time.
        /// </summary>
        public Int64 HY_CG_CGD_DS_Id
        {
            get { return _HY_CG_CGD_DS_Id; }
            set
            {
                _HY_CG_CGD_DS_Id = value;
                // The string passed here must match the property name exactly; renaming the
                // property without changing the string leaves bindings without updates.
                OnPropertyChanged("HY_CG_CGD_DS_Id");
            }
        }
        private String _HY_CG_CGD_DS_DT_Code;
        /// <summary>
        /// ORM列名:HY_CG_CGD_DS_DT_Code；长度60
        /// </summary>	
        public String HY_CG_CGD_DS_DT_Code
        {
            get { return _HY_CG_CGD_DS_DT_Code; }
            set
            {
                _HY_CG_CGD_DS_DT_Code = value;
                OnPropertyChanged("HY_CG_CGD_DS_DT_Code");
            }
        }
        /// <summary>
        /// Seq is a non-nullable Int32, so a row that never had it set reads as 0 rather than as
        /// missing.
        /// </summary>
        private Int32 _HY_CG_CGD_DS_Seq;
        /// <summary>
        /// ORM列名:HY_CG_CGD_DS_Seq；长度10
        /// </summary>	
        public Int32 HY_CG_CGD_DS_Seq
        {
            get { return _HY_CG_CGD_DS_Seq; }
            set
            {
                _HY_CG_CGD_DS_Seq = value;
                OnPropertyChanged("HY_CG_CGD_DS_Seq");
            }
        }
        private String _HY_CG_CGD_DS_SYCP_Code;
        /// <summary>
        /// 商用产品编号
        /// ORM列名:HY_CG_CGD_DS_SYCP_Code；长度60
        /// </summary>	
        public String HY_CG_CGD_DS_SYCP_Code
        {
            get { return _HY_CG_CGD_DS_SYCP_Code; }
            set
            {
                _HY_CG_CGD_DS_SYCP_Code = value;
                OnPropertyChanged("HY_CG_CGD_DS_SYCP_Code");
            }
        }
        /// <summary>
        /// String setters store whatever they are given, including null or text longer than the
        /// column length noted above; nothing here enforces that length.
        /// </summary>
        private String _HY_CG_CGD_DS_SYCP_DI;
        /// <summary>
        /// ORM列名:HY_CG_CGD_DS_SYCP_DI；长度32
        /// </summary>	
        public String HY_CG_CGD_DS_SYCP_DI
        {
            get { return _HY_CG_CGD_DS_SYCP_DI; }
            set
            {
                _HY_CG_CGD_DS_SYCP_DI = value;
                OnPropertyChanged("HY_CG_CGD_DS_SYCP_DI");
            }
        }
        /// <summary>
        /// The quantity fields in this class are nullable, so null stays distinct from an actual
        /// quantity of 0, and consumers must handle both.
        /// </summary>
        private Int32? _HY_CG_CGD_DS_CGSL;
        /// <summary>
        /// 采购数量
        /// ORM列名:HY_CG_CGD_DS_CGSL；长度10
        /// </summary>	
        public Int32? HY_CG_CGD_DS_CGSL
        {
            get { return _HY_CG_CGD_DS_CGSL; }
            set
            {
                _HY_CG_CGD_DS_CGSL = value;
                OnPropertyChanged("HY_CG_CGD_DS_CGSL");
            }
        }
        private Decimal? _HY_CG_CGD_DS_DJ;
        /// <summary>
        /// 单价
        /// ORM列名:HY_CG_CGD_DS_DJ；长度16，
        /// </summary>	
        public Decimal? HY_CG_CGD_DS_DJ
        {
            get { return _HY_CG_CGD_DS_DJ; }
            set
            {
                _HY_CG_CGD_DS_DJ = value;
                OnPropertyChanged("HY_CG_CGD_DS_DJ");
            }
        }
        /// <summary>
        /// The total is stored, not computed: setting CGSL to 5 and DJ to 2.00 leaves ZJ as it was,
        /// so ZJ must be assigned on its own to stay consistent.
        /// </summary>
        private Decimal? _HY_CG_CGD_DS_ZJ;
        /// <summary>
        /// 总价
        /// ORM列名:HY_CG_CGD_DS_ZJ；长度16，
        /// </summary>	
        public Decimal? HY_CG_CGD_DS_ZJ
        {
            get { return _HY_CG_CGD_DS_ZJ; }
            set
            {
                _HY_CG_CGD_DS_ZJ = value;
                OnPropertyChanged("HY_CG_CGD_DS_ZJ");
            }
        }
        private String _HY_CG_CGD_DS_SCPH;
        /// <summary>
        /// ORM列名:HY_CG_CGD_DS_SCPH；长度32
        /// </summary>	
        public String HY_CG_CGD_DS_SCPH
        {
            get { return _HY_CG_CGD_DS_SCPH; }
            set
            {
                _HY_CG_CGD_DS_SCPH = value;
                OnPropertyChanged("HY_CG_CGD_DS_SCPH");
            }
        }
        private Int32? _HY_CG_CGD_SHSL;
        /// <summary>
        /// 收货数量
        /// ORM列名:HY_CG_CGD_SHSL；长度10
        /// </summary>	
        public Int32? HY_CG_CGD_SHSL
        {
            get { return _HY_CG_CGD_SHSL; }
            set
            {
                _HY_CG_CGD_SHSL = value;
                OnPropertyChanged("HY_CG_CGD_SHSL");
            }
        }
        private Int32? _HY_CG_CGD_RKSL;
        /// <summary>
        /// 入库数量
        /// </summary>	
        public Int32? HY_CG_CGD_RKSL
        {
            get { return _HY_CG_CGD_RKSL; }
            set
            {
                _HY_CG_CGD_RKSL = value;
                OnPropertyChanged("HY_CG_CGD_RKSL");
            }
        }
        private Int32? _HY_CG_CGD_BFSL;
        /// <summary>
        /// 报废数量
        /// </summary>	
        public Int32? HY_CG_CGD_BFSL
        {
            get { return _HY_CG_CGD_BFSL; }
            set
            {
                _HY_CG_CGD_BFSL = value;
                OnPropertyChanged("HY_CG_CGD_BFSL");
            }
        }

    }
}
