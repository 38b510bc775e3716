/*
 * Maps one row of the hy_xs_thd_ds table through SqlSugar and reports every property write to
 * listeners. Each setter assigns the backing field before raising PropertyChanged under its own
 * name. Members mirror those of XS_CKD_DSModel, with a THSL count in place of CKSL, and no value
 * is derived from another.
 */
using SqlSugar;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_xs_thd_ds")]
    public class XS_THD_DSModel: INotifyPropertyChanged
	{

		private long _HY_XS_THD_DS_Id;
		/// <summary>
		/// Identity key filled by the database on insert, so a new instance reads 0 here until it
		/// is saved and read back.
		/// </summary>
		[SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public long HY_XS_THD_DS_Id
		{
			get { return _HY_XS_THD_DS_Id; }
			set
			{
				_HY_XS_THD_DS_Id = value;
				OnPropertyChanged(nameof(HY_XS_THD_DS_Id));
			}
		}
		private string _HY_XS_THD_DS_DT_Code;
		public string HY_XS_THD_DS_DT_Code
		{
			get { return _HY_XS_THD_DS_DT_Code; }
			set
			{
				_HY_XS_THD_DS_DT_Code = value;
				OnPropertyChanged(nameof(HY_XS_THD_DS_DT_Code));
			}
		}
		/// <summary>
		/// A non-nullable int, so an unset sequence reads 0.
		/// </summary>
		private int _HY_XS_THD_DS_Seq;
		public int HY_XS_THD_DS_Seq
		{
			get { return _HY_XS_THD_DS_Seq; }
			set
			{
				_HY_XS_THD_DS_Seq = value;
				OnPropertyChanged(nameof(HY_XS_THD_DS_Seq));
			}
		}
		private string _HY_XS_THD_DS_SYCP_Code;
		public string HY_XS_THD_DS_SYCP_Code
		{
			get { return _HY_XS_THD_DS_SYCP_Code; }
			set
			{
				_HY_XS_THD_DS_SYCP_Code = value;
				OnPropertyChanged(nameof(HY_XS_THD_DS_SYCP_Code));
			}
		}
		private string _HY_XS_THD_DS_SYCP_DI;
		public string HY_XS_THD_DS_SYCP_DI
		{
			get { return _HY_XS_THD_DS_SYCP_DI; }
			set
			{
				_HY_XS_THD_DS_SYCP_DI = value;
				OnPropertyChanged(nameof(HY_XS_THD_DS_SYCP_DI));
			}
		}
		/// <summary>
		/// Nullable, so null stays distinct from 0; the same holds for the int? and decimal?
		/// members after it.
		/// </summary>
		private int? _HY_XS_THD_DS_XSD_XSSL;
		public int? HY_XS_THD_DS_XSD_XSSL
		{
			get { return _HY_XS_THD_DS_XSD_XSSL; }
			set
			{
				_HY_XS_THD_DS_XSD_XSSL = value;
				OnPropertyChanged(nameof(HY_XS_THD_DS_XSD_XSSL));
			}
		}
		private int? _HY_XS_THD_DS_THSL;
		public int? HY_XS_THD_DS_THSL
		{
			get { return _HY_XS_THD_DS_THSL; }
			set
			{
				_HY_XS_THD_DS_THSL = value;
				OnPropertyChanged(nameof(HY_XS_THD_DS_THSL));
			}
		}
		private decimal? _HY_XS_THD_DS_DJ;
		public decimal? HY_XS_THD_DS_DJ
		{
			get { return _HY_XS_THD_DS_DJ; }
			set
			{
				_HY_XS_THD_DS_DJ = value;
				OnPropertyChanged(nameof(HY_XS_THD_DS_DJ));
			}
		}
		private decimal? _HY_XS_THD_DS_ZJ;
		public decimal? HY_XS_THD_DS_ZJ
		{
			get { return _HY_XS_THD_DS_ZJ; }
			set
			{
				_HY_XS_THD_DS_ZJ = value;
				OnPropertyChanged(nameof(HY_XS_THD_DS_ZJ));
			}
		}


		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
