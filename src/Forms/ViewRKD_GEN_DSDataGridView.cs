/*
 * Extends CG_RKD_DSModel with five extra columns for a grid view of detail rows: two codes, one
 * text field and two nullable integer quantities. Each column is a private backing field behind a
 * property whose setter stores the value and then calls the inherited OnPropertyChanged with that
 * property's name.
 */
using ERP.Models;
using System;

namespace ERP.Forms
{
    /// <summary>
    /// 查寄售供应商入库单子表视图类
    /// </summary>
    public class ViewRKD_GEN_DSDataGridView : CG_RKD_DSModel
    {
        /// <summary>
        /// 原送货单明细编码
        /// </summary>
        private string _HY_CG_CGD_DS_DT_Code;
        /// <summary>
        /// 采购数量
        /// </summary>
        private Nullable<Int32> _HY_CG_CGD_RKSL;
        /// <summary>
        /// HY_CG_SHD_DS_DT_Code
        /// </summary>
        private string _HY_CG_SHD_DS_DT_Code;
        /// <summary>
        /// 机型
        /// </summary>
        private string _HY_SYCP_JB_DI;
        /// <summary>
        /// 送货数量
        /// </summary>
        private Nullable<Int32> _HY_CG_SHD_DS_SHSL;
        public string HY_CG_CGD_DS_DT_Code
        {
            get { return _HY_CG_CGD_DS_DT_Code; }
            // Nothing compares the old and new values before the store, so every assignment calls
            // OnPropertyChanged, even when it sets the current value.
            set
            {
                _HY_CG_CGD_DS_DT_Code = value;
                this.OnPropertyChanged("HY_CG_CGD_DS_DT_Code");
            }
        }
        /// <summary>
        /// Nullable, so null means a quantity that was never set, which is different from zero.
        /// </summary>
        public Nullable<Int32> HY_CG_CGD_RKSL
        {
            get { return _HY_CG_CGD_RKSL; }
            set
            {
                _HY_CG_CGD_RKSL = value;
                // Each setter passes its own property name as a string literal, so renaming a
                // property means changing this string with it.
                this.OnPropertyChanged("HY_CG_CGD_RKSL");
            }
        }
        public string HY_CG_SHD_DS_DT_Code
        {
            get { return _HY_CG_SHD_DS_DT_Code; }
            set
            {
                _HY_CG_SHD_DS_DT_Code = value;
                this.OnPropertyChanged("HY_CG_SHD_DS_DT_Code");
            }
        }
        public string HY_SYCP_JB_DI
        {
            get { return _HY_SYCP_JB_DI; }
            set
            {
                _HY_SYCP_JB_DI = value;
                this.OnPropertyChanged("HY_SYCP_JB_DI");
            }
        }
        public Nullable<Int32> HY_CG_SHD_DS_SHSL
        {
            get { return _HY_CG_SHD_DS_SHSL; }
            set
            {
                _HY_CG_SHD_DS_SHSL = value;
                this.OnPropertyChanged("HY_CG_SHD_DS_SHSL");
            }
        }
    }
}
