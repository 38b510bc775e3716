/*
 * Maps one row of the hy_xs_ckd_ds table through SqlSugar and reports each property write to
 * listeners such as data bindings. Every setter stores the value in its private backing field
 * first and then calls OnPropertyChanged with that property's own name, so a listener always reads
 * the new value. The class holds no logic between members, and each count and decimal is kept
 * exactly as assigned.
 */
using SqlSugar;
using System.ComponentModel;

namespace ERP.Models
{
    [SugarTable("hy_xs_ckd_ds")]
    public class XS_CKD_DSModel : INotifyPropertyChanged
    {

		private long _HY_XS_CKD_DS_Id;
		/// <summary>
		/// IsIdentity leaves this value to the database on insert, so a new instance reads 0 here
		/// until a row is saved and its key is read back.
		/// </summary>
		[SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public long HY_XS_CKD_DS_Id
		{
			get { return _HY_XS_CKD_DS_Id; }
			set
			{
				_HY_XS_CKD_DS_Id = value;
				OnPropertyChanged(nameof(HY_XS_CKD_DS_Id));
			}
		}
		private string _HY_XS_CKD_DS_DT_Code;
		public string HY_XS_CKD_DS_DT_Code
		{
			get { return _HY_XS_CKD_DS_DT_Code; }
			set
			{
				_HY_XS_CKD_DS_DT_Code = value;
				OnPropertyChanged(nameof(HY_XS_CKD_DS_DT_Code));
			}
		}
		/// <summary>
		/// A plain int, so a sequence that was never set reads 0 rather than null.
		/// </summary>
		private int _HY_XS_CKD_DS_Seq;
		public int HY_XS_CKD_DS_Seq
		{
			get { return _HY_XS_CKD_DS_Seq; }
			set
			{
				_HY_XS_CKD_DS_Seq = value;
				OnPropertyChanged(nameof(HY_XS_CKD_DS_Seq));
			}
		}
		private string _HY_XS_CKD_DS_SYCP_Code;
		public string HY_XS_CKD_DS_SYCP_Code
		{
			get { return _HY_XS_CKD_DS_SYCP_Code; }
			set
			{
				_HY_XS_CKD_DS_SYCP_Code = value;
				OnPropertyChanged(nameof(HY_XS_CKD_DS_SYCP_Code));
			}
		}
		private string _HY_XS_CKD_DS_SYCP_DI;
		public string HY_XS_CKD_DS_SYCP_DI
		{
			get { return _HY_XS_CKD_DS_SYCP_DI; }
			set
			{
				_HY_XS_CKD_DS_SYCP_DI = value;
				OnPropertyChanged(nameof(HY_XS_CKD_DS_SYCP_DI));
			}
		}
		/// <summary>
		/// Nullable, so null stays distinct from 0; the same holds for the other int? and decimal?
		/// members below.
		/// </summary>
		private int? _HY_XS_CKD_DS_XSD_XSSL;
		public int? HY_XS_CKD_DS_XSD_XSSL
		{
			get { return _HY_XS_CKD_DS_XSD_XSSL; }
			set
			{
				_HY_XS_CKD_DS_XSD_XSSL = value;
				OnPropertyChanged(nameof(HY_XS_CKD_DS_XSD_XSSL));
			}
		}
		private int? _HY_XS_CKD_DS_CKSL;
		public int? HY_XS_CKD_DS_CKSL
		{
			get { return _HY_XS_CKD_DS_CKSL; }
			set
			{
				_HY_XS_CKD_DS_CKSL = value;
				OnPropertyChanged(nameof(HY_XS_CKD_DS_CKSL));
			}
		}
		private decimal? _HY_XS_CKD_DS_DJ;
		public decimal? HY_XS_CKD_DS_DJ
		{
			get { return _HY_XS_CKD_DS_DJ; }
			set
			{
				_HY_XS_CKD_DS_DJ = value;
				OnPropertyChanged(nameof(HY_XS_CKD_DS_DJ));
			}
		}
		private decimal? _HY_XS_CKD_DS_ZJ;
		public decimal? HY_XS_CKD_DS_ZJ
		{
			get { return _HY_XS_CKD_DS_ZJ; }
			set
			{
				_HY_XS_CKD_DS_ZJ = value;
				OnPropertyChanged(nameof(HY_XS_CKD_DS_ZJ));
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
