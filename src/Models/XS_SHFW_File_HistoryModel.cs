/*
 * Maps one row of the hy_xs_shfw_file_history table to a bindable object with the same columns as
 * XS_SHFW_FileModel (id, codes, name, type, content, timestamp and uploader), each carrying a
 * HISTORY infix. Every setter stores the value and calls OnPropertyChanged, which forwards the
 * property name to PropertyChanged subscribers. Nothing in this class copies from or refers to the
 * current-file model, so keeping the two in step is up to the callers.
 */
using SqlSugar;
using System;
using System.ComponentModel;

namespace ERP.Models
{
	/// <summary>
	/// 销售_售后服务文件历史
	///</summary>
	[SugarTable("hy_xs_shfw_file_history")]
	public class XS_SHFW_File_HistoryModel: INotifyPropertyChanged
	{
		public XS_SHFW_File_HistoryModel(){
		}
#region 属性
		/// <summary>
		/// Database-generated identity key, separate from the id of any current-file row; an
		/// unsaved instance reads 0.
		/// </summary>
		private Int64 _HY_XS_SHFW_FILE_HISTORY_ID;
		/// <summary>
		/// ORM列名:HY_XS_SHFW_FILE_HISTORY_ID；长度19，主键，自增
		/// </summary>	
		[SugarColumn(IsPrimaryKey =true, IsIdentity =true)]
		public Int64 HY_XS_SHFW_FILE_HISTORY_ID{
			 get{ return _HY_XS_SHFW_FILE_HISTORY_ID;}
				 set
				{
						_HY_XS_SHFW_FILE_HISTORY_ID = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_HISTORY_ID");
				}
			}
			private String _HY_XS_SHFW_FILE_HISTORY_CODE;
			/// <summary>
			/// ORM列名:HY_XS_SHFW_FILE_HISTORY_CODE；长度50
			/// </summary>	
			public String HY_XS_SHFW_FILE_HISTORY_CODE{
			 get{ return _HY_XS_SHFW_FILE_HISTORY_CODE;}
				 set
				{
						_HY_XS_SHFW_FILE_HISTORY_CODE = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_HISTORY_CODE");
				}
			}
			private String _HY_XS_SHFW_FILE_HISTORY_CODE_MANUAL;
			/// <summary>
			/// ORM列名:HY_XS_SHFW_FILE_HISTORY_CODE_MANUAL；长度30
			/// </summary>	
			public String HY_XS_SHFW_FILE_HISTORY_CODE_MANUAL{
			 get{ return _HY_XS_SHFW_FILE_HISTORY_CODE_MANUAL;}
				 set
				{
						_HY_XS_SHFW_FILE_HISTORY_CODE_MANUAL = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_HISTORY_CODE_MANUAL");
				}
			}
			private String _HY_XS_SHFW_FILE_HISTORY_NAME;
			/// <summary>
			/// ORM列名:HY_XS_SHFW_FILE_HISTORY_NAME；长度50
			/// </summary>	
			public String HY_XS_SHFW_FILE_HISTORY_NAME{
			 get{ return _HY_XS_SHFW_FILE_HISTORY_NAME;}
				 set
				{
						_HY_XS_SHFW_FILE_HISTORY_NAME = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_HISTORY_NAME");
				}
			}
			/// <summary>
			/// Type is a string code with the same listed values as the current-file type, so
			/// compare it as text.
			/// </summary>
			private String _HY_XS_SHFW_FILE_HISTORY_TYPE;
			/// <summary>
			/// ORM列名:HY_XS_SHFW_FILE_HISTORY_TYPE；长度10，[0:验货付款][1:客诉处理][2:质量改进][3:质量扣款][4:印章审批][6:质量问题]
			/// </summary>	
			public String HY_XS_SHFW_FILE_HISTORY_TYPE{
			 get{ return _HY_XS_SHFW_FILE_HISTORY_TYPE;}
				 set
				{
						_HY_XS_SHFW_FILE_HISTORY_TYPE = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_HISTORY_TYPE");
				}
			}
			/// <summary>
			/// Stores the array reference as given, not a copy, and the full content stays in
			/// memory for as long as this object does.
			/// </summary>
			private Byte[] _HY_XS_SHFW_FILE_HISTORY_CONTENT;
			/// <summary>
			/// ORM列名:HY_XS_SHFW_FILE_HISTORY_CONTENT；长度2147483647
			/// </summary>	
			public Byte[] HY_XS_SHFW_FILE_HISTORY_CONTENT{
			 get{ return _HY_XS_SHFW_FILE_HISTORY_CONTENT;}
				 set
				{
						_HY_XS_SHFW_FILE_HISTORY_CONTENT = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_HISTORY_CONTENT");
				}
			}
			private DateTime _HY_XS_SHFW_FILE_HISTORY_DATETIME;
			/// <summary>
			/// ORM列名:HY_XS_SHFW_FILE_HISTORY_DATETIME；长度23
			/// </summary>	
			public DateTime HY_XS_SHFW_FILE_HISTORY_DATETIME{
			 get{ return _HY_XS_SHFW_FILE_HISTORY_DATETIME;}
				 set
				{
						_HY_XS_SHFW_FILE_HISTORY_DATETIME = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_HISTORY_DATETIME");
				}
			}
			/// <summary>
			/// Int32 with no nullable form, so an unset uploader reads as 0.
			/// </summary>
			private Int32 _HY_XS_SHFW_FILE_HISTORY_UPLOADUSERID;
			/// <summary>
			/// ORM列名:HY_XS_SHFW_FILE_HISTORY_UPLOADUSERID；长度10
			/// </summary>	
			public Int32 HY_XS_SHFW_FILE_HISTORY_UPLOADUSERID{
			 get{ return _HY_XS_SHFW_FILE_HISTORY_UPLOADUSERID;}
				 set
				{
						_HY_XS_SHFW_FILE_HISTORY_UPLOADUSERID = value;
					    OnPropertyChanged("HY_XS_SHFW_FILE_HISTORY_UPLOADUSERID");
				}
			}
#endregion
#region 接口INotifyPropertyChanged实现
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string propertyName)
		{
		  // The local copy keeps the event from becoming null between the check and the call when
		  // a subscriber detaches on another thread.
		  PropertyChangedEventHandler handler = PropertyChanged;
		  if (handler != null)
		   {
			   handler(this, new PropertyChangedEventArgs(propertyName));
		   }
		}
#endregion
	}
}
