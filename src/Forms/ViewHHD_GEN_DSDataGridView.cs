/*
 * Extends the sales-document row model with three nullable grid columns, and each setter raises a
 * change notification.
 */
using SqlSugar;
using ERP.Models;

namespace ERP.Forms
{
    public class ViewHHD_GEN_DSDataGridView : XS_HHD_DSModel
    {

        #region 
        private int? _HY_XS_XSD_DS_THSL;//退回数量
        private int? _HY_XS_XSD_DS_CKSL;//出库数量
        private string _HY_SYCP_JB_DI;//地区
        /// <summary>
        /// Each notification passes the property's own name, so a bound grid refreshes only that
        /// column.
        /// </summary>
        public int? HY_XS_XSD_DS_THSL { get { return _HY_XS_XSD_DS_THSL; } set { _HY_XS_XSD_DS_THSL = value; OnPropertyChanged("HY_XS_XSD_DS_THSL"); } }
        public int? HY_XS_XSD_DS_CKSL { get { return _HY_XS_XSD_DS_CKSL; } set { _HY_XS_XSD_DS_CKSL = value; OnPropertyChanged("HY_XS_XSD_DS_CKSL"); } }
        public string HY_SYCP_JB_DI { get { return _HY_SYCP_JB_DI; } set { _HY_SYCP_JB_DI = value; OnPropertyChanged("HY_SYCP_JB_DI"); } }
        #endregion

    }
}
