/*
 * Extends the CG_RKD_DSModel row with fifteen extra properties, so a grid row can carry these
 * values beside the base model's own. Every setter stores into its private backing field first and
 * then calls the inherited OnPropertyChanged with the property name as a literal string, so
 * listeners read the new value. The properties never read or set one another, so they can be
 * assigned in any order.
 */
using ERP.Models;

namespace ERP.Forms
{
    internal class ViewRKD_GridDataView : CG_RKD_DSModel
    {
        /// <summary>
        /// Non-nullable long, so a row whose value is never set holds 0, and that cannot be told
        /// apart from an explicit 0.
        /// </summary>
        private long _HY_SYCP_JB_Id;

        public long HY_SYCP_JB_Id
        {
            get { return _HY_SYCP_JB_Id; }
            // The compiler does not check this name string, so renaming the property without
            // updating it leaves listeners watching a name that never changes.
            set { _HY_SYCP_JB_Id = value; OnPropertyChanged("HY_SYCP_JB_Id"); }
        }

        private string _HY_SYCP_JB_Code;

        public string HY_SYCP_JB_Code
        {
            get { return _HY_SYCP_JB_Code; }
            // No setter here compares the old and new value, so assigning the same value again
            // still raises the notification.
            set { _HY_SYCP_JB_Code = value; OnPropertyChanged("HY_SYCP_JB_Code"); }
        }

        private string _HY_SYCP_JB_DI;

        public string HY_SYCP_JB_DI
        {
            get { return _HY_SYCP_JB_DI; }
            set { _HY_SYCP_JB_DI = value; OnPropertyChanged("HY_SYCP_JB_DI"); }
        }

        private string _HY_SYCP_JB_Name;

        public string HY_SYCP_JB_Name
        {
            get { return _HY_SYCP_JB_Name; }
            set { _HY_SYCP_JB_Name = value; OnPropertyChanged("HY_SYCP_JB_Name"); }
        }

        private string _HY_SYCP_JB_Name_Simple;

        public string HY_SYCP_JB_Name_Simple
        {
            get { return _HY_SYCP_JB_Name_Simple; }
            set { _HY_SYCP_JB_Name_Simple = value; OnPropertyChanged("HY_SYCP_JB_Name_Simple"); }
        }

        private string _HY_SYCP_JB_GG;

        public string HY_SYCP_JB_GG
        {
            get { return _HY_SYCP_JB_GG; }
            set { _HY_SYCP_JB_GG = value; OnPropertyChanged("HY_SYCP_JB_GG"); }
        }

        private string _HY_SYCP_JB_XH;

        public string HY_SYCP_JB_XH
        {
            get { return _HY_SYCP_JB_XH; }
            set { _HY_SYCP_JB_XH = value; OnPropertyChanged("HY_SYCP_JB_XH"); }
        }

        private string _HY_SYCP_JB_FLBM;

        public string HY_SYCP_JB_FLBM
        {
            get { return _HY_SYCP_JB_FLBM; }
            set { _HY_SYCP_JB_FLBM = value; OnPropertyChanged("HY_SYCP_JB_FLBM"); }
        }

        private string _HY_SYCP_JB_JLDW;

        public string HY_SYCP_JB_JLDW
        {
            get { return _HY_SYCP_JB_JLDW; }
            set { _HY_SYCP_JB_JLDW = value; OnPropertyChanged("HY_SYCP_JB_JLDW"); }
        }

        private string _HY_SYCP_JB_TXM;

        public string HY_SYCP_JB_TXM
        {
            get { return _HY_SYCP_JB_TXM; }
            set { _HY_SYCP_JB_TXM = value; OnPropertyChanged("HY_SYCP_JB_TXM"); }
        }

        private string _HY_SYCP_JB_CD;

        public string HY_SYCP_JB_CD
        {
            get { return _HY_SYCP_JB_CD; }
            set { _HY_SYCP_JB_CD = value; OnPropertyChanged("HY_SYCP_JB_CD"); }
        }

        /// <summary>
        /// Nullable, so a missing value stays null instead of collapsing to 0.
        /// </summary>
        private int? _HY_SYCP_JB_YXQ;

        public int? HY_SYCP_JB_YXQ
        {
            get { return _HY_SYCP_JB_YXQ; }
            set { _HY_SYCP_JB_YXQ = value; OnPropertyChanged("HY_SYCP_JB_YXQ"); }
        }

        /// <summary>
        /// Typed sbyte? rather than bool, so any value from -128 to 127, or null, can be stored,
        /// and nothing here limits it to 0 or 1.
        /// </summary>
        private sbyte? _HY_SYCP_JB_IS_QYMJGL;

        public sbyte? HY_SYCP_JB_IS_QYMJGL
        {
            get { return _HY_SYCP_JB_IS_QYMJGL; }
            set { _HY_SYCP_JB_IS_QYMJGL = value; OnPropertyChanged("HY_SYCP_JB_IS_QYMJGL"); }
        }

        /// <summary>
        /// Unlike the nullable properties just above it, this int holds 0 until it is set.
        /// </summary>
        private int _HY_SYCP_JB_SPZT;

        public int HY_SYCP_JB_SPZT
        {
            get { return _HY_SYCP_JB_SPZT; }
            set { _HY_SYCP_JB_SPZT = value; OnPropertyChanged("HY_SYCP_JB_SPZT"); }
        }

        private string _HY_SYCP_SY_PZWH;

        public string HY_SYCP_SY_PZWH
        {
            get { return _HY_SYCP_SY_PZWH; }
            // The string here must match the property name exactly, like every other setter in
            // this class.
            set { _HY_SYCP_SY_PZWH = value; OnPropertyChanged("HY_SYCP_SY_PZWH"); }
        }

    }

}
