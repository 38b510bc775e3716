/*
 * Extends Models.XS_XSD_DSModel with seventeen extra properties prefixed HY_, each backed by a
 * private field of the same name with a leading underscore. Every setter writes its field first
 * and then calls the inherited OnPropertyChanged with the property name as a string literal, so
 * the field already holds the new value when that call runs. No setter compares against the old
 * value or checks its input, so assigning the same value again still makes the call, and null
 * strings are stored as given.
 */
namespace ERP.Forms
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly.
    /// </summary>
    class ViewXSD_GridDataView: Models.XS_XSD_DSModel
    {
        /// <summary>
        /// Starts at 0 until a value is assigned, since long is not nullable.
        /// </summary>
        private long _HY_SYCP_JB_Id;
        /// <summary>
        /// String fields default to null, so a freshly created instance reports null for every
        /// string property until it is set.
        /// </summary>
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
        /// Nullable, so HY_SYCP_JB_YXQ can report no value, unlike HY_SYCP_JB_SPZT, which starts at
        /// 0 when never set.
        /// </summary>
        private int? _HY_SYCP_JB_YXQ;
        /// <summary>
        /// Nullable signed byte, so null stays distinct from every stored number, including 0.
        /// </summary>
        private sbyte? _HY_SYCP_JB_IS_QYMJGL;
        private int _HY_SYCP_JB_SPZT;
        private string _HY_SYCP_SY_PZWH;
        private string _HY_SYCP_YX_SCQY;
        private string _HY_SYCP_YX_SCQYXKZH;

        public long HY_SYCP_JB_Id
        {
            get => _HY_SYCP_JB_Id;
            set
            {
                _HY_SYCP_JB_Id = value;
                // The literal must match the property name exactly; renaming the property without
                // updating this string makes the call name a property that no longer exists.
                OnPropertyChanged("HY_SYCP_JB_Id");
            }
        }

        public string HY_SYCP_JB_Code
        {
            get => _HY_SYCP_JB_Code;
            set
            {
                _HY_SYCP_JB_Code = value;
                OnPropertyChanged("HY_SYCP_JB_Code");
            }
        }

        public string HY_SYCP_JB_DI
        {
            get => _HY_SYCP_JB_DI;
            set
            {
                _HY_SYCP_JB_DI = value;
                OnPropertyChanged("HY_SYCP_JB_DI");
            }
        }

        public string HY_SYCP_JB_Name
        {
            get => _HY_SYCP_JB_Name;
            set
            {
                _HY_SYCP_JB_Name = value;
                OnPropertyChanged("HY_SYCP_JB_Name");
            }
        }

        public string HY_SYCP_JB_Name_Simple
        {
            get => _HY_SYCP_JB_Name_Simple;
            set
            {
                _HY_SYCP_JB_Name_Simple = value;
                OnPropertyChanged("HY_SYCP_JB_Name_Simple");
            }
        }

        public string HY_SYCP_JB_GG
        {
            get => _HY_SYCP_JB_GG;
            set
            {
                _HY_SYCP_JB_GG = value;
                OnPropertyChanged("HY_SYCP_JB_GG");
            }
        }

        public string HY_SYCP_JB_XH
        {
            get => _HY_SYCP_JB_XH;
            set
            {
                _HY_SYCP_JB_XH = value;
                OnPropertyChanged("HY_SYCP_JB_XH");
            }
        }

        public string HY_SYCP_JB_FLBM
        {
            get => _HY_SYCP_JB_FLBM;
            set
            {
                _HY_SYCP_JB_FLBM = value;
                OnPropertyChanged("HY_SYCP_JB_FLBM");
            }
        }

        public string HY_SYCP_JB_JLDW
        {
            get => _HY_SYCP_JB_JLDW;
            set
            {
                _HY_SYCP_JB_JLDW = value;
                OnPropertyChanged("HY_SYCP_JB_JLDW");
            }
        }

        public string HY_SYCP_JB_TXM
        {
            get => _HY_SYCP_JB_TXM;
            set
            {
                _HY_SYCP_JB_TXM = value;
                OnPropertyChanged("HY_SYCP_JB_TXM");
            }
        }

        public string HY_SYCP_JB_CD
        {
            get => _HY_SYCP_JB_CD;
            set
            {
                _HY_SYCP_JB_CD = value;
                OnPropertyChanged("HY_SYCP_JB_CD");
            }
        }

        public int? HY_SYCP_JB_YXQ
        {
            get => _HY_SYCP_JB_YXQ;
            set
            {
                // Null is stored unchanged, and the call still runs.
                _HY_SYCP_JB_YXQ = value;
                OnPropertyChanged("HY_SYCP_JB_YXQ");
            }
        }

        public sbyte? HY_SYCP_JB_IS_QYMJGL
        {
            get => _HY_SYCP_JB_IS_QYMJGL;
            set
            {
                _HY_SYCP_JB_IS_QYMJGL = value;
                OnPropertyChanged("HY_SYCP_JB_IS_QYMJGL");
            }
        }

        public int HY_SYCP_JB_SPZT
        {
            get => _HY_SYCP_JB_SPZT;
            set
            {
                // Any int is accepted; no range is enforced here.
                _HY_SYCP_JB_SPZT = value;
                OnPropertyChanged("HY_SYCP_JB_SPZT");
            }
        }

        public string HY_SYCP_SY_PZWH
        {
            get => _HY_SYCP_SY_PZWH;
            set
            {
                _HY_SYCP_SY_PZWH = value;
                OnPropertyChanged("HY_SYCP_SY_PZWH");
            }
        }

        public string HY_SYCP_YX_SCQY
        {
            get => _HY_SYCP_YX_SCQY;
            set
            {
                _HY_SYCP_YX_SCQY = value;
                OnPropertyChanged("HY_SYCP_YX_SCQY");
            }
        }

        public string HY_SYCP_YX_SCQYXKZH
        {
            get => _HY_SYCP_YX_SCQYXKZH;
            set
            {
                _HY_SYCP_YX_SCQYXKZH = value;
                // Follows the same order as the other setters: the field is written first, then
                // the call with this property's literal name.
                OnPropertyChanged("HY_SYCP_YX_SCQYXKZH");
            }
        }
    }
}
