/*
 * Maps one row of the hy_xs_hhd_ds_detail table through SqlSugar and raises PropertyChanged after
 * every property write. It holds the same kinds of members as XS_CKD_DS_DetailModel, namely string
 * codes, numbered string columns, a nullable count and a status flag, but it has no nullable flag.
 * Each value is stored exactly as assigned.
 */
using SqlSugar;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_xs_hhd_ds_detail")]
    public class XS_HHD_DS_DetailModel : INotifyPropertyChanged
	{

		private long _HY_XS_HHD_DS_DETAIL_Id;
		/// <summary>
		/// IsIdentity makes the database generate this key on insert, so it reads 0 on a new
		/// instance until the row is saved.
		/// </summary>
		[SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public long HY_XS_HHD_DS_DETAIL_Id
		{
			get { return _HY_XS_HHD_DS_DETAIL_Id; }
			set
			{
				_HY_XS_HHD_DS_DETAIL_Id = value;
				OnPropertyChanged(nameof(HY_XS_HHD_DS_DETAIL_Id));
			}
		}
		/// <summary>
		/// A plain string with no key attribute, so SqlSugar treats it as an ordinary column, and
		/// nothing in the class checks that its value matches an existing row.
		/// </summary>
		private string _HY_XS_HHD_DS_DETAIL_HHD_DT_Code;
		public string HY_XS_HHD_DS_DETAIL_HHD_DT_Code
		{
			get { return _HY_XS_HHD_DS_DETAIL_HHD_DT_Code; }
			set
			{
				_HY_XS_HHD_DS_DETAIL_HHD_DT_Code = value;
				OnPropertyChanged(nameof(HY_XS_HHD_DS_DETAIL_HHD_DT_Code));
			}
		}
		private string _HY_XS_HHD_DS_DETAIL_SYCP_Code;
		public string HY_XS_HHD_DS_DETAIL_SYCP_Code
		{
			get { return _HY_XS_HHD_DS_DETAIL_SYCP_Code; }
			set
			{
				_HY_XS_HHD_DS_DETAIL_SYCP_Code = value;
				OnPropertyChanged(nameof(HY_XS_HHD_DS_DETAIL_SYCP_Code));
			}
		}
		private string _HY_XS_HHD_DS_DETAIL_DI;
		public string HY_XS_HHD_DS_DETAIL_DI
		{
			get { return _HY_XS_HHD_DS_DETAIL_DI; }
			set
			{
				_HY_XS_HHD_DS_DETAIL_DI = value;
				OnPropertyChanged(nameof(HY_XS_HHD_DS_DETAIL_DI));
			}
		}
		private string _HY_XS_HHD_DS_DETAIL_PI;
		public string HY_XS_HHD_DS_DETAIL_PI
		{
			get { return _HY_XS_HHD_DS_DETAIL_PI; }
			set
			{
				_HY_XS_HHD_DS_DETAIL_PI = value;
				OnPropertyChanged(nameof(HY_XS_HHD_DS_DETAIL_PI));
			}
		}
		private string _HY_XS_HHD_DS_DETAIL_UDI;
		public string HY_XS_HHD_DS_DETAIL_UDI
		{
			get { return _HY_XS_HHD_DS_DETAIL_UDI; }
			set
			{
				_HY_XS_HHD_DS_DETAIL_UDI = value;
				OnPropertyChanged(nameof(HY_XS_HHD_DS_DETAIL_UDI));
			}
		}
		private string _HY_XS_HHD_DS_DETAIL_01;
		public string HY_XS_HHD_DS_DETAIL_01
		{
			get { return _HY_XS_HHD_DS_DETAIL_01; }
			set
			{
				_HY_XS_HHD_DS_DETAIL_01 = value;
				OnPropertyChanged(nameof(HY_XS_HHD_DS_DETAIL_01));
			}
		}
		private string _HY_XS_HHD_DS_DETAIL_11;
		public string HY_XS_HHD_DS_DETAIL_11
		{
			get { return _HY_XS_HHD_DS_DETAIL_11; }
			set
			{
				_HY_XS_HHD_DS_DETAIL_11 = value;
				OnPropertyChanged(nameof(HY_XS_HHD_DS_DETAIL_11));
			}
		}
		private string _HY_XS_HHD_DS_DETAIL_17;
		public string HY_XS_HHD_DS_DETAIL_17
		{
			get { return _HY_XS_HHD_DS_DETAIL_17; }
			set
			{
				_HY_XS_HHD_DS_DETAIL_17 = value;
				OnPropertyChanged(nameof(HY_XS_HHD_DS_DETAIL_17));
			}
		}
		private string _HY_XS_HHD_DS_DETAIL_10;
		public string HY_XS_HHD_DS_DETAIL_10
		{
			get { return _HY_XS_HHD_DS_DETAIL_10; }
			set
			{
				_HY_XS_HHD_DS_DETAIL_10 = value;
				OnPropertyChanged(nameof(HY_XS_HHD_DS_DETAIL_10));
			}
		}
		private string _HY_XS_HHD_DS_DETAIL_21;
		public string HY_XS_HHD_DS_DETAIL_21
		{
			get { return _HY_XS_HHD_DS_DETAIL_21; }
			set
			{
				_HY_XS_HHD_DS_DETAIL_21 = value;
				OnPropertyChanged(nameof(HY_XS_HHD_DS_DETAIL_21));
			}
		}
		/// <summary>
		/// Nullable, so a missing count reads null rather than 0.
		/// </summary>
		private int? _HY_XS_HHD_DS_DETAIL_Count;
		public int? HY_XS_HHD_DS_DETAIL_Count
		{
			get { return _HY_XS_HHD_DS_DETAIL_Count; }
			set
			{
				_HY_XS_HHD_DS_DETAIL_Count = value;
				OnPropertyChanged(nameof(HY_XS_HHD_DS_DETAIL_Count));
			}
		}
		/// <summary>
		/// Non-nullable, so an unset status reads false.
		/// </summary>
		private bool _HY_XS_HHD_DS_DETAIL_Stus;
		public bool HY_XS_HHD_DS_DETAIL_Stus
		{
			get { return _HY_XS_HHD_DS_DETAIL_Stus; }
			set
			{
				_HY_XS_HHD_DS_DETAIL_Stus = value;
				OnPropertyChanged(nameof(HY_XS_HHD_DS_DETAIL_Stus));
			}
		}


		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The property name is passed by nameof in every setter, so renaming a property keeps the
		/// event name in step with it. The method is virtual, so a subclass can add work on each
		/// change, and it does nothing when no handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
