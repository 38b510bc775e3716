/*
 * Maps a row of hy_udi_21 through SqlSugar, holding a level, an upper root, the code itself, a
 * child root and a sequence, all as strings. Each setter stores its value and raises
 * PropertyChanged under the property's literal name.
 */
using SqlSugar;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_udi_21")]
    public class UDI_21Model : INotifyPropertyChanged
    {
        /// <summary>
        /// Backs the identity key, which the database generates on insert.
        /// </summary>
        private long _HY_UDI_21_Id;
        /// <summary>
        /// 21码ID
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_UDI_21_Id
        {
            get
            {
                return _HY_UDI_21_Id;
            }
            set
            {
                _HY_UDI_21_Id = value;
                OnPropertyChanged("HY_UDI_21_Id");
            }
        }

        /// <summary>
        /// The level is a string, so comparing or sorting levels is textual: "10" orders before "9"
        /// unless the caller converts the values to numbers.
        /// </summary>
        private string _HY_UDI_21_JS;
        /// <summary>
        /// 21码级数
        /// </summary>
        public string HY_UDI_21_JS
        {
            get
            {
                return _HY_UDI_21_JS;
            }
            set
            {
                _HY_UDI_21_JS = value;
                OnPropertyChanged("HY_UDI_21_JS");
            }
        }


        /// <summary>
        /// The upper and child roots are plain strings. The class keeps no reference between rows,
        /// so linking rows through these values is left to the code that reads them.
        /// </summary>
        private string _HY_UDI_21_SG;
        /// <summary>
        /// 21码上根
        /// </summary>
        public string HY_UDI_21_SG
        {
            get
            {
                return _HY_UDI_21_SG;
            }
            set
            {
                _HY_UDI_21_SG = value;
                OnPropertyChanged("HY_UDI_21_SG");
            }
        }


        private string _HY_UDI_21_Z;
        /// <summary>
        /// 21码
        /// </summary>
        public string HY_UDI_21_Z
        {
            get
            {
                return _HY_UDI_21_Z;
            }
            set
            {
                _HY_UDI_21_Z = value;
                OnPropertyChanged("HY_UDI_21_Z");
            }
        }



        private string _HY_UDI_21_XH;
        /// <summary>
        /// 21码子根
        /// </summary>
        public string HY_UDI_21_XH
        {
            get
            {
                return _HY_UDI_21_XH;
            }
            set
            {
                _HY_UDI_21_XH = value;
                OnPropertyChanged("HY_UDI_21_XH");
            }
        }


        /// <summary>
        /// Also a string, so the same textual ordering applies: "2" sorts after "10".
        /// </summary>
        private string _HY_UDI_21_NBPX;
        /// <summary>
        /// 21组合码序号
        /// </summary>
        public string HY_UDI_21_NBPX
        {
            get
            {
                return _HY_UDI_21_NBPX;
            }
            set
            {
                _HY_UDI_21_NBPX = value;
                OnPropertyChanged("HY_UDI_21_NBPX");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Null-conditional invoke, so no subscribers means no call.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


    }
}
