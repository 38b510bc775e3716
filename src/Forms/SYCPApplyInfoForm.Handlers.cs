/*
 * Handles the buttons and supplier picker of a form that edits one record spread over three
 * models: basic, image and supplier. Saving updates all three when the basic model already has an
 * id. Otherwise it checks the DI and supplier, assigns a serial code and an unapproved status, and
 * inserts the three rows in order so the later two can carry that code. A successful save calls
 * the Refresh callback and then closes the form.
 */
namespace ERP.Forms
{
	using DevExpress.XtraReports.UI;
	using ERP.Models;
	using ERP.Utilities;
	using SqlSugar;
	using System;
	using System.Configuration;
	using System.Windows.Forms;
	using static ERP.Models.GZLSLPService;

	public partial class SYCPApplyInfoForm : Sunny.UI.UIForm
	{
		private void uiSymbolButton1_Click(object sender, EventArgs e)
		{
			SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
			{
				ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
				DbType = DbType.MySql,
				IsAutoCloseConnection = true
			});
			// A positive id means the record exists, so Storageable decides insert or update for
			// each model; && stops at the first call returning 0.
			if (sycp_JBModel.HY_SYCP_JB_Id > 0)
			{
				if (db.Storageable<SYCP_JBModel>(sycp_JBModel).ExecuteCommand() > 0 && db.Storageable<SYCP_YXModel>(sycp_YXModel).ExecuteCommand() > 0 && db.Storageable<SYCP_SYModel>(sycp_SYModel).ExecuteCommand() > 0)
				{
					this.ShowSuccessTip("成功");
					Refresh.Invoke();
					this.Close();

				}
				else
				{
					this.ShowErrorTip("失败");
				}
			}
			else
			{
				if (sycp_JBModel.HY_SYCP_JB_DI == null)
				{
					this.ShowErrorTip("请填写首营产品DI");
					return;
				}
				if (sycp_SYModel.HY_SYCP_SY_GYS == null)
				{
					this.ShowErrorTip("请选择供应商");
					return;
				}
				// The code must be set before inserting, because the image and supplier rows copy
				// it below.
				sycp_JBModel.HY_SYCP_JB_Code = GenSerialCodeUtility.GenSerialCode("1050");
				sycp_JBModel.HY_SYCP_JB_SPZT = (int)SPZT.未审批;
				sycp_JBModel.HY_SYCP_JB_Id = db.Insertable<SYCP_JBModel>(sycp_JBModel).ExecuteReturnIdentity();
				// Each insert is checked before the next, so a failure leaves later tables
				// unwritten.
				if (sycp_JBModel.HY_SYCP_JB_Id <= 0)
				{
					this.ShowErrorTip("失败");
					return;
				}
				sycp_YXModel.HY_SYCP_YX_CP_Code = sycp_JBModel.HY_SYCP_JB_Code;
				sycp_YXModel.HY_SYCP_YX_Id = db.Insertable<SYCP_YXModel>(sycp_YXModel).ExecuteReturnIdentity();//影像资料
				if (sycp_YXModel.HY_SYCP_YX_Id <= 0)
				{
					this.ShowErrorTip("失败");
					return;
				}
				sycp_SYModel.HY_SYCP_SY_SYCP_Code = sycp_JBModel.HY_SYCP_JB_Code;
				sycp_SYModel.HY_SYCP_SY_Id = db.Insertable<SYCP_SYModel>(sycp_SYModel).ExecuteReturnIdentity();
				if (sycp_SYModel.HY_SYCP_SY_Id <= 0)
				{
					this.ShowErrorTip("失败");
					return;
				}
				this.ShowSuccessTip("成功");
				Refresh.Invoke();
				this.Close();
			}
		}

		private void uiSymbolButton2_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void uiComboDataGridView_HY_SYCP_SY_GYS_ValueChanged(object sender, object value)
		{
			// Clearing first leaves the box blank when the value is null or not a grid row; the
			// name label then keeps its old text.
			this.uiComboDataGridView_HY_SYCP_SY_GYS.Text = "";
			if (value != null && value is DataGridViewRow)
			{
				DataGridViewRow row = (DataGridViewRow)value;
				this.uiComboDataGridView_HY_SYCP_SY_GYS.Text = row.Cells["客商编码"].Value.ToString();
				this.uiLabel_KS_Name.Text = row.Cells["客商名称"].Value.ToString();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
