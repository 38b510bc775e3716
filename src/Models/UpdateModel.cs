/*
 * Maps one row of the hy_update table to a bindable object whose three properties each store their
 * value and then raise PropertyChanged through OnPropertyChanged.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
	/// <summary>
	/// 更新
	///</summary>
	[SugarTable("hy_update")]
	public class UpdateModel: INotifyPropertyChanged
	{
		public UpdateModel(){
		}
#region 属性
		/// <summary>
		/// The identity key is generated by the database on insert, so a new instance holds 0 here
		/// until something assigns the generated value.
		/// </summary>
		private Int32 _HY_UPDATE_Id;
		/// <summary>
		/// ORM列名:HY_UPDATE_Id；长度10，主键，自增
		/// </summary>	
		[SugarColumn(IsPrimaryKey =true, IsIdentity =true)]
		public Int32 HY_UPDATE_Id{
			 get{ return _HY_UPDATE_Id;}
				 set
				{
						_HY_UPDATE_Id = value;
					    OnPropertyChanged("HY_UPDATE_Id");
				}
			}
			private String _HY_UPDATE_VERSION;
			/// <summary>
			/// ORM列名:HY_UPDATE_VERSION；长度50
			/// </summary>	
			public String HY_UPDATE_VERSION{
			 get{ return _HY_UPDATE_VERSION;}
				 set
				{
						_HY_UPDATE_VERSION = value;
					    OnPropertyChanged("HY_UPDATE_VERSION");
				}
			}
			private String _HY_UPDATE_STATUS;
			/// <summary>
			/// ORM列名:HY_UPDATE_STATUS；长度1，正式
			/// </summary>	
			public String HY_UPDATE_STATUS{
			 get{ return _HY_UPDATE_STATUS;}
				 set
				{
						_HY_UPDATE_STATUS = value;
					    OnPropertyChanged("HY_UPDATE_STATUS");
				}
			}
#endregion
#region 接口INotifyPropertyChanged实现
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string propertyName)
		{
		  // Copying the event to a local first means a handler removed between the null check and
		  // the call cannot cause a null reference.
		  PropertyChangedEventHandler handler = PropertyChanged;
		  if (handler != null)
		   {
			   handler(this, new PropertyChangedEventArgs(propertyName));
		   }
		}
#endregion
	}
}
