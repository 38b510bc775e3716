/*
 * Extends two model classes with extra properties for display. Each property is backed by a
 * private field, and its setter stores the value and then calls the inherited OnPropertyChanged
 * with the property's own name as a string literal. Nothing here computes or validates anything.
 * The values come from whatever code fills these objects, and listeners learn of each assignment
 * through that notification.
 */
namespace ERP.Forms
{

    /// <summary>
    /// Adds two string properties to the base model. Both are null until assigned. Setting either
    /// one raises a notification even when the new value equals the old, since there is no equality
    /// check.
    /// </summary>
    internal class ViewCKD_DT : Models.XS_CKD_DTModel
    {
        private string _HY_User_Name;
        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            // The literal must match the property name exactly. If the property were renamed
            // without updating this string, the notification would carry the old name and
            // listeners keyed on the new one would not see the change.
            set { _HY_User_Name = value; OnPropertyChanged("HY_User_Name"); }
        }

        private string _HY_Dept_Name;
        public string HY_Dept_Name
        {
            get { return _HY_Dept_Name; }
            set { _HY_Dept_Name = value; OnPropertyChanged("HY_Dept_Name"); }
        }
    }


    /// <summary>
    /// 销售出库单详细 查看模型
    /// </summary>
    internal class ViewCKD_GridDataView : Models.XS_CKD_DSModel
    {
        /// <summary>
        /// The getters return these backing fields directly. Until a setter runs, the long and int
        /// fields read 0 and the string and nullable fields read null.
        /// </summary>
        private long _HY_SYCP_JB_Id;
        private string _HY_SYCP_JB_Code;
        private string _HY_SYCP_JB_DI;
        private string _HY_SYCP_JB_Name;
        private string _HY_SYCP_JB_Name_Simple;
        private string _HY_SYCP_JB_GG;
        private string _HY_SYCP_JB_XH;
        private string _HY_SYCP_JB_FLBM;
        private string _HY_SYCP_JB_JLDW;
        private string _HY_SYCP_JB_TXM;
        private string _HY_SYCP_JB_CD;
        /// <summary>
        /// Being nullable, this keeps "not set" (null) distinct from a real 0, so code reading
        /// HY_SYCP_JB_YXQ has to handle null.
        /// </summary>
        private int? _HY_SYCP_JB_YXQ;
        private sbyte? _HY_SYCP_JB_IS_QYMJGL;
        /// <summary>
        /// Unlike the two nullable fields above, this is a plain int, so an unassigned value reads
        /// as 0 rather than null.
        /// </summary>
        private int _HY_SYCP_JB_SPZT;
        private string _HY_SYCP_SY_PZWH;
        private string _HY_SYCP_YX_SCQY;
        private string _HY_SYCP_YX_SCQYXKZH;


        public long HY_SYCP_JB_Id
        {
            get { return _HY_SYCP_JB_Id; }
            // Every setter assigns first and notifies second. A listener that reads the property
            // during the notification therefore already sees the new value.
            set { _HY_SYCP_JB_Id = value; OnPropertyChanged("HY_SYCP_JB_Id"); }
        }

        public string HY_SYCP_JB_Code
        {
            get { return _HY_SYCP_JB_Code; }
            set { _HY_SYCP_JB_Code = value; OnPropertyChanged("HY_SYCP_JB_Code"); }
        }


        public string HY_SYCP_JB_DI
        {
            get { return _HY_SYCP_JB_DI; }
            set { _HY_SYCP_JB_DI = value; OnPropertyChanged("HY_SYCP_JB_DI"); }
        }

        public string HY_SYCP_JB_Name
        {
            get { return _HY_SYCP_JB_Name; }
            set { _HY_SYCP_JB_Name = value; OnPropertyChanged("HY_SYCP_JB_Name"); }
        }

        public string HY_SYCP_JB_Name_Simple
        {
            get { return _HY_SYCP_JB_Name_Simple; }
            set { _HY_SYCP_JB_Name_Simple = value; OnPropertyChanged("HY_SYCP_JB_Name_Simple"); }
        }

        public string HY_SYCP_JB_GG
        {
            get { return _HY_SYCP_JB_GG; }
            set { _HY_SYCP_JB_GG = value; OnPropertyChanged("HY_SYCP_JB_GG"); }
        }

        public string HY_SYCP_JB_XH
        {
            get { return _HY_SYCP_JB_XH; }
            set { _HY_SYCP_JB_XH = value; OnPropertyChanged("HY_SYCP_JB_XH"); }
        }

        public string HY_SYCP_JB_FLBM
        {
            get { return _HY_SYCP_JB_FLBM; }
            set { _HY_SYCP_JB_FLBM = value; OnPropertyChanged("HY_SYCP_JB_FLBM"); }
        }

        public string HY_SYCP_JB_JLDW
        {
            get { return _HY_SYCP_JB_JLDW; }
            set { _HY_SYCP_JB_JLDW = value; OnPropertyChanged("HY_SYCP_JB_JLDW"); }
        }

        public string HY_SYCP_JB_TXM
        {
            get { return _HY_SYCP_JB_TXM; }
            set { _HY_SYCP_JB_TXM = value; OnPropertyChanged("HY_SYCP_JB_TXM"); }
        }

        public string HY_SYCP_JB_CD
        {
            get { return _HY_SYCP_JB_CD; }
            set { _HY_SYCP_JB_CD = value; OnPropertyChanged("HY_SYCP_JB_CD"); }
        }

        public int? HY_SYCP_JB_YXQ
        {
            get { return _HY_SYCP_JB_YXQ; }
            set { _HY_SYCP_JB_YXQ = value; OnPropertyChanged("HY_SYCP_JB_YXQ"); }
        }

        public sbyte? HY_SYCP_JB_IS_QYMJGL
        {
            get { return _HY_SYCP_JB_IS_QYMJGL; }
            set { _HY_SYCP_JB_IS_QYMJGL = value; OnPropertyChanged("HY_SYCP_JB_IS_QYMJGL"); }
        }


        public int HY_SYCP_JB_SPZT
        {
            get { return _HY_SYCP_JB_SPZT; }
            set { _HY_SYCP_JB_SPZT = value; OnPropertyChanged("HY_SYCP_JB_SPZT"); }
        }

        //医疗器械字段
        public string HY_SYCP_SY_PZWH
        {
            // These last three string properties use the same store-then-notify pattern as the
            // fields above and read null until assigned.
            get { return _HY_SYCP_SY_PZWH; }
            set { _HY_SYCP_SY_PZWH = value; OnPropertyChanged("HY_SYCP_SY_PZWH"); }
        }

        public string HY_SYCP_YX_SCQY
        {
            get { return _HY_SYCP_YX_SCQY; }
            set { _HY_SYCP_YX_SCQY = value; OnPropertyChanged("HY_SYCP_YX_SCQY"); }
        }

        public string HY_SYCP_YX_SCQYXKZH
        {
            get { return _HY_SYCP_YX_SCQYXKZH; }
            set { _HY_SYCP_YX_SCQYXKZH = value; OnPropertyChanged("HY_SYCP_YX_SCQYXKZH"); }
        }
    }
}
