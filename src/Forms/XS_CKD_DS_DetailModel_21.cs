/*
 * Adds to the XS_CKD_DS_DetailModel row type the same five string values that
 * CG_RKD_DS_DetailModel_21 adds to its own base, using the same property names. Each setter writes
 * its private field first and then calls the inherited OnPropertyChanged, so any listener on that
 * notification reads the new value.
 */
using ERP.Models;
using SqlSugar;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using DataGridViewColumn = System.Windows.Forms.DataGridViewColumn;
using DataGridViewContentAlignment = System.Windows.Forms.DataGridViewContentAlignment;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;

namespace ERP.Forms
{
    internal class XS_CKD_DS_DetailModel_21 : XS_CKD_DS_DetailModel
    {
        /// <summary>
        /// Each field holds the value of the property with the same name minus the underscore, and
        /// is null until first set.
        /// </summary>
        private string _HY_UDI_21_JS;
        private string _HY_UDI_21_SG;
        private string _HY_UDI_21_Z;
        private string _HY_UDI_21_XH;
        private string _HY_UDI_21_NBPX;
        public string HY_UDI_21_JS
        {
            get { return _HY_UDI_21_JS; }
            // The notification is raised with the literal name "HY_UDI_21_JS" on each set, without
            // comparing the old and new values; the other four setters follow the same pattern.
            set { _HY_UDI_21_JS = value; OnPropertyChanged("HY_UDI_21_JS"); }
        }
        public string HY_UDI_21_SG
        {
            get { return _HY_UDI_21_SG; }
            set { _HY_UDI_21_SG = value; OnPropertyChanged("HY_UDI_21_SG"); }
        }
        public string HY_UDI_21_Z
        {
            get { return _HY_UDI_21_Z; }
            set { _HY_UDI_21_Z = value; OnPropertyChanged("HY_UDI_21_Z"); }
        }
        public string HY_UDI_21_XH
        {
            get { return _HY_UDI_21_XH; }
            set { _HY_UDI_21_XH = value; OnPropertyChanged("HY_UDI_21_XH"); }
        }
        public string HY_UDI_21_NBPX
        {
            get { return _HY_UDI_21_NBPX; }
            set { _HY_UDI_21_NBPX = value; OnPropertyChanged("HY_UDI_21_NBPX"); }
        }
        #region Constructors

        /// <summary>
        /// Empty body; the base type's constructor does any setup, and the five added values start
        /// as null.
        /// </summary>
        public XS_CKD_DS_DetailModel_21()
        {

        }
        #endregion


    }
}
