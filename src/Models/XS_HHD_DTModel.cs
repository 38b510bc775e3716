/*
 * Maps the header of a sales return document in hy_xs_hhd_dt through SqlSugar. It holds the
 * document's own code, the code of the sales document it comes from, the date, handler,
 * department, customer code, summary and approval status. Each setter stores its value and raises
 * PropertyChanged under the property's literal name. Related records are referred to only by code
 * or id values, and the class loads none of them.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_xs_hhd_dt")]
    public class XS_HHD_DTModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backs the identity key; the database assigns it and SqlSugar omits it from inserts.
        /// </summary>
        private long _HY_XS_HHD_DT_Id;
        /// <summary>
        /// 销售退货单ID
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_XS_HHD_DT_Id
        {
            get
            {
                return _HY_XS_HHD_DT_Id;
            }
            set
            {
                _HY_XS_HHD_DT_Id = value;
                OnPropertyChanged("HY_XS_HHD_DT_Id");
            }
        }

        private string _HY_XS_HHD_DT_Code;
        /// <summary>
        /// 销售退货单编码
        /// </summary>
        public string HY_XS_HHD_DT_Code
        {
            get
            {
                return _HY_XS_HHD_DT_Code;
            }
            set
            {
                _HY_XS_HHD_DT_Code = value;
                OnPropertyChanged("HY_XS_HHD_DT_Code");
            }
        }

        /// <summary>
        /// Links to the originating sales document only by its code string; nothing here confirms
        /// that the document exists.
        /// </summary>
        private string _HY_XS_HHD_DT_XSD_DT_Code;
        /// <summary>
        /// 由那个销售单产生的退货
        /// </summary>
        public string HY_XS_HHD_DT_XSD_DT_Code
        {
            get
            {
                return _HY_XS_HHD_DT_XSD_DT_Code;
            }
            set
            {
                _HY_XS_HHD_DT_XSD_DT_Code = value;
                OnPropertyChanged("HY_XS_HHD_DT_XSD_DT_Code");
            }
        }

        /// <summary>
        /// Nullable, so a document without a date holds null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _HY_XS_HHD_DT_Date;
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime? HY_XS_HHD_DT_Date
        {
            get
            {
                return _HY_XS_HHD_DT_Date;
            }
            set
            {
                _HY_XS_HHD_DT_Date = value;
                OnPropertyChanged("HY_XS_HHD_DT_Date");
            }
        }

        /// <summary>
        /// Held as int?, while the other user ids in these models are long. Ids above int.MaxValue
        /// (2,147,483,647) cannot be stored here.
        /// </summary>
        private int? _HY_XS_HHD_DT_User_Id;
        /// <summary>
        /// 经手人ID,关联用户表ID
        /// </summary>
        public int? HY_XS_HHD_DT_User_Id
        {
            get
            {
                return _HY_XS_HHD_DT_User_Id;
            }
            set
            {
                _HY_XS_HHD_DT_User_Id = value;
                OnPropertyChanged("HY_XS_HHD_DT_User_Id");
            }
        }

        private int? _HY_XS_HHD_DT_Dept_Id;
        /// <summary>
        /// 部门ID,关联部门表ID
        /// </summary>
        public int? HY_XS_HHD_DT_Dept_Id
        {
            get
            {
                return _HY_XS_HHD_DT_Dept_Id;
            }
            set
            {
                _HY_XS_HHD_DT_Dept_Id = value;
                OnPropertyChanged("HY_XS_HHD_DT_Dept_Id");
            }
        }

        /// <summary>
        /// Customer code as text, matched to the customer table by value only.
        /// </summary>
        private string _HY_XS_HHD_DT_KH_Code;
        /// <summary>
        /// 客户编码,关联客户表编码
        /// </summary>
        public string HY_XS_HHD_DT_KH_Code
        {
            get
            {
                return _HY_XS_HHD_DT_KH_Code;
            }
            set
            {
                _HY_XS_HHD_DT_KH_Code = value;
                OnPropertyChanged("HY_XS_HHD_DT_KH_Code");
            }
        }

        private string _HY_XS_HHD_DT_ZY;
        /// <summary>
        /// 摘要
        /// </summary>
        public string HY_XS_HHD_DT_ZY
        {
            get
            {
                return _HY_XS_HHD_DT_ZY;
            }
            set
            {
                _HY_XS_HHD_DT_ZY = value;
                OnPropertyChanged("HY_XS_HHD_DT_ZY");
            }
        }

        /// <summary>
        /// The status is a bare int? code whose values are not defined in this class; null means no
        /// status has been set.
        /// </summary>
        private int? _HY_XS_HHD_DT_SPZT;
        /// <summary>
        /// 审批状态编码
        /// </summary>
        public int? HY_XS_HHD_DT_SPZT
        {
            get
            {
                return _HY_XS_HHD_DT_SPZT;
            }
            set
            {
                _HY_XS_HHD_DT_SPZT = value;
                OnPropertyChanged("HY_XS_HHD_DT_SPZT");
            }
        }



        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // No listeners means no call; a subclass can override this method to react to changes.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


    }
}
