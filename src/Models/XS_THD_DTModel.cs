/*
 * Maps one row of the hy_xs_thd_dt table through SqlSugar and raises PropertyChanged after each
 * property write. Alongside the identity key it holds string codes, a nullable date, two nullable
 * int ids and a nullable int SPZT, each stored as assigned. System is imported only for DateTime.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_xs_thd_dt")]
    public class XS_THD_DTModel : INotifyPropertyChanged
	{
		
		private long _HY_XS_THD_DT_Id;
		/// <summary>
		/// The database assigns this identity key on insert, so it reads 0 on a new instance.
		/// </summary>
		[SugarColumn(IsPrimaryKey=true,IsIdentity = true)]
		public long HY_XS_THD_DT_Id
		{
			get { return _HY_XS_THD_DT_Id; }
			set {
				_HY_XS_THD_DT_Id=value;
				OnPropertyChanged(nameof(HY_XS_THD_DT_Id));
			}
		}
		private string _HY_XS_THD_DT_Code;
		public string HY_XS_THD_DT_Code
		{
			get { return _HY_XS_THD_DT_Code; }
			set {
				_HY_XS_THD_DT_Code=value;
				OnPropertyChanged(nameof(HY_XS_THD_DT_Code));
			}
		}
		private string _HY_XS_THD_DT_XSD_DT_Code;
		public string HY_XS_THD_DT_XSD_DT_Code
		{
			get { return _HY_XS_THD_DT_XSD_DT_Code; }
			set {
				_HY_XS_THD_DT_XSD_DT_Code=value;
				OnPropertyChanged(nameof(HY_XS_THD_DT_XSD_DT_Code));
			}
		}
		/// <summary>
		/// DateTime? so an unset date reads null rather than DateTime.MinValue, and the class never
		/// fills it in itself.
		/// </summary>
		private DateTime? _HY_XS_THD_DT_Date;
		public DateTime? HY_XS_THD_DT_Date
		{
			get { return _HY_XS_THD_DT_Date; }
			set {
				_HY_XS_THD_DT_Date=value;
				OnPropertyChanged(nameof(HY_XS_THD_DT_Date));
			}
		}
		/// <summary>
		/// Nullable ints, so null means no id is set, which is distinct from 0.
		/// </summary>
		private int? _HY_XS_THD_DT_User_Id;
		public int? HY_XS_THD_DT_User_Id
		{
			get { return _HY_XS_THD_DT_User_Id; }
			set {
				_HY_XS_THD_DT_User_Id=value;
				OnPropertyChanged(nameof(HY_XS_THD_DT_User_Id));
			}
		}
		private int? _HY_XS_THD_DT_Dept_Id;
		public int? HY_XS_THD_DT_Dept_Id
		{
			get { return _HY_XS_THD_DT_Dept_Id; }
			set {
				_HY_XS_THD_DT_Dept_Id=value;
				OnPropertyChanged(nameof(HY_XS_THD_DT_Dept_Id));
			}
		}
		private string _HY_XS_THD_DT_KH_Code;
		public string HY_XS_THD_DT_KH_Code
		{
			get { return _HY_XS_THD_DT_KH_Code; }
			set {
				_HY_XS_THD_DT_KH_Code=value;
				OnPropertyChanged(nameof(HY_XS_THD_DT_KH_Code));
			}
		}
		private string _HY_XS_THD_DT_ZY;
		public string HY_XS_THD_DT_ZY
		{
			get { return _HY_XS_THD_DT_ZY; }
			set {
				_HY_XS_THD_DT_ZY=value;
				OnPropertyChanged(nameof(HY_XS_THD_DT_ZY));
			}
		}
		/// <summary>
		/// Stored as a raw int?, and nothing in the class limits which numbers it may hold.
		/// </summary>
		private int? _HY_XS_THD_DT_SPZT;
		public int? HY_XS_THD_DT_SPZT
		{
			get { return _HY_XS_THD_DT_SPZT; }
			set {
				_HY_XS_THD_DT_SPZT=value;
				OnPropertyChanged(nameof(HY_XS_THD_DT_SPZT));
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
