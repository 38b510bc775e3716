/*
 * Maps one row of the hy_xs_thysjl_file_history table to a bindable object whose columns mirror
 * XS_THYSJL_FileModel with a HISTORY infix. Each property setter saves into its backing field and
 * then calls OnPropertyChanged, so bindings see every assignment. The class holds no link to the
 * current-file row, so any pairing between the two is made by whoever fills both.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
	/// <summary>
	/// 销售_开发部提货验收历史记录_文件历史
	///</summary>
	[SugarTable("hy_xs_thysjl_file_history")]
	public class XS_THYSJL_File_HistoryModel: INotifyPropertyChanged
	{
		public XS_THYSJL_File_HistoryModel(){
		}
#region 属性
		/// <summary>
		/// Identity key assigned by the database on insert, independent of the current-file id; a
		/// new instance reads 0.
		/// </summary>
		private Int64 _HY_XS_THYSJL_FILE_HISTORY_ID;
		/// <summary>
		/// ORM列名:HY_XS_THYSJL_FILE_HISTORY_ID；长度19，主键，自增
		/// </summary>	
		[SugarColumn(IsPrimaryKey =true, IsIdentity =true)]
		public Int64 HY_XS_THYSJL_FILE_HISTORY_ID{
			 get{ return _HY_XS_THYSJL_FILE_HISTORY_ID;}
				 set
				{
						_HY_XS_THYSJL_FILE_HISTORY_ID = value;
					    OnPropertyChanged("HY_XS_THYSJL_FILE_HISTORY_ID");
				}
			}
			private String _HY_XS_THYSJL_FILE_HISTORY_CODE;
			/// <summary>
			/// ORM列名:HY_XS_THYSJL_FILE_HISTORY_CODE；长度50
			/// </summary>	
			public String HY_XS_THYSJL_FILE_HISTORY_CODE{
			 get{ return _HY_XS_THYSJL_FILE_HISTORY_CODE;}
				 set
				{
						_HY_XS_THYSJL_FILE_HISTORY_CODE = value;
					    OnPropertyChanged("HY_XS_THYSJL_FILE_HISTORY_CODE");
				}
			}
			private String _HY_XS_THYSJL_FILE_HISTORY_CODE_MANUAL;
			/// <summary>
			/// ORM列名:HY_XS_THYSJL_FILE_HISTORY_CODE_MANUAL；长度30
			/// </summary>	
			public String HY_XS_THYSJL_FILE_HISTORY_CODE_MANUAL{
			 get{ return _HY_XS_THYSJL_FILE_HISTORY_CODE_MANUAL;}
				 set
				{
						_HY_XS_THYSJL_FILE_HISTORY_CODE_MANUAL = value;
					    OnPropertyChanged("HY_XS_THYSJL_FILE_HISTORY_CODE_MANUAL");
				}
			}
			/// <summary>
			/// Name and code strings are stored as given, and this class does not enforce the
			/// column lengths in the notes.
			/// </summary>
			private String _HY_XS_THYSJL_FILE_HISTORY_NAME;
			/// <summary>
			/// ORM列名:HY_XS_THYSJL_FILE_HISTORY_NAME；长度50
			/// </summary>	
			public String HY_XS_THYSJL_FILE_HISTORY_NAME{
			 get{ return _HY_XS_THYSJL_FILE_HISTORY_NAME;}
				 set
				{
						_HY_XS_THYSJL_FILE_HISTORY_NAME = value;
					    OnPropertyChanged("HY_XS_THYSJL_FILE_HISTORY_NAME");
				}
			}
			/// <summary>
			/// Assigning a new array notifies, but editing its bytes in place does not. The array
			/// is kept by reference, so the caller that supplied it can still change it.
			/// </summary>
			private Byte[] _HY_XS_THYSJL_FILE_HISTORY_CONTENT;
			/// <summary>
			/// ORM列名:HY_XS_THYSJL_FILE_HISTORY_CONTENT；长度2147483647
			/// </summary>	
			public Byte[] HY_XS_THYSJL_FILE_HISTORY_CONTENT{
			 get{ return _HY_XS_THYSJL_FILE_HISTORY_CONTENT;}
				 set
				{
						_HY_XS_THYSJL_FILE_HISTORY_CONTENT = value;
					    OnPropertyChanged("HY_XS_THYSJL_FILE_HISTORY_CONTENT");
				}
			}
			/// <summary>
			/// Non-nullable DateTime, so an unset value reads as DateTime.MinValue.
			/// </summary>
			private DateTime _HY_XS_THYSJL_FILE_HISTORY_DATETIME;
			/// <summary>
			/// ORM列名:HY_XS_THYSJL_FILE_HISTORY_DATETIME；长度23
			/// </summary>	
			public DateTime HY_XS_THYSJL_FILE_HISTORY_DATETIME{
			 get{ return _HY_XS_THYSJL_FILE_HISTORY_DATETIME;}
				 set
				{
						_HY_XS_THYSJL_FILE_HISTORY_DATETIME = value;
					    OnPropertyChanged("HY_XS_THYSJL_FILE_HISTORY_DATETIME");
				}
			}
			private Int32 _HY_XS_THYSJL_FILE_HISTORY_UPLOADUSERID;
			/// <summary>
			/// ORM列名:HY_XS_THYSJL_FILE_HISTORY_UPLOADUSERID；长度10
			/// </summary>	
			public Int32 HY_XS_THYSJL_FILE_HISTORY_UPLOADUSERID{
			 get{ return _HY_XS_THYSJL_FILE_HISTORY_UPLOADUSERID;}
				 set
				{
						_HY_XS_THYSJL_FILE_HISTORY_UPLOADUSERID = value;
					    OnPropertyChanged("HY_XS_THYSJL_FILE_HISTORY_UPLOADUSERID");
				}
			}
#endregion
#region 接口INotifyPropertyChanged实现
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string propertyName)
		{
		  // The handler is read once into a local, so the null check and the call see the same
		  // delegate even if subscribers change in between.
		  PropertyChangedEventHandler handler = PropertyChanged;
		  if (handler != null)
		   {
			   handler(this, new PropertyChangedEventArgs(propertyName));
		   }
		}
#endregion
	}
}
