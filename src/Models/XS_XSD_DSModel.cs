/*
 * Maps rows of the hy_xs_xsd_ds table to a change-notifying object for SqlSugar. Each setter
 * writes its backing field and then raises PropertyChanged with the property name. The quantity
 * and price properties are independent nullable values. No setter recalculates another property,
 * so related figures stay consistent only if the caller assigns all of them.
 */
using System;

using SqlSugar;
using System.ComponentModel;

namespace ERP.Models
{
    /// <summary>
    /// 销售出库单_单身
    /// </summary>
    [SugarTable("hy_xs_xsd_ds")]
    public class XS_XSD_DSModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Key backing field; 0 until assigned.
        /// </summary>
        private long _HY_XS_XSD_DS_Id;

        /// <summary>
        /// SqlSugar excludes this database-generated identity from inserts and matches on it when
        /// updating or deleting by entity.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_XS_XSD_DS_Id
        {
            get
            {
                return this._HY_XS_XSD_DS_Id;
            }
            set
            {
                this._HY_XS_XSD_DS_Id = value;
                this.OnPropertyChanged("HY_XS_XSD_DS_Id");
            }
        }
        private string _HY_XS_XSD_DS_DT_Code;

        /// <summary>
        /// 销售出库单单号
        ///</summary>
        public string HY_XS_XSD_DS_DT_Code
        {
            get
            {
                return this._HY_XS_XSD_DS_DT_Code;
            }
            set
            {
                this._HY_XS_XSD_DS_DT_Code = value;
                this.OnPropertyChanged("HY_XS_XSD_DS_DT_Code");
            }
        }
        private string _HY_XS_XSD_DS_SYCP_Code;

        /// <summary>
        /// 订单申请编码
        ///</summary>
        public string HY_XS_XSD_DS_SYCP_Code
        {
            get
            {
                return this._HY_XS_XSD_DS_SYCP_Code;
            }
            set
            {
                this._HY_XS_XSD_DS_SYCP_Code = value;
                this.OnPropertyChanged("HY_XS_XSD_DS_SYCP_Code");
            }
        }
        /// <summary>
        /// Non-nullable, so an unassigned line holds 0. The class assigns no sequence numbers
        /// itself.
        /// </summary>
        private int _HY_XS_XSD_DS_Seq;

        public int HY_XS_XSD_DS_Seq
        {
            get
            {
                return this._HY_XS_XSD_DS_Seq;
            }
            set
            {
                this._HY_XS_XSD_DS_Seq = value;
                this.OnPropertyChanged("HY_XS_XSD_DS_Seq");
            }
        }
        private string _HY_XS_XSD_DS_SYCP_DI;

        /// <summary>
        /// 物联网编码
        ///</summary>
        public string HY_XS_XSD_DS_SYCP_DI
        {
            get
            {
                return this._HY_XS_XSD_DS_SYCP_DI;
            }
            set
            {
                this._HY_XS_XSD_DS_SYCP_DI = value;
                this.OnPropertyChanged("HY_XS_XSD_DS_SYCP_DI");
            }
        }
        /// <summary>
        /// The quantities below are each nullable, and this class enforces no relation among the
        /// sale, outbound, return and exchange figures.
        /// </summary>
        private Nullable<int> _HY_XS_XSD_DS_XSSL;

        /// <summary>
        /// 销售数量
        ///</summary>
        public Nullable<int> HY_XS_XSD_DS_XSSL
        {
            get
            {
                return this._HY_XS_XSD_DS_XSSL;
            }
            set
            {
                this._HY_XS_XSD_DS_XSSL = value;
                this.OnPropertyChanged("HY_XS_XSD_DS_XSSL");
            }
        }
        private Nullable<int> _HY_XS_XSD_DS_CKSL;

        /// <summary>
        /// 这里可以理解为发货数量 实际出库数量
        ///</summary>
        public Nullable<int> HY_XS_XSD_DS_CKSL
        {
            get
            {
                return this._HY_XS_XSD_DS_CKSL;
            }
            set
            {
                this._HY_XS_XSD_DS_CKSL = value;
                this.OnPropertyChanged("HY_XS_XSD_DS_CKSL");
            }
        }
        /// <summary>
        /// A return quantity larger than the outbound quantity is accepted here, because no setter
        /// compares the two.
        /// </summary>
        private Nullable<int> _HY_XS_XSD_DS_THSL;

        /// <summary>
        /// 退货数量
        ///</summary>
        public Nullable<int> HY_XS_XSD_DS_THSL
        {
            get
            {
                return this._HY_XS_XSD_DS_THSL;
            }
            set
            {
                this._HY_XS_XSD_DS_THSL = value;
                this.OnPropertyChanged("HY_XS_XSD_DS_THSL");
            }
        }
        private Nullable<int> _HY_XS_XSD_DS_HHSL;

        /// <summary>
        /// 换货数量
        ///</summary>
        public Nullable<int> HY_XS_XSD_DS_HHSL
        {
            get
            {
                return this._HY_XS_XSD_DS_HHSL;
            }
            set
            {
                this._HY_XS_XSD_DS_HHSL = value;
                this.OnPropertyChanged("HY_XS_XSD_DS_HHSL");
            }
        }
        /// <summary>
        /// Decimal keeps base-10 amounts exact: 2.50m * 4 gives exactly 10.00m.
        /// </summary>
        private Nullable<decimal> _HY_XS_XSD_DS_DJ;

        /// <summary>
        /// 单价
        ///</summary>
        public Nullable<decimal> HY_XS_XSD_DS_DJ
        {
            get
            {
                return this._HY_XS_XSD_DS_DJ;
            }
            set
            {
                this._HY_XS_XSD_DS_DJ = value;
                this.OnPropertyChanged("HY_XS_XSD_DS_DJ");
            }
        }
        /// <summary>
        /// Setting the unit price or a quantity leaves this total untouched. With a price of 2.50
        /// and 4 units, the total remains whatever was last assigned, which is null on a new
        /// object. If the caller multiplies nullable operands and either one is null, the product
        /// is null.
        /// </summary>
        private Nullable<decimal> _HY_XS_XSD_DS_ZJ;

        /// <summary>
        /// 总价
        ///</summary>
        public Nullable<decimal> HY_XS_XSD_DS_ZJ
        {
            get
            {
                return this._HY_XS_XSD_DS_ZJ;
            }
            set
            {
                this._HY_XS_XSD_DS_ZJ = value;
                this.OnPropertyChanged("HY_XS_XSD_DS_ZJ");
            }
        }

        /// <summary>
        /// 事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 触发事件
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {

            // The local copy avoids a race with a subscriber that unsubscribes between the null
            // check and the call.
            PropertyChangedEventHandler handler = this.PropertyChanged;

            // Without subscribers, the assignment happens silently.
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));

            }

        }
    }
}
