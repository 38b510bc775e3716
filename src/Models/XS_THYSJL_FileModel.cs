/*
 * Maps one row of the hy_xs_thysjl_file table to a bindable object holding a file's codes, name,
 * raw bytes, timestamp and uploader id. Unlike the SHFW file model it has no type column.
 * Otherwise each setter follows the same pattern: it stores the value and then raises
 * PropertyChanged through OnPropertyChanged.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
	/// <summary>
	/// 销售_开发部提货验收文件
	///</summary>
	[SugarTable("hy_xs_thysjl_file")]
	public class XS_THYSJL_FileModel: INotifyPropertyChanged
	{
		public XS_THYSJL_FileModel(){
		}
#region 属性
		/// <summary>
		/// Identity primary key filled in by the database on insert; until then it holds 0.
		/// </summary>
		private Int64 _HY_XS_THYSJL_FILE_ID;
		/// <summary>
		/// ORM列名:HY_XS_THYSJL_FILE_ID；长度19，主键，自增
		/// </summary>	
		[SugarColumn(IsPrimaryKey =true, IsIdentity =true)]
		public Int64 HY_XS_THYSJL_FILE_ID{
			 get{ return _HY_XS_THYSJL_FILE_ID;}
				 set
				{
						_HY_XS_THYSJL_FILE_ID = value;
					    OnPropertyChanged("HY_XS_THYSJL_FILE_ID");
				}
			}
			private String _HY_XS_THYSJL_FILE_CODE;
			/// <summary>
			/// ORM列名:HY_XS_THYSJL_FILE_CODE；长度50
			/// </summary>	
			public String HY_XS_THYSJL_FILE_CODE{
			 get{ return _HY_XS_THYSJL_FILE_CODE;}
				 set
				{
						_HY_XS_THYSJL_FILE_CODE = value;
					    OnPropertyChanged("HY_XS_THYSJL_FILE_CODE");
				}
			}
			/// <summary>
			/// The setters store any string, including null or text longer than the column size
			/// noted above; nothing here checks it before saving.
			/// </summary>
			private String _HY_XS_THYSJL_FILE_CODE_MANUAL;
			/// <summary>
			/// ORM列名:HY_XS_THYSJL_FILE_CODE_MANUAL；长度30
			/// </summary>	
			public String HY_XS_THYSJL_FILE_CODE_MANUAL{
			 get{ return _HY_XS_THYSJL_FILE_CODE_MANUAL;}
				 set
				{
						_HY_XS_THYSJL_FILE_CODE_MANUAL = value;
					    OnPropertyChanged("HY_XS_THYSJL_FILE_CODE_MANUAL");
				}
			}
			private String _HY_XS_THYSJL_FILE_NAME;
			/// <summary>
			/// ORM列名:HY_XS_THYSJL_FILE_NAME；长度50
			/// </summary>	
			public String HY_XS_THYSJL_FILE_NAME{
			 get{ return _HY_XS_THYSJL_FILE_NAME;}
				 set
				{
						_HY_XS_THYSJL_FILE_NAME = value;
					    OnPropertyChanged("HY_XS_THYSJL_FILE_NAME");
				}
			}
			/// <summary>
			/// Assigning a new array raises a notification, but writing into the existing array
			/// does not, because the setter is never called.
			/// </summary>
			private Byte[] _HY_XS_THYSJL_FILE_CONTENT;
			/// <summary>
			/// ORM列名:HY_XS_THYSJL_FILE_CONTENT；长度2147483647
			/// </summary>	
			public Byte[] HY_XS_THYSJL_FILE_CONTENT{
			 get{ return _HY_XS_THYSJL_FILE_CONTENT;}
				 set
				{
						_HY_XS_THYSJL_FILE_CONTENT = value;
					    OnPropertyChanged("HY_XS_THYSJL_FILE_CONTENT");
				}
			}
			/// <summary>
			/// Holds DateTime.MinValue until assigned, since the type is not nullable.
			/// </summary>
			private DateTime _HY_XS_THYSJL_FILE_DATETIME;
			/// <summary>
			/// ORM列名:HY_XS_THYSJL_FILE_DATETIME；长度23
			/// </summary>	
			public DateTime HY_XS_THYSJL_FILE_DATETIME{
			 get{ return _HY_XS_THYSJL_FILE_DATETIME;}
				 set
				{
						_HY_XS_THYSJL_FILE_DATETIME = value;
					    OnPropertyChanged("HY_XS_THYSJL_FILE_DATETIME");
				}
			}
			private Int32 _HY_XS_THYSJL_FILE_UPLOADUSERID;
			/// <summary>
			/// ORM列名:HY_XS_THYSJL_FILE_UPLOADUSERID；长度10
			/// </summary>	
			public Int32 HY_XS_THYSJL_FILE_UPLOADUSERID{
			 get{ return _HY_XS_THYSJL_FILE_UPLOADUSERID;}
				 set
				{
						_HY_XS_THYSJL_FILE_UPLOADUSERID = value;
					    OnPropertyChanged("HY_XS_THYSJL_FILE_UPLOADUSERID");
				}
			}
#endregion
#region 接口INotifyPropertyChanged实现
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string propertyName)
		{
		  // Copying the handler first keeps a concurrent unsubscribe from turning the
		  // check-then-call into a null reference.
		  PropertyChangedEventHandler handler = PropertyChanged;
		  if (handler != null)
		   {
			   handler(this, new PropertyChangedEventArgs(propertyName));
		   }
		}
#endregion
	}
}
