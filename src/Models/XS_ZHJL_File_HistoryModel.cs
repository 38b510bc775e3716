/*
 * Maps one row of the hy_xs_zhjl_file_history table to a bindable object whose columns match
 * XS_ZHJL_FileModel with a HISTORY infix. Each setter saves the value and then calls
 * OnPropertyChanged, so bound views update. Nothing in this class refers to the current-file
 * model, so any copy between the two must set each property by hand.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
	/// <summary>
	/// 销售_战狐记录_文件_历史纪录
	///</summary>
	[SugarTable("hy_xs_zhjl_file_history")]
	public class XS_ZHJL_File_HistoryModel: INotifyPropertyChanged
	{
		public XS_ZHJL_File_HistoryModel(){
		}
#region 属性
		/// <summary>
		/// Database-assigned identity, unrelated to the current-file id; it reads 0 before insert.
		/// </summary>
		private Int64 _HY_XS_ZHJL_FILE_HISTORY_ID;
		/// <summary>
		/// ORM列名:HY_XS_ZHJL_FILE_HISTORY_ID；长度19，主键，自增
		/// </summary>	
		[SugarColumn(IsPrimaryKey =true, IsIdentity =true)]
		public Int64 HY_XS_ZHJL_FILE_HISTORY_ID{
			 get{ return _HY_XS_ZHJL_FILE_HISTORY_ID;}
				 // Notifies on every assignment, even if the value is unchanged.
				 set
				{
						_HY_XS_ZHJL_FILE_HISTORY_ID = value;
					    OnPropertyChanged("HY_XS_ZHJL_FILE_HISTORY_ID");
				}
			}
			private String _HY_XS_ZHJL_FILE_HISTORY_CODE;
			/// <summary>
			/// ORM列名:HY_XS_ZHJL_FILE_HISTORY_CODE；长度50
			/// </summary>	
			public String HY_XS_ZHJL_FILE_HISTORY_CODE{
			 get{ return _HY_XS_ZHJL_FILE_HISTORY_CODE;}
				 set
				{
						_HY_XS_ZHJL_FILE_HISTORY_CODE = value;
					    OnPropertyChanged("HY_XS_ZHJL_FILE_HISTORY_CODE");
				}
			}
			private String _HY_XS_ZHJL_FILE_HISTORY_CODE_MANUAL;
			/// <summary>
			/// ORM列名:HY_XS_ZHJL_FILE_HISTORY_CODE_MANUAL；长度30
			/// </summary>	
			public String HY_XS_ZHJL_FILE_HISTORY_CODE_MANUAL{
			 get{ return _HY_XS_ZHJL_FILE_HISTORY_CODE_MANUAL;}
				 set
				{
						_HY_XS_ZHJL_FILE_HISTORY_CODE_MANUAL = value;
					    OnPropertyChanged("HY_XS_ZHJL_FILE_HISTORY_CODE_MANUAL");
				}
			}
			private String _HY_XS_ZHJL_FILE_HISTORY_NAME;
			/// <summary>
			/// ORM列名:HY_XS_ZHJL_FILE_HISTORY_NAME；长度50
			/// </summary>	
			public String HY_XS_ZHJL_FILE_HISTORY_NAME{
			 get{ return _HY_XS_ZHJL_FILE_HISTORY_NAME;}
				 set
				{
						_HY_XS_ZHJL_FILE_HISTORY_NAME = value;
					    OnPropertyChanged("HY_XS_ZHJL_FILE_HISTORY_NAME");
				}
			}
			/// <summary>
			/// Holds the given array by reference. Copying from a current-file row this way makes
			/// both objects share one array unless the bytes are cloned.
			/// </summary>
			private Byte[] _HY_XS_ZHJL_FILE_HISTORY_CONTENT;
			/// <summary>
			/// ORM列名:HY_XS_ZHJL_FILE_HISTORY_CONTENT；长度2147483647
			/// </summary>	
			public Byte[] HY_XS_ZHJL_FILE_HISTORY_CONTENT{
			 get{ return _HY_XS_ZHJL_FILE_HISTORY_CONTENT;}
				 set
				{
						_HY_XS_ZHJL_FILE_HISTORY_CONTENT = value;
					    OnPropertyChanged("HY_XS_ZHJL_FILE_HISTORY_CONTENT");
				}
			}
			/// <summary>
			/// Reads DateTime.MinValue until assigned, because the type is not nullable.
			/// </summary>
			private DateTime _HY_XS_ZHJL_FILE_HISTORY_DATETIME;
			/// <summary>
			/// ORM列名:HY_XS_ZHJL_FILE_HISTORY_DATETIME；长度23
			/// </summary>	
			public DateTime HY_XS_ZHJL_FILE_HISTORY_DATETIME{
			 get{ return _HY_XS_ZHJL_FILE_HISTORY_DATETIME;}
				 set
				{
						_HY_XS_ZHJL_FILE_HISTORY_DATETIME = value;
					    OnPropertyChanged("HY_XS_ZHJL_FILE_HISTORY_DATETIME");
				}
			}
			private Int32 _HY_XS_ZHJL_FILE_HISTORY_UPLOADUSERID;
			/// <summary>
			/// ORM列名:HY_XS_ZHJL_FILE_HISTORY_UPLOADUSERID；长度10
			/// </summary>	
			public Int32 HY_XS_ZHJL_FILE_HISTORY_UPLOADUSERID{
			 get{ return _HY_XS_ZHJL_FILE_HISTORY_UPLOADUSERID;}
				 set
				{
						_HY_XS_ZHJL_FILE_HISTORY_UPLOADUSERID = value;
					    OnPropertyChanged("HY_XS_ZHJL_FILE_HISTORY_UPLOADUSERID");
				}
			}
#endregion
#region 接口INotifyPropertyChanged实现
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string propertyName)
		{
		  // Reading the event into a local keeps the raise from throwing if the final subscriber
		  // detaches after the null check.
		  PropertyChangedEventHandler handler = PropertyChanged;
		  if (handler != null)
		   {
			   handler(this, new PropertyChangedEventArgs(propertyName));
		   }
		}
#endregion
	}
}
