namespace ERP.Models
{
    /// <summary>
    /// Holds one row of values as settable properties, each backed by a private field; every setter
    /// stores the new value and then calls the inherited OnPropertyChanged with that property's
    /// name, so the base class is told of each assignment.
    /// </summary>
    public class Report_CG_SHD_DS : Report_SYCP_SYKS
    {
        /// <summary>
        /// Until a setter runs, value-type fields default to 0 and strings to null, so an
        /// unassigned Id and Seq both read 0.
        /// </summary>
        private long _HY_CG_SHD_DS_Id;
        private string _HY_CG_SHD_DS_DT_Code;
        private int _HY_CG_SHD_DS_Seq;
        private string _HY_CG_SHD_DS_SYCP_Code;
        private string _HY_CG_SHD_DS_SYCP_DI;
        /// <summary>
        /// These quantities and amounts are nullable, so null, distinct from 0, can stand for a
        /// value that was never given.
        /// </summary>
        private int? _HY_CG_SHD_DS_CGD_CGSL;
        private int? _HY_CG_SHD_DS_SHSL;
        private int? _HY_CG_SHD_DS_RKSL;
        private int? _HY_CG_SHD_DS_BFSL;
        private decimal? _HY_CG_SHD_DS_DJ;
        private decimal? _HY_CG_SHD_DS_ZJ;
        private string _HY_CG_SHD_DS_SCPH;
        public long HY_CG_SHD_DS_Id { get => _HY_CG_SHD_DS_Id;
            set
            {
                _HY_CG_SHD_DS_Id = value;
                // nameof keeps the passed name equal to the property name through renames; a
                // hand-typed string could drift and name no existing property.
                OnPropertyChanged(nameof(HY_CG_SHD_DS_Id));
            }
        }
        public string HY_CG_SHD_DS_DT_Code { get => _HY_CG_SHD_DS_DT_Code;
            set
            {
                _HY_CG_SHD_DS_DT_Code = value;
                OnPropertyChanged(nameof(HY_CG_SHD_DS_DT_Code));
            }
        }
        /// <summary>
        /// No old-versus-new comparison is made, so assigning the same value again still calls
        /// OnPropertyChanged.
        /// </summary>
        public int HY_CG_SHD_DS_Seq { get => _HY_CG_SHD_DS_Seq;
            set
            {
                _HY_CG_SHD_DS_Seq = value;
                OnPropertyChanged(nameof(HY_CG_SHD_DS_Seq));
            }
        }
        public string HY_CG_SHD_DS_SYCP_Code { get => _HY_CG_SHD_DS_SYCP_Code;
            set
            {
                _HY_CG_SHD_DS_SYCP_Code = value;
                OnPropertyChanged(nameof(HY_CG_SHD_DS_SYCP_Code));
            }
        }
        public string HY_CG_SHD_DS_SYCP_DI { get => _HY_CG_SHD_DS_SYCP_DI;
            set
            {
                _HY_CG_SHD_DS_SYCP_DI = value;
                OnPropertyChanged(nameof(HY_CG_SHD_DS_SYCP_DI));
            }
        }
        public int? HY_CG_SHD_DS_CGD_CGSL { get => _HY_CG_SHD_DS_CGD_CGSL;
            set
            {
                _HY_CG_SHD_DS_CGD_CGSL = value;
                OnPropertyChanged(nameof(HY_CG_SHD_DS_CGD_CGSL));
            }
        }
        public int? HY_CG_SHD_DS_SHSL { get => _HY_CG_SHD_DS_SHSL;
            set
            {
                _HY_CG_SHD_DS_SHSL = value;
                OnPropertyChanged(nameof(HY_CG_SHD_DS_SHSL));
            }
        }
        public int? HY_CG_SHD_DS_RKSL { get => _HY_CG_SHD_DS_RKSL;
            set
            {
                _HY_CG_SHD_DS_RKSL = value;
                OnPropertyChanged(nameof(HY_CG_SHD_DS_RKSL));
            }
        }
        public int? HY_CG_SHD_DS_BFSL { get => _HY_CG_SHD_DS_BFSL;
            set
            {
                _HY_CG_SHD_DS_BFSL = value;
                OnPropertyChanged(nameof(HY_CG_SHD_DS_BFSL));
            }
        }
        /// <summary>
        /// Setters do no validation or rounding: negative, zero or null amounts are stored exactly
        /// as given.
        /// </summary>
        public decimal? HY_CG_SHD_DS_DJ { get => _HY_CG_SHD_DS_DJ;
            set
            {
                _HY_CG_SHD_DS_DJ = value;
                OnPropertyChanged(nameof(HY_CG_SHD_DS_DJ));
            }
        }
        public decimal? HY_CG_SHD_DS_ZJ { get => _HY_CG_SHD_DS_ZJ;
            set
            {
                _HY_CG_SHD_DS_ZJ = value;
                OnPropertyChanged(nameof(HY_CG_SHD_DS_ZJ));
            }
        }
        /// <summary>
        /// As in every setter here, the field is written before OnPropertyChanged runs, so code
        /// inside that call reading this property gets the new value.
        /// </summary>
        public string HY_CG_SHD_DS_SCPH { get => _HY_CG_SHD_DS_SCPH;
            set
            {
                _HY_CG_SHD_DS_SCPH = value;
                OnPropertyChanged(nameof(HY_CG_SHD_DS_SCPH));
            }
        }
    }
}
