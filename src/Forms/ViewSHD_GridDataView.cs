/*
 * Adds product columns to the base row model, so one object carries both the base fields and the
 * product's code, identifiers, names, specification, model, category, unit, barcode, origin,
 * shelf-life, multi-code flag, approval status and registration number. Every property follows the
 * same pattern: a private backing field, a getter that returns it, and a setter that stores the
 * value first and then calls OnPropertyChanged with the property's own name. No setter compares
 * the old and new values, so each assignment raises the notification even when nothing changed.
 */
using ERP.Models;
using System.ComponentModel.DataAnnotations;


namespace ERP.Forms
{
    /// <summary>
    /// 备货单_视图ViewSHD_GridDataView模型
    /// </summary>
    internal class ViewSHD_GridDataView : CG_SHD_DSModel
    {

        #region Method

        /// <summary>
        /// A long with no null form, so a row whose product id was never assigned reads as 0 rather
        /// than as missing.
        /// </summary>
        private long _HY_SYCP_JB_Id;
        /// <summary>
        /// 产品ID
        /// </summary>
        public long HY_SYCP_JB_Id
        {
            get { return _HY_SYCP_JB_Id; }
            set
            {
                // The field is written before the notification, so any handler that reads the
                // property back sees the new value, not the old one.
                _HY_SYCP_JB_Id = value;
                OnPropertyChanged("HY_SYCP_JB_Id");
            }
        }

        private string _HY_SYCP_JB_Code;
        /// <summary>
        /// 产品编码
        /// </summary>
        public string HY_SYCP_JB_Code
        {
            get { return _HY_SYCP_JB_Code; }
            set
            {
                // The string argument has to match the property name exactly; if the property is
                // renamed and this string is not, the notification goes out under the old name.
                _HY_SYCP_JB_Code = value;
                OnPropertyChanged("HY_SYCP_JB_Code");
            }
        }

        private string _HY_SYCP_JB_DI;
        /// <summary>
        /// 唯一性标识
        /// </summary>
        public string HY_SYCP_JB_DI
        {
            get { return _HY_SYCP_JB_DI; }
            set
            {
                _HY_SYCP_JB_DI = value;
                OnPropertyChanged("HY_SYCP_JB_DI");
            }
        }

        private string _HY_SYCP_JB_Name;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string HY_SYCP_JB_Name
        {
            get { return _HY_SYCP_JB_Name; }
            set
            {
                _HY_SYCP_JB_Name = value;
                OnPropertyChanged("HY_SYCP_JB_Name");
            }
        }

        private string _HY_SYCP_JB_Name_Simple;
        /// <summary>
        /// 产品简称
        /// </summary>
        public string HY_SYCP_JB_Name_Simple
        {
            get { return _HY_SYCP_JB_Name_Simple; }
            set
            {
                _HY_SYCP_JB_Name_Simple = value;
                OnPropertyChanged("HY_SYCP_JB_Name_Simple");
            }
        }

        private string _HY_SYCP_JB_GG;
        /// <summary>
        /// 产品规格
        /// </summary>
        public string HY_SYCP_JB_GG
        {
            get { return _HY_SYCP_JB_GG; }
            set
            {
                _HY_SYCP_JB_GG = value;
                OnPropertyChanged("HY_SYCP_JB_GG");
            }
        }

        private string _HY_SYCP_JB_XH;
        /// <summary>
        /// 型号
        /// </summary>
        public string HY_SYCP_JB_XH
        {
            get { return _HY_SYCP_JB_XH; }
            set
            {
                _HY_SYCP_JB_XH = value;
                OnPropertyChanged("HY_SYCP_JB_XH");
            }
        }


        private string _HY_SYCP_JB_FLBM;
        /// <summary>
        /// 分类编码
        /// </summary>
        public string HY_SYCP_JB_FLBM
        {
            get { return _HY_SYCP_JB_FLBM; }
            set
            {
                _HY_SYCP_JB_FLBM = value;
                OnPropertyChanged("HY_SYCP_JB_FLBM");
            }
        }

        private string _HY_SYCP_JB_JLDW;
        /// <summary>
        /// 计量单位
        /// </summary>
        public string HY_SYCP_JB_JLDW
        {
            get { return _HY_SYCP_JB_JLDW; }
            set
            {
                _HY_SYCP_JB_JLDW = value;
                OnPropertyChanged("HY_SYCP_JB_JLDW");
            }
        }


        private string _HY_SYCP_JB_TXM;
        /// <summary>
        /// 条形码
        /// </summary>
        public string HY_SYCP_JB_TXM
        {
            get { return _HY_SYCP_JB_TXM; }
            set
            {
                _HY_SYCP_JB_TXM = value;
                OnPropertyChanged("HY_SYCP_JB_TXM");
            }
        }

        private string _HY_SYCP_JB_CD;
        /// <summary>
        /// 产地
        /// </summary>
        public string HY_SYCP_JB_CD
        {
            get { return _HY_SYCP_JB_CD; }
            set
            {
                _HY_SYCP_JB_CD = value;
                OnPropertyChanged("HY_SYCP_JB_CD");
            }
        }

        /// <summary>
        /// Nullable, so an unset shelf-life stays null and can be told apart from an explicit 0.
        /// </summary>
        private int? _HY_SYCP_JB_YXQ;
        /// <summary>
        /// 存储有效期
        /// </summary>
        public int? HY_SYCP_JB_YXQ
        {
            get { return _HY_SYCP_JB_YXQ; }
            set
            {
                _HY_SYCP_JB_YXQ = value;
                OnPropertyChanged("HY_SYCP_JB_YXQ");
            }
        }

        /// <summary>
        /// A nullable signed byte rather than a bool, so besides null it can hold any value from
        /// -128 to 127; nothing in this class limits it to 0 or 1.
        /// </summary>
        private sbyte? _HY_SYCP_JB_IS_QYMJGL;
        /// <summary>
        /// 这一个是不是需要进行多编码管理的
        /// </summary>
        public sbyte? HY_SYCP_JB_IS_QYMJGL
        {
            get { return _HY_SYCP_JB_IS_QYMJGL; }
            set
            {
                _HY_SYCP_JB_IS_QYMJGL = value;
                OnPropertyChanged("HY_SYCP_JB_IS_QYMJGL");
            }
        }


        /// <summary>
        /// Unlike the shelf-life field, this status is a plain int, so an unassigned value defaults
        /// to 0 and cannot be told apart from an actual status of 0.
        /// </summary>
        private int _HY_SYCP_JB_SPZT;
        /// <summary>
        /// 注册证审批状态
        /// </summary>
        public int HY_SYCP_JB_SPZT
        {
            get { return _HY_SYCP_JB_SPZT; }
            set
            {
                _HY_SYCP_JB_SPZT = value;
                OnPropertyChanged("HY_SYCP_JB_SPZT");
            }
        }


        /// <summary>
        /// Kept as plain text with no format check in the setter; any string, including null or
        /// empty, is stored and announced.
        /// </summary>
        private string _HY_SYCP_SY_PZWH;
        /// <summary>
        /// 批准文号(注册证)
        /// </summary>
        public string HY_SYCP_SY_PZWH
        {
            get { return _HY_SYCP_SY_PZWH; }
            set
            {
                _HY_SYCP_SY_PZWH = value;
                OnPropertyChanged("HY_SYCP_SY_PZWH");
            }
        }


        #endregion Method
    }
}
