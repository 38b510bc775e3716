/*
 * Maps one row of the hy_xs_shfw_file table to a bindable object: a stored file with its codes,
 * name, type, raw content, timestamp and uploader id. Each property setter writes its backing
 * field and then calls OnPropertyChanged with the property name, which raises PropertyChanged for
 * any subscribers. SqlSugar reads the table name and the key mapping from the attributes on the
 * class and on the id property.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
	/// <summary>
	/// 销售_售后服务文件
	///</summary>
	[SugarTable("hy_xs_shfw_file")]
	public class XS_SHFW_FileModel: INotifyPropertyChanged
	{
		public XS_SHFW_FileModel(){
		}
#region 属性
		/// <summary>
		/// Identity primary key: the database assigns it when the row is inserted, so an unsaved
		/// instance reads 0.
		/// </summary>
		private Int64 _HY_XS_SHFW_FILE_ID;
		/// <summary>
		/// ORM列名:HY_XS_SHFW_FILE_ID；长度19，主键，自增
		/// </summary>	
		[SugarColumn(IsPrimaryKey =true, IsIdentity =true)]
		public Int64 HY_XS_SHFW_FILE_ID{
			 get{ return _HY_XS_SHFW_FILE_ID;}
				 set
				{
						_HY_XS_SHFW_FILE_ID = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_ID");
				}
			}
			private String _HY_XS_SHFW_FILE_CODE;
			/// <summary>
			/// ORM列名:HY_XS_SHFW_FILE_CODE；长度50
			/// </summary>	
			public String HY_XS_SHFW_FILE_CODE{
			 get{ return _HY_XS_SHFW_FILE_CODE;}
				 set
				{
						_HY_XS_SHFW_FILE_CODE = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_CODE");
				}
			}
			private String _HY_XS_SHFW_FILE_CODE_MANUAL;
			/// <summary>
			/// ORM列名:HY_XS_SHFW_FILE_CODE_MANUAL；长度30
			/// </summary>	
			public String HY_XS_SHFW_FILE_CODE_MANUAL{
			 get{ return _HY_XS_SHFW_FILE_CODE_MANUAL;}
				 set
				{
						_HY_XS_SHFW_FILE_CODE_MANUAL = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_CODE_MANUAL");
				}
			}
			private String _HY_XS_SHFW_FILE_NAME;
			/// <summary>
			/// ORM列名:HY_XS_SHFW_FILE_NAME；长度50
			/// </summary>	
			public String HY_XS_SHFW_FILE_NAME{
			 get{ return _HY_XS_SHFW_FILE_NAME;}
				 set
				{
						_HY_XS_SHFW_FILE_NAME = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_NAME");
				}
			}
			/// <summary>
			/// The type is kept as a string, so comparisons must use the text form, for example "1"
			/// rather than the number 1.
			/// </summary>
			private String _HY_XS_SHFW_FILE_TYPE;
			/// <summary>
			/// ORM列名:HY_XS_SHFW_FILE_TYPE；长度10，[0:验货付款][1:客诉处理][2:质量改进][3:质量扣款][4:印章审批][6:质量问题]
			/// </summary>	
			public String HY_XS_SHFW_FILE_TYPE{
			 get{ return _HY_XS_SHFW_FILE_TYPE;}
				 set
				{
						_HY_XS_SHFW_FILE_TYPE = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_TYPE");
				}
			}
			/// <summary>
			/// The whole file is held in memory as one array, and the setter keeps the reference it
			/// is given, so changing bytes inside that array later raises no notification.
			/// </summary>
			private Byte[] _HY_XS_SHFW_FILE_CONTENT;
			/// <summary>
			/// ORM列名:HY_XS_SHFW_FILE_CONTENT；长度2147483647
			/// </summary>	
			public Byte[] HY_XS_SHFW_FILE_CONTENT{
			 get{ return _HY_XS_SHFW_FILE_CONTENT;}
				 set
				{
						_HY_XS_SHFW_FILE_CONTENT = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_CONTENT");
				}
			}
			/// <summary>
			/// Non-nullable, so an instance that never had it set holds DateTime.MinValue rather
			/// than null.
			/// </summary>
			private DateTime _HY_XS_SHFW_FILE_DATETIME;
			/// <summary>
			/// ORM列名:HY_XS_SHFW_FILE_DATETIME；长度23
			/// </summary>	
			public DateTime HY_XS_SHFW_FILE_DATETIME{
			 get{ return _HY_XS_SHFW_FILE_DATETIME;}
				 set
				{
						_HY_XS_SHFW_FILE_DATETIME = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_DATETIME");
				}
			}
			private Int32 _HY_XS_SHFW_FILE_UPLOADUSERID;
			/// <summary>
			/// ORM列名:HY_XS_SHFW_FILE_UPLOADUSERID；长度10
			/// </summary>	
			public Int32 HY_XS_SHFW_FILE_UPLOADUSERID{
			 get{ return _HY_XS_SHFW_FILE_UPLOADUSERID;}
				 set
				{
						_HY_XS_SHFW_FILE_UPLOADUSERID = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_UPLOADUSERID");
				}
			}
#endregion
#region 接口INotifyPropertyChanged实现
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string propertyName)
		{
		  // Reading the delegate into a local before the null check keeps the invocation from
		  // failing if the last subscriber detaches in between.
		  PropertyChangedEventHandler handler = PropertyChanged;
		  if (handler != null)
		   {
			   handler(this, new PropertyChangedEventArgs(propertyName));
		   }
		}
#endregion
	}
}
