/*
 * Adds five bindable columns to the CG_BFD_DSModel row shown in a data grid: three strings and two
 * nullable integer counts. Each property keeps its value in a private backing field. Its setter
 * writes that field first and then passes the property's name to the inherited OnPropertyChanged,
 * so the new value is already readable when notification runs.
 */
using ERP.Models;
using System.ComponentModel.DataAnnotations;

namespace ERP.Forms
{
    public class ViewBFD_GEN_DSDataGridView : CG_BFD_DSModel
    {
        private string _HY_CG_CGD_DS_DT_Code;
        /// <summary>
        /// 采购单代数(入库)
        /// </summary>
        public string HY_CG_CGD_DS_DT_Code
        {
            get { return _HY_CG_CGD_DS_DT_Code; }
            set
            {
                _HY_CG_CGD_DS_DT_Code = value;
                // The literal must stay in step with the property name, since nothing checks it at
                // compile time.
                OnPropertyChanged("HY_CG_CGD_DS_DT_Code");
            }
        }

        /// <summary>
        /// Nullable, so null stands for an unset count, distinct from zero.
        /// </summary>
        private int? _HY_CG_CGD_RKSL;
        /// <summary>
        /// 采购单(入库数)
        /// </summary>
 
        public int? HY_CG_CGD_RKSL
        {
            get { return _HY_CG_CGD_RKSL; }
            set
            {
                _HY_CG_CGD_RKSL = value;
                OnPropertyChanged("HY_CG_CGD_RKSL");
            }
        }
        private string _HY_CG_SHD_DS_DT_Code;
        /// <summary>
        /// 收货单代数(验收)
        /// </summary>
       
        public string HY_CG_SHD_DS_DT_Code
        {
            get { return _HY_CG_SHD_DS_DT_Code; }
            set
            {
                _HY_CG_SHD_DS_DT_Code = value;
                OnPropertyChanged("HY_CG_SHD_DS_DT_Code");
            }
        }
        private string _HY_SYCP_JB_DI;
        /// <summary>
        /// 使用产品类别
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


        /// <summary>
        /// Null here likewise means no received count, not zero.
        /// </summary>
        private int? _HY_CG_SHD_DS_SHSL;
        /// <summary>
        /// 收货单(收货数)
        /// </summary>
      
        public int? HY_CG_SHD_DS_SHSL
        {
            get { return _HY_CG_SHD_DS_SHSL; }
            set
            {
                _HY_CG_SHD_DS_SHSL = value;
                OnPropertyChanged("HY_CG_SHD_DS_SHSL");
            }
        }
    }


}
