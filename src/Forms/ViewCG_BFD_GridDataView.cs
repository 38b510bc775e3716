/*
 * Extends the inherited model with a flat set of basic product attributes, so one object carries
 * both sets of values. Every property follows one pattern: a private backing field, a getter that
 * returns it, and a setter that first stores the value and then calls the inherited
 * OnPropertyChanged with the property's own name. Storing before notifying matters, because a
 * listener that reads the property while handling the notification then sees the new value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ERP.Models;

namespace ERP.Forms
{
    class ViewCG_BFD_GridDataView:CG_BFD_DSModel
    {
        #region 基础产品档案

        /// <summary>
        /// 序列号，UUID
        /// </summary>
        private Int64 _HY_SYCP_JB_Id;
        /// <summary>
        /// 序列号，UUID
        /// </summary>
        public Int64 HY_SYCP_JB_Id
        {
            // As a non-nullable Int64 this reads 0 until a setter call assigns it, so 0 cannot be
            // told apart from an id that was never set.
            get { return _HY_SYCP_JB_Id; }
            // The string passed to OnPropertyChanged must match the property name exactly;
            // renaming the property without this literal leaves listeners notified under a name
            // that no longer exists.
            set { _HY_SYCP_JB_Id = value; OnPropertyChanged("HY_SYCP_JB_Id"); }
        }

        /// <summary>
        /// 产品编码
        /// </summary>
        private string _HY_SYCP_JB_Code;
        /// <summary>
        /// 产品编码
        /// </summary>
        public string HY_SYCP_JB_Code
        {
            get { return _HY_SYCP_JB_Code; }
            // No equality check runs before notifying, so assigning the same code again still
            // raises a change notification.
            set { _HY_SYCP_JB_Code = value; OnPropertyChanged("HY_SYCP_JB_Code"); }
        }

        /// <summary>
        /// 产品机型
        /// </summary>
        private string _HY_SYCP_JB_DI;
        /// <summary>
        /// 产品机型
        /// </summary>
        public string HY_SYCP_JB_DI
        {
            get { return _HY_SYCP_JB_DI; }
            set { _HY_SYCP_JB_DI = value; OnPropertyChanged("HY_SYCP_JB_DI"); }
        }

        /// <summary>
        /// 产品名称
        /// </summary>
        private string _HY_SYCP_JB_Name;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string HY_SYCP_JB_Name
        {
            // String properties start as null rather than empty, so a reader of an unset name gets
            // null.
            get { return _HY_SYCP_JB_Name; }
            set { _HY_SYCP_JB_Name = value; OnPropertyChanged("HY_SYCP_JB_Name"); }
        }

        /// <summary>
        /// 名称简称
        /// </summary>
        private string _HY_SYCP_JB_Name_Simple;
        /// <summary>
        /// 名称简称
        /// </summary>
        public string HY_SYCP_JB_Name_Simple
        {
            get { return _HY_SYCP_JB_Name_Simple; }
            set { _HY_SYCP_JB_Name_Simple = value; OnPropertyChanged("HY_SYCP_JB_Name_Simple"); }
        }

        /// <summary>
        /// 规格
        /// </summary>
        private string _HY_SYCP_JB_GG;
        /// <summary>
        /// 规格
        /// </summary>
        public string HY_SYCP_JB_GG
        {
            get { return _HY_SYCP_JB_GG; }
            set { _HY_SYCP_JB_GG = value; OnPropertyChanged("HY_SYCP_JB_GG"); }
        }

        /// <summary>
        /// 型号
        /// </summary>
        private string _HY_SYCP_JB_XH;
        /// <summary>
        /// 型号
        /// </summary>
        public string HY_SYCP_JB_XH
        {
            get { return _HY_SYCP_JB_XH; }
            set { _HY_SYCP_JB_XH = value; OnPropertyChanged("HY_SYCP_JB_XH"); }
        }

        /// <summary>
        /// 产品类别
        /// </summary>
        private string _HY_SYCP_JB_FLBM;
        /// <summary>
        /// 产品类别
        /// </summary>
        public string HY_SYCP_JB_FLBM
        {
            get { return _HY_SYCP_JB_FLBM; }
            set { _HY_SYCP_JB_FLBM = value; OnPropertyChanged("HY_SYCP_JB_FLBM"); }
        }

        /// <summary>
        /// 计量单位
        /// </summary>
        private string _HY_SYCP_JB_JLDW;
        /// <summary>
        /// 计量单位
        /// </summary>
        public string HY_SYCP_JB_JLDW
        {
            get { return _HY_SYCP_JB_JLDW; }
            set { _HY_SYCP_JB_JLDW = value; OnPropertyChanged("HY_SYCP_JB_JLDW"); }
        }

        /// <summary>
        /// 条形码
        /// </summary>
        private string _HY_SYCP_JB_TXM;
        /// <summary>
        /// 条形码
        /// </summary>
        public string HY_SYCP_JB_TXM
        {
            get { return _HY_SYCP_JB_TXM; }
            // The setter applies no format or length check; whatever text is assigned is stored
            // and announced as is.
            set { _HY_SYCP_JB_TXM = value; OnPropertyChanged("HY_SYCP_JB_TXM"); }
        }

        /// <summary>
        /// 厂家
        /// </summary>
        private string _HY_SYCP_JB_CD;
        /// <summary>
        /// 厂家
        /// </summary>
        public string HY_SYCP_JB_CD
        {
            get { return _HY_SYCP_JB_CD; }
            set { _HY_SYCP_JB_CD = value; OnPropertyChanged("HY_SYCP_JB_CD"); }
        }

        /// <summary>
        /// 商品有效期
        /// </summary>
        private Nullable<Int32> _HY_SYCP_JB_YXQ;
        /// <summary>
        /// 商品有效期
        /// </summary>
        public Nullable<Int32> HY_SYCP_JB_YXQ
        {
            // Nullable, so null (nothing set) stays distinct from 0; callers must check HasValue
            // before using the number.
            get { return _HY_SYCP_JB_YXQ; }
            set { _HY_SYCP_JB_YXQ = value; OnPropertyChanged("HY_SYCP_JB_YXQ"); }
        }

        /// <summary>
        /// 启用小单位管理
        /// </summary>
        private Nullable<SByte> _HY_SYCP_JB_IS_QYMJGL;
        /// <summary>
        /// 启用小单位管理
        /// </summary>
        public Nullable<SByte> HY_SYCP_JB_IS_QYMJGL
        {
            // Held as a nullable signed byte rather than bool, so null or any value from -128 to
            // 127 can be stored; the setter does not restrict it to 0 or 1.
            get { return _HY_SYCP_JB_IS_QYMJGL; }
            set { _HY_SYCP_JB_IS_QYMJGL = value; OnPropertyChanged("HY_SYCP_JB_IS_QYMJGL"); }
        }

        /// <summary>
        /// 审批状态
        /// </summary>
        private Int32 _HY_SYCP_JB_SPZT;
        /// <summary>
        /// 审批状态
        /// </summary>
        public Int32 HY_SYCP_JB_SPZT
        {
            // Unlike the nullable fields above, this status is a plain Int32 and reads 0 on a new
            // object instead of null.
            get { return _HY_SYCP_JB_SPZT; }
            set { _HY_SYCP_JB_SPZT = value; OnPropertyChanged("HY_SYCP_JB_SPZT"); }
        }
        #endregion
    }
}
