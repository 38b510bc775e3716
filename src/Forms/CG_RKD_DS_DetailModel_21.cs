/*
 * Extends the CG_RKD_DS_DetailModel row type with five string values: HY_UDI_21_JS, HY_UDI_21_SG,
 * HY_UDI_21_Z, HY_UDI_21_XH and HY_UDI_21_NBPX. Each value is kept in a private field and exposed
 * through a property whose setter stores it and then calls the inherited OnPropertyChanged with
 * that property's name.
 */
using ERP.Models;
using SqlSugar;
using System.ComponentModel.DataAnnotations;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using DataGridViewColumn = System.Windows.Forms.DataGridViewColumn;
using DataGridViewContentAlignment = System.Windows.Forms.DataGridViewContentAlignment;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;

namespace ERP.Forms
{
    internal class CG_RKD_DS_DetailModel_21 : CG_RKD_DS_DetailModel
    {
        /// <summary>
        /// These backing fields start as null, and only the matching property setter below writes
        /// them.
        /// </summary>
        private string _HY_UDI_21_JS;
        private string _HY_UDI_21_SG;
        private string _HY_UDI_21_Z;
        private string _HY_UDI_21_XH;
        private string _HY_UDI_21_NBPX;
        public string HY_UDI_21_JS
        {
            get { return _HY_UDI_21_JS; }
            // The string passed is the property's own name, so renaming a property without
            // updating its string makes the notification name a property that no longer exists;
            // the call also runs on every assignment, even when the value is unchanged.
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
        /// Adds nothing beyond the base constructor, so all five added values stay null until they
        /// are assigned.
        /// </summary>
        public CG_RKD_DS_DetailModel_21()
        {

        }
        #endregion


    }
}
