/*
 * Maps one detail line of hy_xs_hhd_ds through SqlSugar: the owning document code, an entry
 * sequence, product code and DI, sold and returned quantities, unit price, total, and a validity
 * flag. Each setter stores its value and raises PropertyChanged under the property's literal name.
 * The numeric fields are independent, and no setter recomputes another, so the total changes only
 * when it is assigned directly.
 */
using SqlSugar;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_xs_hhd_ds")]
    public class XS_HHD_DSModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backs the identity key, which the database generates on insert.
        /// </summary>
        private long _HY_XS_HHD_DS_Id;
        /// <summary>
        /// 销售单ID
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_XS_HHD_DS_Id
        {
            get
            {
                return _HY_XS_HHD_DS_Id;
            }
            set
            {
                _HY_XS_HHD_DS_Id = value;
                OnPropertyChanged("HY_XS_HHD_DS_Id");
            }
        }

        private string _HY_XS_HHD_DS_DT_Code;
        /// <summary>
        /// 销售单编码
        /// </summary>
        public string HY_XS_HHD_DS_DT_Code
        {
            get
            {
                return _HY_XS_HHD_DS_DT_Code;
            }
            set
            {
                _HY_XS_HHD_DS_DT_Code = value;
                OnPropertyChanged("HY_XS_HHD_DS_DT_Code");
            }
        }

        /// <summary>
        /// A plain int that the class never increments; the ascending order described must be
        /// produced by whoever assigns it.
        /// </summary>
        private int _HY_XS_HHD_DS_Seq;
        /// <summary>
        /// 序号,录入顺序，自增
        /// </summary>
        public int HY_XS_HHD_DS_Seq
        {
            get
            {
                return _HY_XS_HHD_DS_Seq;
            }
            set
            {
                _HY_XS_HHD_DS_Seq = value;
                OnPropertyChanged("HY_XS_HHD_DS_Seq");
            }
        }

        /// <summary>
        /// Product code and DI are separate strings, and neither is checked against the other or
        /// against the product table.
        /// </summary>
        private string _HY_XS_HHD_DS_SYCP_Code;
        /// <summary>
        /// 销售退货单中产品代码,关联产品表
        /// </summary>
        public string HY_XS_HHD_DS_SYCP_Code
        {
            get
            {
                return _HY_XS_HHD_DS_SYCP_Code;
            }
            set
            {
                _HY_XS_HHD_DS_SYCP_Code = value;
                OnPropertyChanged("HY_XS_HHD_DS_SYCP_Code");
            }
        }

        private string _HY_XS_HHD_DS_SYCP_DI;
        /// <summary>
        /// 销售退货产品DI码,关联产品表
        /// </summary>
        public string HY_XS_HHD_DS_SYCP_DI
        {
            get
            {
                return _HY_XS_HHD_DS_SYCP_DI;
            }
            set
            {
                _HY_XS_HHD_DS_SYCP_DI = value;
                OnPropertyChanged("HY_XS_HHD_DS_SYCP_DI");
            }
        }

        /// <summary>
        /// Both quantities are int?, so null (not entered) stays distinct from 0. The class does
        /// not check that the returned amount stays within the sold amount.
        /// </summary>
        private int? _HY_XS_HHD_DS_XSD_XSSL;
        /// <summary>
        /// 该产品的销售数量
        /// </summary>
        public int? HY_XS_HHD_DS_XSD_XSSL
        {
            get
            {
                return _HY_XS_HHD_DS_XSD_XSSL;
            }
            set
            {
                _HY_XS_HHD_DS_XSD_XSSL = value;
                OnPropertyChanged("HY_XS_HHD_DS_XSD_XSSL");
            }
        }

        private int? _HY_XS_HHD_DS_HHSL;
        /// <summary>
        /// 该产品的退货数量
        /// </summary>
        public int? HY_XS_HHD_DS_HHSL
        {
            get
            {
                return _HY_XS_HHD_DS_HHSL;
            }
            set
            {
                _HY_XS_HHD_DS_HHSL = value;
                OnPropertyChanged("HY_XS_HHD_DS_HHSL");
            }
        }

        /// <summary>
        /// decimal? keeps prices exact in base ten, so 0.1 + 0.2 is exactly 0.3, and null marks a
        /// price not yet set.
        /// </summary>
        private decimal? _HY_XS_HHD_DS_DJ;
        /// <summary>
        /// 该产品的单价
        /// </summary>
        public decimal? HY_XS_HHD_DS_DJ
        {
            get
            {
                return _HY_XS_HHD_DS_DJ;
            }
            set
            {
                _HY_XS_HHD_DS_DJ = value;
                OnPropertyChanged("HY_XS_HHD_DS_DJ");
            }
        }

        /// <summary>
        /// Not derived from the unit price. With HY_XS_HHD_DS_DJ at 12.50 and a returned quantity
        /// of 4, this keeps its old value until the caller assigns 50.00, and no PropertyChanged
        /// fires for it in the meantime.
        /// </summary>
        private decimal? _HY_XS_HHD_DS_ZJ;
        /// <summary>
        /// 该产品的总价
        /// </summary>
        public decimal? HY_XS_HHD_DS_ZJ
        {
            get
            {
                return _HY_XS_HHD_DS_ZJ;
            }
            set
            {
                _HY_XS_HHD_DS_ZJ = value;
                OnPropertyChanged("HY_XS_HHD_DS_ZJ");
            }
        }

        /// <summary>
        /// bool? gives three states: true, false, and null when validity was never recorded. A test
        /// like == true treats null as not valid.
        /// </summary>
        private bool? _HY_XS_HHD_DS_Valiable;
        /// <summary>
        /// 该明细是否有效
        /// </summary>
        public bool? HY_XS_HHD_DS_Valiable
        {
            get
            {
                return _HY_XS_HHD_DS_Valiable;
            }
            set
            {
                _HY_XS_HHD_DS_Valiable = value;
                OnPropertyChanged("HY_XS_HHD_DS_Valiable");
            }
        }



        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Skips the call when no listener is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


    }
}
