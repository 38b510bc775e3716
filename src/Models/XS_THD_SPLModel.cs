/*
 * Maps one row of the hy_xs_thd_spl table through SqlSugar and raises PropertyChanged after each
 * property write. Four members carry IsPrimaryKey, so SqlSugar treats the key as composite and
 * uses all four when it locates a row from an entity for an update or delete.
 */
using SqlSugar;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_xs_thd_spl")]
    public class XS_THD_SPLModel : INotifyPropertyChanged
	{

		private long _HY_XS_THD_SPL_Id;
		/// <summary>
		/// Also marked IsIdentity, so the database fills it on insert, while the other three key
		/// members must be set by the caller.
		/// </summary>
		[SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public long HY_XS_THD_SPL_Id
		{
			get { return _HY_XS_THD_SPL_Id; }
			set
			{
				_HY_XS_THD_SPL_Id = value;
				OnPropertyChanged(nameof(HY_XS_THD_SPL_Id));
			}
		}
		private string _HY_XS_THD_SPL_THD_DT_Code;
		[SugarColumn(IsPrimaryKey=true)]
		public string HY_XS_THD_SPL_THD_DT_Code
		{
			get { return _HY_XS_THD_SPL_THD_DT_Code; }
			set
			{
				_HY_XS_THD_SPL_THD_DT_Code = value;
				OnPropertyChanged(nameof(HY_XS_THD_SPL_THD_DT_Code));
			}
		}
		private long _HY_XS_THD_SPL_Seq;
		[SugarColumn(IsPrimaryKey=true)]
		public long HY_XS_THD_SPL_Seq
		{
			get { return _HY_XS_THD_SPL_Seq; }
			set
			{
				_HY_XS_THD_SPL_Seq = value;
				OnPropertyChanged(nameof(HY_XS_THD_SPL_Seq));
			}
		}
		private long _HY_XS_THD_SPL_User_Id;
		[SugarColumn(IsPrimaryKey=true)]
		public long HY_XS_THD_SPL_User_Id
		{
			get { return _HY_XS_THD_SPL_User_Id; }
			set
			{
				_HY_XS_THD_SPL_User_Id = value;
				OnPropertyChanged(nameof(HY_XS_THD_SPL_User_Id));
			}
		}
		/// <summary>
		/// A nullable int rather than a bool, so null stays distinct from 0 and any number can be
		/// stored.
		/// </summary>
		private int? _HY_XS_THD_SPL_Stus;
		public int? HY_XS_THD_SPL_Stus
		{
			get { return _HY_XS_THD_SPL_Stus; }
			set
			{
				_HY_XS_THD_SPL_Stus = value;
				OnPropertyChanged(nameof(HY_XS_THD_SPL_Stus));
			}
		}
		private string _HY_XS_THD_SPL_Comment;
		public string HY_XS_THD_SPL_Comment
		{
			get { return _HY_XS_THD_SPL_Comment; }
			set
			{
				_HY_XS_THD_SPL_Comment = value;
				OnPropertyChanged(nameof(HY_XS_THD_SPL_Comment));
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
