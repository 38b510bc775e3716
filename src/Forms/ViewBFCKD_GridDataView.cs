/*
 * Adds descriptive item fields to the grid row model. Each field is a private backing field behind
 * a property whose setter stores the value and then calls the inherited OnPropertyChanged with
 * that property's name. No setter validates or converts its input. Setting one property never
 * touches another, so the fields can be filled in any order. Nullable types on the validity and
 * code-table fields let a row hold no value there, while the id and approval status default to
 * zero.
 */
using ERP.Models;
using System.Runtime.CompilerServices;

namespace ERP.Forms
{
    class ViewBFCKD_GridDataView : CK_BFCKD_DSModel
    {
        /// <summary>
        /// Defaults to 0 until assigned, so this class alone cannot tell an id of zero from an
        /// unset one.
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
        /// Nullable, so a row can carry no validity value at all, unlike the status field further
        /// down.
        /// </summary>
        private int? _HY_SYCP_JB_YXQ;
  
        /// <summary>
        /// Held as a nullable signed byte; the setter accepts any sbyte with no range check against
        /// the values listed in the property summary.
        /// </summary>
        private sbyte? _HY_SYCP_JB_IS_QYMJGL;
  
        /// <summary>
        /// Non-nullable, so a newly constructed row reports status 0 before anything is assigned.
        /// </summary>
        private int _HY_SYCP_JB_SPZT;
  
        private string _HY_SYCP_SY_PZWH;


        /// <summary>
        /// 标识
        /// </summary>

        public long HY_SYCP_JB_Id
        {
            get
            {
                return _HY_SYCP_JB_Id;
            }

            set
            {
                _HY_SYCP_JB_Id = value;
                // The field is assigned before the notification, so anything reading the property
                // during OnPropertyChanged already gets the new value.
                OnPropertyChanged("HY_SYCP_JB_Id");
            }
        }

        /// <summary>
        /// 编码
        /// </summary>

        public string HY_SYCP_JB_Code
        {
            get
            {
                return _HY_SYCP_JB_Code;
            }

            set
            {
                _HY_SYCP_JB_Code = value;
                // Every setter repeats this pattern. The name is passed as plain text that the
                // compiler does not check, so renaming a property means updating its literal as
                // well.
                OnPropertyChanged("HY_SYCP_JB_Code");
            }
        }

        /// <summary>
        /// 品号
        /// </summary>

        public string HY_SYCP_JB_DI
        {
            get
            {
                return _HY_SYCP_JB_DI;
            }

            set
            {
                _HY_SYCP_JB_DI = value;
                OnPropertyChanged("HY_SYCP_JB_DI");
            }
        }

        /// <summary>
        /// 名称
        /// </summary>

        public string HY_SYCP_JB_Name
        {
            get
            {
                return _HY_SYCP_JB_Name;
            }

            set
            {
                _HY_SYCP_JB_Name = value;
                OnPropertyChanged("HY_SYCP_JB_Name");
            }
        }

        /// <summary>
        /// 助记码
        /// </summary>

        public string HY_SYCP_JB_Name_Simple
        {
            get
            {
                return _HY_SYCP_JB_Name_Simple;
            }

            set
            {
                _HY_SYCP_JB_Name_Simple = value;
                // Strings are stored as given, so null and empty values pass through unchanged and
                // are notified like any other value.
                OnPropertyChanged("HY_SYCP_JB_Name_Simple");
            }
        }

        /// <summary>
        /// 规格
        /// </summary>

        public string HY_SYCP_JB_GG
        {
            get
            {
                return _HY_SYCP_JB_GG;
            }

            set
            {
                _HY_SYCP_JB_GG = value;
                OnPropertyChanged("HY_SYCP_JB_GG");
            }
        }

        /// <summary>
        /// 型号
        /// </summary>

        public string HY_SYCP_JB_XH
        {
            get
            {
                return _HY_SYCP_JB_XH;
            }

            set
            {
                _HY_SYCP_JB_XH = value;
                OnPropertyChanged("HY_SYCP_JB_XH");
            }
        }

        /// <summary>
        /// 分类
        /// </summary>

        public string HY_SYCP_JB_FLBM
        {
            get
            {
                return _HY_SYCP_JB_FLBM;
            }

            set
            {
                _HY_SYCP_JB_FLBM = value;
                OnPropertyChanged("HY_SYCP_JB_FLBM");
            }
        }

        /// <summary>
        /// 单位
        /// </summary>

        public string HY_SYCP_JB_JLDW
        {
            get
            {
                return _HY_SYCP_JB_JLDW;
            }

            set
            {
                _HY_SYCP_JB_JLDW = value;
                OnPropertyChanged("HY_SYCP_JB_JLDW");
            }
        }

        /// <summary>
        /// 条形码
        /// </summary>

        public string HY_SYCP_JB_TXM
        {
            get
            {
                return _HY_SYCP_JB_TXM;
            }

            set
            {
                _HY_SYCP_JB_TXM = value;
                OnPropertyChanged("HY_SYCP_JB_TXM");
            }
        }

        /// <summary>
        /// 产地
        /// </summary>

        public string HY_SYCP_JB_CD
        {
            get
            {
                return _HY_SYCP_JB_CD;
            }

            set
            {
                _HY_SYCP_JB_CD = value;
                OnPropertyChanged("HY_SYCP_JB_CD");
            }
        }

        /// <summary>
        /// 有效期
        /// </summary>

        public int? HY_SYCP_JB_YXQ
        {
            get
            {
                return _HY_SYCP_JB_YXQ;
            }

            set
            {
                _HY_SYCP_JB_YXQ = value;
                // A null assignment is stored and notified exactly like a number; no distinction
                // is drawn here.
                OnPropertyChanged("HY_SYCP_JB_YXQ");
            }
        }

        /// <summary>
        /// 启用码表管理:0-否;1-是
        /// </summary>

        public sbyte? HY_SYCP_JB_IS_QYMJGL
        {
            get
            {
                return _HY_SYCP_JB_IS_QYMJGL;
            }

            set
            {
                _HY_SYCP_JB_IS_QYMJGL = value;
                OnPropertyChanged("HY_SYCP_JB_IS_QYMJGL");
            }
        }

        /// <summary>
        /// 审批状态:0-待审批;1-审批中;2-已审批
        /// </summary>

        public int HY_SYCP_JB_SPZT
        {
            get
            {
                return _HY_SYCP_JB_SPZT;
            }

            set
            {
                _HY_SYCP_JB_SPZT = value;
                // Stores any int; nothing keeps the value within the three states listed in the
                // summary.
                OnPropertyChanged("HY_SYCP_JB_SPZT");
            }
        }

        /// <summary>
        /// 批准文号
        /// </summary>

        public string HY_SYCP_SY_PZWH
        {
            get
            {
                return _HY_SYCP_SY_PZWH;
            }

            set
            {
                _HY_SYCP_SY_PZWH = value;
                // Notifies even when the new value equals the old one, because no comparison is
                // made; the same holds for every setter in this class.
                OnPropertyChanged("HY_SYCP_SY_PZWH");
            }
        }




    }
}
