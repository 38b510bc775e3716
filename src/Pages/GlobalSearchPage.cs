/*
 * Searches either the purchase chain or the sales chain of documents by a code fragment and shows
 * each document type of that chain on its own tab. A button click reads the chosen chain from the
 * combo box and empties every shared result list. It then fills the lists in a fixed order: head
 * documents are matched by code, and each follow-on type is matched by its link field against
 * codes already collected. RefreshForm re-queries all eight tables from those collected codes,
 * builds display rows with status text and looked-up names, and binds the eight grids.
 * Double-clicking a row opens a detail form chosen by that row's approval status.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ERP.Models;
using Sunny.UI;

namespace ERP.Pages
{
    /// <summary>
    /// Controls are built in InitializeComponent. Grid columns and double-click handlers are
    /// attached later, in the Load handler, so the grids have no columns before the page loads.
    /// </summary>
    public class GlobalSearchPage : UIPage
    {
        private UITabControlMenu uiTabControlMenu1;
        private TabPage tabPage_CG_CGD;
        private TabPage tabPage_CG_SHD;
        private TabPage tabPage_CG_RKD;
        private TabPage tabPage_CG_BFD;
        private TabPage tabPage_XS_XSD;
        private TabPage tabPage_XS_CKD;
        private TabPage tabPage_XS_THD;
        private TabPage tabPage_XS_HHD;
        /// <summary>
        /// Holds the code fragment. RefreshCG_CGD and RefreshXS_XSD read it, trimmed, at the moment
        /// they run, so editing the box affects only the next search.
        /// </summary>
        private UITextBox uiTextBox_code;
        private UIDataGridView uiDataGridView_CG_CGD;
        private UIDataGridView uiDataGridView_CG_SHD;
        private UIDataGridView uiDataGridView_CG_RKD;
        private UIDataGridView uiDataGridView_CG_BFD;
        private UIDataGridView uiDataGridView_XS_XSD;
        private UIDataGridView uiDataGridView_XS_CKD;
        private UIDataGridView uiDataGridView_XS_THD;
        private UIDataGridView uiDataGridView_XS_HHD;
        /// <summary>
        /// Its Click is wired in InitializeComponent to uiSymbolButton5_Click, which starts a
        /// search.
        /// </summary>
        private UISymbolButton uiSymbolButton5;
        /// <summary>
        /// Drop-down list holding the two items 采购单 and 销售单. The click handler compares its Text
        /// against these exact strings to pick the purchase or the sales chain.
        /// </summary>
        private UIComboBox uiComboBox_type;

        private List<SYCP_JBModel> sYCP_JBModels = new List<SYCP_JBModel>();
        private List<SYKS_JBModel> sYKS_JBModels = new List<SYKS_JBModel>();
        /// <summary>
        /// These eight document lists are the state shared between the chain queries and
        /// RefreshForm. Each Refresh method fills one list, later steps read earlier lists, and
        /// RefreshForm uses their codes to fetch the rows it displays. All of them are replaced
        /// with empty lists at the start of each search.
        /// </summary>
        private List<CG_CGD_DTModel> cG_CGD_DTModels = new List<CG_CGD_DTModel>();
        private List<CG_SHD_DTModel> cG_SHD_DTModels = new List<CG_SHD_DTModel>();
        private List<CG_RKD_DTModel> cG_RKD_DTModels = new List<CG_RKD_DTModel>();
        private List<CG_BFD_DTModel> cG_BFD_DTModels = new List<CG_BFD_DTModel>();
        private List<XS_XSD_DTModel> xS_XSD_DTModels = new List<XS_XSD_DTModel>();
        private List<XS_CKD_DTModel> xS_CKD_DTModels = new List<XS_CKD_DTModel>();
        private List<XS_THD_DTModel> xS_THD_DTModels = new List<XS_THD_DTModel>();
        private List<XS_HHD_DTModel> xS_HHD_DTModels = new List<XS_HHD_DTModel>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Column setup happens in the Load handler subscribed here, not in the constructor, so
        /// InitializeComponent has already created every grid by the time columns are added.
        /// </summary>
        public GlobalSearchPage()
        {
            InitializeComponent();
            this.Load += GlobalSearch_Load;
        }

        /// <summary>
        /// Gives each of the eight grids its columns and its double-click handler. The second
        /// AddColumn argument names a property of the display row that RefreshForm binds, so a
        /// renamed property and its string here must be changed together.
        /// </summary>
        private void GlobalSearch_Load(System.Object sender, System.EventArgs e)
        {
            uiDataGridView_CG_CGD.AddColumn("编码", "HY_CG_CGD_DT_Code", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_CGD.AddColumn("日期", "HY_CG_CGD_DT_Date", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_CGD.AddColumn("供应商", "HY_CG_CGD_DT_GYS_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_CGD.AddColumn("采购部门", "HY_CG_CGD_DT_Dept_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_CGD.AddColumn("采购人员", "HY_CG_CGD_DT_User_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            // The 审批状态 column shows the text property that RefreshForm derives from the numeric
            // status; the number itself has no column.
            uiDataGridView_CG_CGD.AddColumn("审批状态", "HY_CG_CGD_DT_SPZT_Text", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_CGD.Init();
            // Each grid gets its own handler because each one casts the bound row to a different
            // model type.
            uiDataGridView_CG_CGD.CellDoubleClick += UiDataGridView_CG_CGD_CellDoubleClick;

            uiDataGridView_CG_SHD.AddColumn("编码", "HY_CG_SHD_DT_Code", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_SHD.AddColumn("日期", "HY_CG_SHD_DT_Date", 100, DataGridViewContentAlignment.MiddleCenter);
            // The receipt grid binds a property named with the purchase-order prefix. RefreshForm
            // sets that same property on each receipt row, so the two names must stay in step.
            uiDataGridView_CG_SHD.AddColumn("供应商", "HY_CG_CGD_DT_GYS_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_SHD.AddColumn("税率", "HY_CG_SHD_DT_SL", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_SHD.AddColumn("发票代码", "HY_CG_SHD_DT_FPDM", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_SHD.AddColumn("审批状态", "HY_CG_SHD_DT_SPZT_Text", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_SHD.Init();
            uiDataGridView_CG_SHD.CellDoubleClick += UiDataGridView_CG_SHD_CellDoubleClick;

            uiDataGridView_CG_RKD.AddColumn("编码", "HY_CG_RKD_DT_Code", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_RKD.AddColumn("日期", "HY_CG_RKD_DT_Date", 100, DataGridViewContentAlignment.MiddleCenter);
            // The warehousing and scrap grids have no partner column; RefreshForm resolves only
            // staff and department names for them.
            uiDataGridView_CG_RKD.AddColumn("操作员", "HY_CG_RKD_DT_User_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_RKD.AddColumn("部门", "HY_CG_RKD_DT_Dept_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_RKD.AddColumn("审批状态", "HY_CG_RKD_DT_SPZT_Text", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_RKD.Init();
            uiDataGridView_CG_RKD.CellDoubleClick += UiDataGridView_CG_RKD_CellDoubleClick;

            uiDataGridView_CG_BFD.AddColumn("编码", "HY_CG_BFD_DT_Code", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_BFD.AddColumn("日期", "HY_CG_BFD_DT_Date", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_BFD.AddColumn("操作员", "HY_CG_BFD_DT_User_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_BFD.AddColumn("部门", "HY_CG_BFD_DT_Dept_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_BFD.AddColumn("审批状态", "HY_CG_BFD_DT_SPZT_Text", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_CG_BFD.Init();
            uiDataGridView_CG_BFD.CellDoubleClick += UiDataGridView_CG_BFD_CellDoubleClick;

            uiDataGridView_XS_XSD.AddColumn("编码", "HY_XS_XSD_DT_Code", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_XSD.AddColumn("日期", "HY_XS_XSD_DT_Date", 100, DataGridViewContentAlignment.MiddleCenter);
            // The header reads 客户, but the bound property carries the GYS name. RefreshForm fills
            // it by looking up the order's KH_Code in the same SYKS list that supplies supplier
            // names.
            uiDataGridView_XS_XSD.AddColumn("客户", "HY_XS_XSD_DT_GYS_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_XSD.AddColumn("销售部门", "HY_XS_XSD_DT_Dept_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_XSD.AddColumn("销售人员", "HY_XS_XSD_DT_User_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_XSD.AddColumn("审批状态", "HY_XS_XSD_DT_SPZT_Text", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_XSD.Init();
            uiDataGridView_XS_XSD.CellDoubleClick += UiDataGridView_XS_XSD_CellDoubleClick;

            uiDataGridView_XS_CKD.AddColumn("编码", "HY_XS_CKD_DT_Code", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_CKD.AddColumn("日期", "HY_XS_CKD_DT_Date", 100, DataGridViewContentAlignment.MiddleCenter);
            // The bound name has no DT segment, matching the property that RefreshForm sets on
            // shipping rows; the return grid below follows the same pattern.
            uiDataGridView_XS_CKD.AddColumn("客户", "HY_XS_CKD_GYS_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_CKD.AddColumn("销售部门", "HY_XS_CKD_DT_Dept_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_CKD.AddColumn("销售人员", "HY_XS_CKD_DT_User_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_CKD.AddColumn("审批状态", "HY_XS_CKD_DT_SPZT_Text", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_CKD.Init();
            uiDataGridView_XS_CKD.CellDoubleClick += UiDataGridView_XS_CKD_CellDoubleClick;

            uiDataGridView_XS_THD.AddColumn("编码", "HY_XS_THD_DT_Code", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_THD.AddColumn("日期", "HY_XS_THD_DT_Date", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_THD.AddColumn("客户", "HY_XS_THD_GYS_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_THD.AddColumn("销售部门", "HY_XS_THD_DT_Dept_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_THD.AddColumn("销售人员", "HY_XS_THD_DT_User_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_THD.AddColumn("审批状态", "HY_XS_THD_DT_SPZT_Text", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_THD.Init();
            uiDataGridView_XS_THD.CellDoubleClick += UiDataGridView_XS_THD_CellDoubleClick;

            uiDataGridView_XS_HHD.AddColumn("编码", "HY_XS_HHD_DT_Code", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_HHD.AddColumn("日期", "HY_XS_HHD_DT_Date", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_HHD.AddColumn("客户", "HY_XS_HHD_DT_GYS_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_HHD.AddColumn("销售部门", "HY_XS_HHD_DT_Dept_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_HHD.AddColumn("销售人员", "HY_XS_HHD_DT_User_Name", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_HHD.AddColumn("审批状态", "HY_XS_HHD_DT_SPZT_Text", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView_XS_HHD.Init();
            uiDataGridView_XS_HHD.CellDoubleClick += UiDataGridView_XS_HHD_CellDoubleClick;
        }

        /// <summary>
        /// The row comes from CurrentRow, not e.RowIndex. With no current row, or a bound item that
        /// is not an XS_HHD_DTModel, the as-cast yields null and the double click does nothing.
        /// Status 1, 2 or 4 (the states RefreshForm labels 审批中, 审批完成 and 反审中) shows a warning tip
        /// and opens the SP form. Status 0, and any other value, opens the ordinary info form.
        /// Example: status 2 opens XS_HHDInfoSPForm after the tip; status 0 opens XS_HHDInfoForm.
        /// </summary>
        private void UiDataGridView_XS_HHD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var data = uiDataGridView_XS_HHD.CurrentRow?.DataBoundItem as XS_HHD_DTModel;
            if (data == null) return;
            if (data.HY_XS_HHD_DT_SPZT == 1 || data.HY_XS_HHD_DT_SPZT == 2 || data.HY_XS_HHD_DT_SPZT == 4)
            {
                ShowWarningTip("已在审批或已审批完成");
                var view = new Forms.XS_HHDInfoSPForm(data);
                // Show is modeless and nothing here re-runs the search, so a status changed in the
                // form appears in the grid only after the next search.
                view.Show();
            }
            else
            {
                var view = new Forms.XS_HHDInfoForm(data);
                view.Show();
            }
        }

        /// <summary>
        /// Uses the same status routing as the other handlers, applied to the unqualified-return
        /// rows.
        /// </summary>
        private void UiDataGridView_XS_THD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var data = uiDataGridView_XS_THD.CurrentRow?.DataBoundItem as XS_THD_DTModel;
            if (data == null) return;
            if (data.HY_XS_THD_DT_SPZT == 1 || data.HY_XS_THD_DT_SPZT == 2 || data.HY_XS_THD_DT_SPZT == 4)
            {
                ShowWarningTip("已在审批或已审批完成");
                var view = new Forms.XS_THDInfoSPForm(data);
                view.Show();
            }
            else
            {
                var view = new Forms.XS_THDInfoForm(data);
                view.Show();
            }
        }

        /// <summary>
        /// Uses the same routing for shipping rows: statuses 1, 2 and 4 go to the SP form,
        /// everything else to the info form.
        /// </summary>
        private void UiDataGridView_XS_CKD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var data = uiDataGridView_XS_CKD.CurrentRow?.DataBoundItem as XS_CKD_DTModel;
            if (data == null) return;
            if (data.HY_XS_CKD_DT_SPZT == 1 || data.HY_XS_CKD_DT_SPZT == 2 || data.HY_XS_CKD_DT_SPZT == 4)
            {
                ShowWarningTip("已在审批或已审批完成");
                var view = new Forms.XS_CKDInfoSPForm(data);
                view.Show();
            }
            else
            {
                var view = new Forms.XS_CKDInfoForm(data);
                view.Show();
            }
        }

        /// <summary>
        /// Uses the same routing for sales order rows, the head of the sales chain.
        /// </summary>
        private void UiDataGridView_XS_XSD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var data = uiDataGridView_XS_XSD.CurrentRow?.DataBoundItem as XS_XSD_DTModel;
            if (data == null) return;
            if (data.HY_XS_XSD_DT_SPZT == 1 || data.HY_XS_XSD_DT_SPZT == 2 || data.HY_XS_XSD_DT_SPZT == 4)
            {
                ShowWarningTip("已在审批或已审批完成");
                var view = new Forms.XS_XSDInfoSPForm(data);
                view.Show();
            }
            else
            {
                var view = new Forms.XS_XSDInfoForm(data);
                view.Show();
            }
        }

        /// <summary>
        /// Uses the same routing for scrap rows.
        /// </summary>
        private void UiDataGridView_CG_BFD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var data = uiDataGridView_CG_BFD.CurrentRow?.DataBoundItem as CG_BFD_DTModel;
            if (data == null) return;
            if (data.HY_CG_BFD_DT_SPZT == 1 || data.HY_CG_BFD_DT_SPZT == 2 || data.HY_CG_BFD_DT_SPZT == 4)
            {
                ShowWarningTip("已在审批或已审批完成");
                var view = new Forms.CG_BFDInfoSPForm(data);
                view.Show();
            }
            else
            {
                var view = new Forms.CG_BFDInfoForm(data);
                view.Show();
            }
        }

        /// <summary>
        /// Uses the same routing for warehousing rows.
        /// </summary>
        private void UiDataGridView_CG_RKD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var data = uiDataGridView_CG_RKD.CurrentRow?.DataBoundItem as CG_RKD_DTModel;
            if (data == null) return;
            if (data.HY_CG_RKD_DT_SPZT == 1 || data.HY_CG_RKD_DT_SPZT == 2 || data.HY_CG_RKD_DT_SPZT == 4)
            {
                ShowWarningTip("已在审批或已审批完成");
                var view = new Forms.CG_RKDInfoSPForm(data);
                view.Show();
            }
            else
            {
                var view = new Forms.CG_RKDInfoForm(data);
                view.Show();
            }
        }

        /// <summary>
        /// Uses the same routing for receipt rows.
        /// </summary>
        private void UiDataGridView_CG_SHD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var data = uiDataGridView_CG_SHD.CurrentRow?.DataBoundItem as CG_SHD_DTModel;
            if (data == null) return;
            if (data.HY_CG_SHD_DT_SPZT == 1 || data.HY_CG_SHD_DT_SPZT == 2 || data.HY_CG_SHD_DT_SPZT == 4)
            {
                ShowWarningTip("已在审批或已审批完成");
                var view = new Forms.CG_SHDInfoSPForm(data);
                view.Show();
            }
            else
            {
                var view = new Forms.CG_SHDInfoForm(data);
                view.Show();
            }
        }

        /// <summary>
        /// Uses the same routing for purchase order rows, the head of the purchase chain.
        /// </summary>
        private void UiDataGridView_CG_CGD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var data = uiDataGridView_CG_CGD.CurrentRow?.DataBoundItem as CG_CGD_DTModel;
            if (data == null) return;
            if (data.HY_CG_CGD_DT_SPZT == 1 || data.HY_CG_CGD_DT_SPZT == 2 || data.HY_CG_CGD_DT_SPZT == 4)
            {
                ShowWarningTip("已在审批或已审批完成");
                var view = new Forms.CG_CGDInfoSPForm(data);
                view.Show();
            }
            else
            {
                var view = new Forms.CG_CGDInfoForm(data);
                view.Show();
            }
        }

        private void UiDataGridView_SYKS_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void UiDataGridView_SYCP_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The two checks are independent exact-text comparisons. With nothing selected neither one
        /// matches, so no list is cleared and every grid keeps its previous results.
        /// </summary>
        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            if (uiComboBox_type.Text.Equals("采购单"))
            {
                RefreshFormCG();
            }
            if (uiComboBox_type.Text.Equals("销售单"))
            {
                RefreshFormXS();
            }
        }
        /// <summary>
        /// Resets every list, the sales ones included, before running the chain. The receipt,
        /// warehousing and scrap steps append with AddRange and would otherwise keep rows from an
        /// earlier search. The emptied sales lists also mean the sales tabs are rebuilt from no
        /// codes. The call order matters: receipts need the purchase orders, and warehousing and
        /// scrap both need the receipts.
        /// </summary>
        private void RefreshFormCG()
        {
            sYCP_JBModels = new List<SYCP_JBModel>();
            sYKS_JBModels = new List<SYKS_JBModel>();
            cG_CGD_DTModels = new List<CG_CGD_DTModel>();
            cG_SHD_DTModels = new List<CG_SHD_DTModel>();
            cG_RKD_DTModels = new List<CG_RKD_DTModel>();
            cG_BFD_DTModels = new List<CG_BFD_DTModel>();
            xS_XSD_DTModels = new List<XS_XSD_DTModel>();
            xS_CKD_DTModels = new List<XS_CKD_DTModel>();
            xS_THD_DTModels = new List<XS_THD_DTModel>();
            xS_HHD_DTModels = new List<XS_HHD_DTModel>();

            // Example: the text CG01 finds purchase orders CG010 and CG011. Receipts whose
            // purchase link contains either code are added next. Then warehousing and scrap rows
            // whose receipt link contains one of the collected receipt codes are added.
            RefreshCG_CGD();
            RefreshCG_SHD();
            RefreshCG_RKD();
            RefreshCG_BFD();

            RefreshForm();
        }

        /// <summary>
        /// Mirrors RefreshFormCG for the sales chain: sales orders are matched by code, then
        /// shipping, unqualified-return and qualified-return rows are each matched against the
        /// sales order codes. Those last three read only the sales order list, so their order among
        /// themselves does not change the result.
        /// </summary>
        private void RefreshFormXS()
        {
            sYCP_JBModels = new List<SYCP_JBModel>();
            sYKS_JBModels = new List<SYKS_JBModel>();
            cG_CGD_DTModels = new List<CG_CGD_DTModel>();
            cG_SHD_DTModels = new List<CG_SHD_DTModel>();
            cG_RKD_DTModels = new List<CG_RKD_DTModel>();
            cG_BFD_DTModels = new List<CG_BFD_DTModel>();
            xS_XSD_DTModels = new List<XS_XSD_DTModel>();
            xS_CKD_DTModels = new List<XS_CKD_DTModel>();
            xS_THD_DTModels = new List<XS_THD_DTModel>();
            xS_HHD_DTModels = new List<XS_HHD_DTModel>();

            RefreshXS_XSD();
            RefreshXS_CKD();
            RefreshXS_THD();
            RefreshXS_HHD();

            RefreshForm();
        }
        /// <summary>
        /// Runs all eight sections every time, whichever chain was searched. Each section
        /// re-queries its table from the collected codes, so the grid shows database values as of
        /// this call rather than the objects held in the lists. If the SqlConnectionString app
        /// setting is missing, the indexer returns null and ToString throws before any query runs.
        /// </summary>
        private void RefreshForm()
        {
            var db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });
            // The whole user, department and SYKS tables are loaded once per call and then
            // searched in memory for every row, so name lookups add no further database round
            // trips.
            var userList = db.Queryable<UserModel>().ToList();
            var departmentList = db.Queryable<DepartmentModel>().ToList();
            var gysList = db.Queryable<SYKS_JBModel>().ToList();

            #region CG_CGD_DT
            // A row qualifies when its code contains any collected code, so matching is by
            // substring: a collected CG01 also brings in CG010. The descending order compares code
            // strings, so CG9 comes before CG10.
            var cG_CGD_DTModels1 = db.Queryable<CG_CGD_DTModel>().Where(it => cG_CGD_DTModels.Any(s => it.HY_CG_CGD_DT_Code.Contains(s.HY_CG_CGD_DT_Code))).OrderBy(cm => cm.HY_CG_CGD_DT_Code, OrderByType.Desc).ToList();
            var pageDataList1 = new List<ViewCG_CGD_DT>();
            for (int i = 0; i < cG_CGD_DTModels1.Count; i++)
            {
                ViewCG_CGD_DT rows = new ViewCG_CGD_DT();
                // Copies each public property of the model onto the display row by reflection.
                // PropertyInfo.SetValue throws unless rows is an instance of the type that
                // declares the property, so the display type must inherit these properties through
                // the model's class hierarchy.
                foreach (var propertyInfo in typeof(CG_CGD_DTModel).GetProperties())
                {
                    propertyInfo.SetValue(rows, propertyInfo.GetValue(cG_CGD_DTModels1[i]));
                }
                // Only statuses 0, 1, 2 and 4 get display text. Any other value leaves the text
                // property at whatever the display type initializes it to.
                switch (rows.HY_CG_CGD_DT_SPZT)
                {
                    case 0:
                        rows.HY_CG_CGD_DT_SPZT_Text = "未审批";
                        break;
                    case 1:
                        rows.HY_CG_CGD_DT_SPZT_Text = "审批中";
                        break;
                    case 2:
                        rows.HY_CG_CGD_DT_SPZT_Text = "审批完成";
                        break;
                    case 4:
                        rows.HY_CG_CGD_DT_SPZT_Text = "反审中";
                        break;
                }
                // The staff, department and partner names are resolved in memory against lists
                // loaded once per refresh. Find returns null when no entry matches, and the name
                // is then left null.
                rows.HY_CG_CGD_DT_User_Name = userList.Find(it => it.HY_User_Id == rows.HY_CG_CGD_DT_User_Id)?.HY_User_Name;
                rows.HY_CG_CGD_DT_Dept_Name = departmentList.Find(it => it.HY_Dept_Id == rows.HY_CG_CGD_DT_Dept_Id)?.HY_Dept_Name;
                rows.HY_CG_CGD_DT_GYS_Name = gysList.Find(it => it.HY_SYKS_JB_Code == rows.HY_CG_CGD_DT_GYS)?.HY_SYKS_JB_Name;
                pageDataList1.Add(rows);
            }
            // Setting DataSource to null first makes the grid drop the previous list before the
            // new one is bound.
            uiDataGridView_CG_CGD.DataSource = null;
            uiDataGridView_CG_CGD.DataSource = pageDataList1;
            #endregion

            #region CG_SHD_DT
            // The re-query is by substring again: a collected receipt code SH1 also matches SH10,
            // even if SH10 was not linked to a found purchase order.
            var cG_SHD_DTModels1 = db.Queryable<CG_SHD_DTModel>().Where(it => cG_SHD_DTModels.Any(s => it.HY_CG_SHD_DT_Code.Contains(s.HY_CG_SHD_DT_Code))).OrderBy(cm => cm.HY_CG_SHD_DT_Code, OrderByType.Desc).ToList();
            var pageDataList2 = new List<ViewCG_SHD_DT>();
            for (int i = 0; i < cG_SHD_DTModels1.Count; i++)
            {
                ViewCG_SHD_DT rows = new ViewCG_SHD_DT();
                foreach (var propertyInfo in typeof(CG_SHD_DTModel).GetProperties())
                {
                    propertyInfo.SetValue(rows, propertyInfo.GetValue(cG_SHD_DTModels1[i]));
                }
                switch (rows.HY_CG_SHD_DT_SPZT)
                {
                    case 0:
                        rows.HY_CG_SHD_DT_SPZT_Text = "未审批";
                        break;
                    case 1:
                        rows.HY_CG_SHD_DT_SPZT_Text = "审批中";
                        break;
                    case 2:
                        rows.HY_CG_SHD_DT_SPZT_Text = "审批完成";
                        break;
                    case 4:
                        rows.HY_CG_SHD_DT_SPZT_Text = "反审中";
                        break;
                }
                // Sets the purchase-order-named property that the receipt grid binds. Receipt rows
                // get no staff or department names.
                rows.HY_CG_CGD_DT_GYS_Name = gysList.Find(it => it.HY_SYKS_JB_Code == rows.HY_CG_SHD_DT_GYS)?.HY_SYKS_JB_Name;
                pageDataList2.Add(rows);
            }
            uiDataGridView_CG_SHD.DataSource = null;
            uiDataGridView_CG_SHD.DataSource = pageDataList2;
            #endregion

            #region CG_RKD_DT
            // Warehousing rows are fetched again by their own codes; only staff and department
            // names are resolved for them.
            var cG_RKD_DTModels1 = db.Queryable<CG_RKD_DTModel>().Where(it => cG_RKD_DTModels.Any(s => it.HY_CG_RKD_DT_Code.Contains(s.HY_CG_RKD_DT_Code))).OrderBy(cm => cm.HY_CG_RKD_DT_Code, OrderByType.Desc).ToList();
            var pageDataList3 = new List<ViewCG_RKD_DT>();
            for (int i = 0; i < cG_RKD_DTModels1.Count; i++)
            {
                ViewCG_RKD_DT rows = new ViewCG_RKD_DT();
                foreach (var propertyInfo in typeof(CG_RKD_DTModel).GetProperties())
                {
                    propertyInfo.SetValue(rows, propertyInfo.GetValue(cG_RKD_DTModels1[i]));
                }
                switch (rows.HY_CG_RKD_DT_SPZT)
                {
                    case 0:
                        rows.HY_CG_RKD_DT_SPZT_Text = "未审批";
                        break;
                    case 1:
                        rows.HY_CG_RKD_DT_SPZT_Text = "审批中";
                        break;
                    case 2:
                        rows.HY_CG_RKD_DT_SPZT_Text = "审批完成";
                        break;
                    case 4:
                        rows.HY_CG_RKD_DT_SPZT_Text = "反审中";
                        break;
                }
                rows.HY_CG_RKD_DT_User_Name = userList.Find(it => it.HY_User_Id == rows.HY_CG_RKD_DT_User_Id)?.HY_User_Name;
                rows.HY_CG_RKD_DT_Dept_Name = departmentList.Find(it => it.HY_Dept_Id == rows.HY_CG_RKD_DT_Dept_Id)?.HY_Dept_Name;
                pageDataList3.Add(rows);
            }
            uiDataGridView_CG_RKD.DataSource = null;
            uiDataGridView_CG_RKD.DataSource = pageDataList3;
            #endregion

            #region CG_BFD_DT
            // Scrap rows are handled like warehousing rows: refetched by code, with staff and
            // department names only.
            var cG_BFD_DTModels1 = db.Queryable<CG_BFD_DTModel>().Where(it => cG_BFD_DTModels.Any(s => it.HY_CG_BFD_DT_Code.Contains(s.HY_CG_BFD_DT_Code))).OrderBy(cm => cm.HY_CG_BFD_DT_Code, OrderByType.Desc).ToList();
            var pageDataList4 = new List<ViewCG_BFD_DT>();
            for (int i = 0; i < cG_BFD_DTModels1.Count; i++)
            {
                ViewCG_BFD_DT rows = new ViewCG_BFD_DT();
                foreach (var propertyInfo in typeof(CG_BFD_DTModel).GetProperties())
                {
                    propertyInfo.SetValue(rows, propertyInfo.GetValue(cG_BFD_DTModels1[i]));
                }
                switch (rows.HY_CG_BFD_DT_SPZT)
                {
                    case 0:
                        rows.HY_CG_BFD_DT_SPZT_Text = "未审批";
                        break;
                    case 1:
                        rows.HY_CG_BFD_DT_SPZT_Text = "审批中";
                        break;
                    case 2:
                        rows.HY_CG_BFD_DT_SPZT_Text = "审批完成";
                        break;
                    case 4:
                        rows.HY_CG_BFD_DT_SPZT_Text = "反审中";
                        break;
                }
                rows.HY_CG_BFD_DT_User_Name = userList.Find(it => it.HY_User_Id == rows.HY_CG_BFD_DT_User_Id)?.HY_User_Name;
                rows.HY_CG_BFD_DT_Dept_Name = departmentList.Find(it => it.HY_Dept_Id == rows.HY_CG_BFD_DT_Dept_Id)?.HY_Dept_Name;
                pageDataList4.Add(rows);
            }
            uiDataGridView_CG_BFD.DataSource = null;
            uiDataGridView_CG_BFD.DataSource = pageDataList4;
            #endregion

            #region XS_XSD_DT
            // Sales rows resolve their customer through KH_Code against the SYKS list, and store
            // the result in the GYS-named property that the 客户 column binds.
            var xS_XSD_DTModels1 = db.Queryable<XS_XSD_DTModel>().Where(it => xS_XSD_DTModels.Any(s => it.HY_XS_XSD_DT_Code.Contains(s.HY_XS_XSD_DT_Code))).OrderBy(cm => cm.HY_XS_XSD_DT_Code, OrderByType.Desc).ToList();
            var pageDataList5 = new List<ViewXS_XSD_DT>();
            for (int i = 0; i < xS_XSD_DTModels1.Count; i++)
            {
                ViewXS_XSD_DT rows = new ViewXS_XSD_DT();
                foreach (var propertyInfo in typeof(XS_XSD_DTModel).GetProperties())
                {
                    propertyInfo.SetValue(rows, propertyInfo.GetValue(xS_XSD_DTModels1[i]));
                }
                switch (rows.HY_XS_XSD_DT_SPZT)
                {
                    case 0:
                        rows.HY_XS_XSD_DT_SPZT_Text = "未审批";
                        break;
                    case 1:
                        rows.HY_XS_XSD_DT_SPZT_Text = "审批中";
                        break;
                    case 2:
                        rows.HY_XS_XSD_DT_SPZT_Text = "审批完成";
                        break;
                    case 4:
                        rows.HY_XS_XSD_DT_SPZT_Text = "反审中";
                        break;
                }
                rows.HY_XS_XSD_DT_User_Name = userList.Find(it => it.HY_User_Id == rows.HY_XS_XSD_DT_User_Id)?.HY_User_Name;
                rows.HY_XS_XSD_DT_Dept_Name = departmentList.Find(it => it.HY_Dept_Id == rows.HY_XS_XSD_DT_Dept_Id)?.HY_Dept_Name;
                rows.HY_XS_XSD_DT_GYS_Name = gysList.Find(it => it.HY_SYKS_JB_Code == rows.HY_XS_XSD_DT_KH_Code)?.HY_SYKS_JB_Name;
                pageDataList5.Add(rows);
            }
            uiDataGridView_XS_XSD.DataSource = null;
            uiDataGridView_XS_XSD.DataSource = pageDataList5;
            #endregion

            #region XS_CKD_DT
            // Shipping rows resolve their customer name into the property without the DT segment,
            // which is the one the shipping grid binds.
            var xS_CKD_DTModels1 = db.Queryable<XS_CKD_DTModel>().Where(it => xS_CKD_DTModels.Any(s => it.HY_XS_CKD_DT_Code.Contains(s.HY_XS_CKD_DT_Code))).OrderBy(cm => cm.HY_XS_CKD_DT_Code, OrderByType.Desc).ToList();
            var pageDataList6 = new List<ViewXS_CKD_DT>();
            for (int i = 0; i < xS_CKD_DTModels1.Count; i++)
            {
                ViewXS_CKD_DT rows = new ViewXS_CKD_DT();
                foreach (var propertyInfo in typeof(XS_CKD_DTModel).GetProperties())
                {
                    propertyInfo.SetValue(rows, propertyInfo.GetValue(xS_CKD_DTModels1[i]));
                }
                switch (rows.HY_XS_CKD_DT_SPZT)
                {
                    case 0:
                        rows.HY_XS_CKD_DT_SPZT_Text = "未审批";
                        break;
                    case 1:
                        rows.HY_XS_CKD_DT_SPZT_Text = "审批中";
                        break;
                    case 2:
                        rows.HY_XS_CKD_DT_SPZT_Text = "审批完成";
                        break;
                    case 4:
                        rows.HY_XS_CKD_DT_SPZT_Text = "反审中";
                        break;
                }
                rows.HY_XS_CKD_DT_User_Name = userList.Find(it => it.HY_User_Id == rows.HY_XS_CKD_DT_User_Id)?.HY_User_Name;
                rows.HY_XS_CKD_DT_Dept_Name = departmentList.Find(it => it.HY_Dept_Id == rows.HY_XS_CKD_DT_Dept_Id)?.HY_Dept_Name;
                rows.HY_XS_CKD_GYS_Name = gysList.Find(it => it.HY_SYKS_JB_Code == rows.HY_XS_CKD_DT_KH_Code)?.HY_SYKS_JB_Name;
                pageDataList6.Add(rows);
            }
            uiDataGridView_XS_CKD.DataSource = null;
            uiDataGridView_XS_CKD.DataSource = pageDataList6;
            #endregion

            #region XS_THD_DT
            // Unqualified-return rows follow the same pattern: staff, department, and a customer
            // name in the property without the DT segment.
            var xS_THD_DTModels1 = db.Queryable<XS_THD_DTModel>().Where(it => xS_THD_DTModels.Any(s => it.HY_XS_THD_DT_Code.Contains(s.HY_XS_THD_DT_Code))).OrderBy(cm => cm.HY_XS_THD_DT_Code, OrderByType.Desc).ToList();
            var pageDataList7 = new List<ViewXS_THD_DT>();
            for (int i = 0; i < xS_THD_DTModels1.Count; i++)
            {
                ViewXS_THD_DT rows = new ViewXS_THD_DT();
                foreach (var propertyInfo in typeof(XS_THD_DTModel).GetProperties())
                {
                    propertyInfo.SetValue(rows, propertyInfo.GetValue(xS_THD_DTModels1[i]));
                }

                switch (rows.HY_XS_THD_DT_SPZT)
                {
                    case 0:
                        rows.HY_XS_THD_DT_SPZT_Text = "未审批";
                        break;
                    case 1:
                        rows.HY_XS_THD_DT_SPZT_Text = "审批中";
                        break;
                    case 2:
                        rows.HY_XS_THD_DT_SPZT_Text = "审批完成";
                        break;
                    case 4:
                        rows.HY_XS_THD_DT_SPZT_Text = "反审中";
                        break;
                }
                rows.HY_XS_THD_DT_User_Name = userList.Find(it => it.HY_User_Id == rows.HY_XS_THD_DT_User_Id)?.HY_User_Name;
                rows.HY_XS_THD_DT_Dept_Name = departmentList.Find(it => it.HY_Dept_Id == rows.HY_XS_THD_DT_Dept_Id)?.HY_Dept_Name;
                rows.HY_XS_THD_GYS_Name = gysList.Find(it => it.HY_SYKS_JB_Code == rows.HY_XS_THD_DT_KH_Code)?.HY_SYKS_JB_Name;
                pageDataList7.Add(rows);
            }
            uiDataGridView_XS_THD.DataSource = null;
            uiDataGridView_XS_THD.DataSource = pageDataList7;
            #endregion

            #region XS_HHD_DT
            // Qualified-return rows use the DT-named customer property, as their grid's column
            // expects.
            var xS_HHD_DTModels1 = db.Queryable<XS_HHD_DTModel>().Where(it => xS_HHD_DTModels.Any(s => it.HY_XS_HHD_DT_Code.Contains(s.HY_XS_HHD_DT_Code))).OrderBy(cm => cm.HY_XS_HHD_DT_Code, OrderByType.Desc).ToList();
            var pageDataList8 = new List<ViewXS_HHD_DT>();
            for (int i = 0; i < xS_HHD_DTModels1.Count; i++)
            {
                ViewXS_HHD_DT rows = new ViewXS_HHD_DT();
                foreach (var propertyInfo in typeof(XS_HHD_DTModel).GetProperties())
                {
                    propertyInfo.SetValue(rows, propertyInfo.GetValue(xS_HHD_DTModels1[i]));
                }

                switch (rows.HY_XS_HHD_DT_SPZT)
                {
                    case 0:
                        rows.HY_XS_HHD_DT_SPZT_Text = "未审批";
                        break;
                    case 1:
                        rows.HY_XS_HHD_DT_SPZT_Text = "审批中";
                        break;
                    case 2:
                        rows.HY_XS_HHD_DT_SPZT_Text = "审批完成";
                        break;
                    case 4:
                        rows.HY_XS_HHD_DT_SPZT_Text = "反审中";
                        break;
                }
                rows.HY_XS_HHD_DT_User_Name = userList.Find(it => it.HY_User_Id == rows.HY_XS_HHD_DT_User_Id)?.HY_User_Name;
                rows.HY_XS_HHD_DT_Dept_Name = departmentList.Find(it => it.HY_Dept_Id == rows.HY_XS_HHD_DT_Dept_Id)?.HY_Dept_Name;
                rows.HY_XS_HHD_DT_GYS_Name = gysList.Find(it => it.HY_SYKS_JB_Code == rows.HY_XS_HHD_DT_KH_Code)?.HY_SYKS_JB_Name;
                pageDataList8.Add(rows);
            }
            uiDataGridView_XS_HHD.DataSource = null;
            uiDataGridView_XS_HHD.DataSource = pageDataList8;
            #endregion



        }

        private void RefreshSYCP()
        {

        }


        private void RefreshSYKS()
        {
        
        }

        /// <summary>
        /// Assigns a new list instead of appending. The trimmed text goes into a Contains condition
        /// that the query evaluates as a substring match, so an empty box matches every purchase
        /// order that has a non-null code.
        /// </summary>
        private void RefreshCG_CGD()
        {
            var db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });
            cG_CGD_DTModels = db.Queryable<CG_CGD_DTModel>().Where(it => it.HY_CG_CGD_DT_Code.Contains(uiTextBox_code.Text.Trim())).ToList();
        }
        /// <summary>
        /// Runs only when purchase orders were found; otherwise the receipt list stays as
        /// RefreshFormCG left it, empty. AddRange appends, so calling this twice without resetting
        /// the list would put duplicates in it. RefreshForm's re-query by code would still show
        /// each row only once.
        /// </summary>
        private void RefreshCG_SHD()
        {
            var db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });
            if (cG_CGD_DTModels != null && cG_CGD_DTModels.Count > 0)
            {
                cG_SHD_DTModels.AddRange((List<CG_SHD_DTModel>)db.Queryable<CG_SHD_DTModel>().Where(it => cG_CGD_DTModels.Any(item => it.HY_CG_SHD_CGD_Code.Contains(item.HY_CG_CGD_DT_Code))).ToList());
            }
        }

        /// <summary>
        /// Reads the receipt list, so it must run after RefreshCG_SHD. A warehousing row links to a
        /// receipt when its SHD_DT_Code field contains that receipt's code.
        /// </summary>
        private void RefreshCG_RKD()
        {
            var db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });
            if (cG_SHD_DTModels != null && cG_SHD_DTModels.Count > 0)
            {
                cG_RKD_DTModels.AddRange((List<CG_RKD_DTModel>)db.Queryable<CG_RKD_DTModel>().Where(it => cG_SHD_DTModels.Any(item => it.HY_CG_RKD_DT_SHD_DT_Code.Contains(item.HY_CG_SHD_DT_Code))).ToList());
            }
        }

        /// <summary>
        /// Uses the same receipt list as RefreshCG_RKD and links through the scrap row's
        /// SHD_DT_Code field. It does not depend on the warehousing step.
        /// </summary>
        private void RefreshCG_BFD()
        {
            var db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });
            if (cG_SHD_DTModels != null && cG_SHD_DTModels.Count > 0)
            {
                cG_BFD_DTModels.AddRange((List<CG_BFD_DTModel>)db.Queryable<CG_BFD_DTModel>().Where(it => cG_SHD_DTModels.Any(item => it.HY_CG_BFD_DT_SHD_DT_Code.Contains(item.HY_CG_SHD_DT_Code))).ToList());
            }
        }

        /// <summary>
        /// Sales counterpart of RefreshCG_CGD. It replaces the sales order list using a substring
        /// match on the trimmed search text.
        /// </summary>
        private void RefreshXS_XSD()
        {
            var db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });
            xS_XSD_DTModels = db.Queryable<XS_XSD_DTModel>().Where(it => it.HY_XS_XSD_DT_Code.Contains(uiTextBox_code.Text.Trim())).ToList();
        }

        /// <summary>
        /// Appends shipping rows whose XSD_DT_Code field contains a collected sales order code. It
        /// is skipped when no sales orders were found.
        /// </summary>
        private void RefreshXS_CKD()
        {
            var db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });
            if (xS_XSD_DTModels != null && xS_XSD_DTModels.Count > 0)
            {
                xS_CKD_DTModels.AddRange((List<XS_CKD_DTModel>)db.Queryable<XS_CKD_DTModel>().Where(it => xS_XSD_DTModels.Any(item => it.HY_XS_CKD_DT_XSD_DT_Code.Contains(item.HY_XS_XSD_DT_Code))).ToList());
            }
        }

        /// <summary>
        /// Appends unqualified-return rows linked to a collected sales order code in the same way.
        /// </summary>
        private void RefreshXS_THD()
        {
            var db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });
            if (xS_XSD_DTModels != null && xS_XSD_DTModels.Count > 0)
            {
                xS_THD_DTModels.AddRange((List<XS_THD_DTModel>)db.Queryable<XS_THD_DTModel>().Where(it => xS_XSD_DTModels.Any(item => it.HY_XS_THD_DT_XSD_DT_Code.Contains(item.HY_XS_XSD_DT_Code))).ToList());
            }
        }

        /// <summary>
        /// Appends qualified-return rows linked to a collected sales order code. Like the two steps
        /// above, it reads only the sales order list.
        /// </summary>
        private void RefreshXS_HHD()
        {
            var db = new SqlSugarClient(new ConnectionConfig
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = DbType.MySql,
                IsAutoCloseConnection = true
            });
            if (xS_XSD_DTModels != null && xS_XSD_DTModels.Count > 0)
            {
                xS_HHD_DTModels.AddRange((List<XS_HHD_DTModel>)db.Queryable<XS_HHD_DTModel>().Where(it => xS_XSD_DTModels.Any(item => it.HY_XS_HHD_DT_XSD_DT_Code.Contains(item.HY_XS_XSD_DT_Code))).ToList());
            }
        }

        /// <summary>
        /// Disposes the components container, when one exists, before the base page cleans up its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the left-aligned tab menu with eight tabs, each holding one identically styled
        /// grid, plus the combo box, search box and button; it sets layout and style only and loads
        /// no data. The button's Click is wired here. The combo box gets its two items with no
        /// preselected entry, so a click before a chain is chosen does nothing.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
            this.uiTabControlMenu1 = new UITabControlMenu();
            this.tabPage_CG_CGD = new TabPage();
            this.uiDataGridView_CG_CGD = new UIDataGridView();
            this.tabPage_CG_SHD = new TabPage();
            this.uiDataGridView_CG_SHD = new UIDataGridView();
            this.tabPage_CG_RKD = new TabPage();
            this.uiDataGridView_CG_RKD = new UIDataGridView();
            this.tabPage_CG_BFD = new TabPage();
            this.uiDataGridView_CG_BFD = new UIDataGridView();
            this.tabPage_XS_XSD = new TabPage();
            this.uiDataGridView_XS_XSD = new UIDataGridView();
            this.tabPage_XS_CKD = new TabPage();
            this.uiDataGridView_XS_CKD = new UIDataGridView();
            this.tabPage_XS_THD = new TabPage();
            this.uiDataGridView_XS_THD = new UIDataGridView();
            this.tabPage_XS_HHD = new TabPage();
            this.uiDataGridView_XS_HHD = new UIDataGridView();
            this.uiTextBox_code = new UITextBox();
            this.uiSymbolButton5 = new UISymbolButton();
            this.uiComboBox_type = new UIComboBox();
            this.uiTabControlMenu1.SuspendLayout();
            this.tabPage_CG_CGD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_CG_CGD)).BeginInit();
            this.tabPage_CG_SHD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_CG_SHD)).BeginInit();
            this.tabPage_CG_RKD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_CG_RKD)).BeginInit();
            this.tabPage_CG_BFD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_CG_BFD)).BeginInit();
            this.tabPage_XS_XSD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_XS_XSD)).BeginInit();
            this.tabPage_XS_CKD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_XS_CKD)).BeginInit();
            this.tabPage_XS_THD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_XS_THD)).BeginInit();
            this.tabPage_XS_HHD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_XS_HHD)).BeginInit();
            this.SuspendLayout();

            this.uiTabControlMenu1.Alignment = TabAlignment.Left;
            this.uiTabControlMenu1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiTabControlMenu1.Controls.Add(this.tabPage_CG_CGD);
            this.uiTabControlMenu1.Controls.Add(this.tabPage_CG_SHD);
            this.uiTabControlMenu1.Controls.Add(this.tabPage_CG_RKD);
            this.uiTabControlMenu1.Controls.Add(this.tabPage_CG_BFD);
            this.uiTabControlMenu1.Controls.Add(this.tabPage_XS_XSD);
            this.uiTabControlMenu1.Controls.Add(this.tabPage_XS_CKD);
            this.uiTabControlMenu1.Controls.Add(this.tabPage_XS_THD);
            this.uiTabControlMenu1.Controls.Add(this.tabPage_XS_HHD);
            this.uiTabControlMenu1.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.uiTabControlMenu1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTabControlMenu1.Location = new Point(1, 51);
            this.uiTabControlMenu1.Multiline = true;
            this.uiTabControlMenu1.Name = "uiTabControlMenu1";
            this.uiTabControlMenu1.SelectedIndex = 0;
            this.uiTabControlMenu1.Size = new Size(1429, 734);
            this.uiTabControlMenu1.SizeMode = TabSizeMode.Fixed;
            this.uiTabControlMenu1.TabIndex = 0;

            this.tabPage_CG_CGD.Controls.Add(this.uiDataGridView_CG_CGD);
            this.tabPage_CG_CGD.Location = new Point(201, 0);
            this.tabPage_CG_CGD.Name = "tabPage_CG_CGD";
            this.tabPage_CG_CGD.Size = new Size(1228, 734);
            this.tabPage_CG_CGD.TabIndex = 2;
            this.tabPage_CG_CGD.Text = "采购单";
            this.tabPage_CG_CGD.UseVisualStyleBackColor = true;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_CG_CGD.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.uiDataGridView_CG_CGD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiDataGridView_CG_CGD.BackgroundColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_CG_CGD.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_CG_CGD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.uiDataGridView_CG_CGD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.uiDataGridView_CG_CGD.DefaultCellStyle = dataGridViewCellStyle3;
            this.uiDataGridView_CG_CGD.EnableHeadersVisualStyles = false;
            this.uiDataGridView_CG_CGD.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView_CG_CGD.GridColor = Color.FromArgb(104, 173, 255);
            this.uiDataGridView_CG_CGD.Location = new Point(3, 3);
            this.uiDataGridView_CG_CGD.Name = "uiDataGridView_CG_CGD";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle4.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_CG_CGD.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle5.SelectionForeColor = Color.FromArgb(48, 48, 48);
            this.uiDataGridView_CG_CGD.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.uiDataGridView_CG_CGD.RowTemplate.Height = 23;
            this.uiDataGridView_CG_CGD.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            this.uiDataGridView_CG_CGD.SelectedIndex = -1;
            this.uiDataGridView_CG_CGD.Size = new Size(1222, 728);
            this.uiDataGridView_CG_CGD.Style = UIStyle.Custom;
            this.uiDataGridView_CG_CGD.TabIndex = 1;

            this.tabPage_CG_SHD.Controls.Add(this.uiDataGridView_CG_SHD);
            this.tabPage_CG_SHD.Location = new Point(201, 0);
            this.tabPage_CG_SHD.Name = "tabPage_CG_SHD";
            this.tabPage_CG_SHD.Size = new Size(1228, 734);
            this.tabPage_CG_SHD.TabIndex = 3;
            this.tabPage_CG_SHD.Text = "采购收货单";
            this.tabPage_CG_SHD.UseVisualStyleBackColor = true;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_CG_SHD.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.uiDataGridView_CG_SHD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiDataGridView_CG_SHD.BackgroundColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_CG_SHD.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle7.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = Color.White;
            dataGridViewCellStyle7.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_CG_SHD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.uiDataGridView_CG_SHD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = Color.White;
            dataGridViewCellStyle8.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle8.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle8.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.uiDataGridView_CG_SHD.DefaultCellStyle = dataGridViewCellStyle8;
            this.uiDataGridView_CG_SHD.EnableHeadersVisualStyles = false;
            this.uiDataGridView_CG_SHD.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView_CG_SHD.GridColor = Color.FromArgb(104, 173, 255);
            this.uiDataGridView_CG_SHD.Location = new Point(3, 3);
            this.uiDataGridView_CG_SHD.Name = "uiDataGridView_CG_SHD";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle9.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle9.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle9.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_CG_SHD.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewCellStyle10.BackColor = Color.White;
            dataGridViewCellStyle10.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle10.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle10.SelectionForeColor = Color.FromArgb(48, 48, 48);
            this.uiDataGridView_CG_SHD.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.uiDataGridView_CG_SHD.RowTemplate.Height = 23;
            this.uiDataGridView_CG_SHD.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            this.uiDataGridView_CG_SHD.SelectedIndex = -1;
            this.uiDataGridView_CG_SHD.Size = new Size(1222, 728);
            this.uiDataGridView_CG_SHD.Style = UIStyle.Custom;
            this.uiDataGridView_CG_SHD.TabIndex = 1;

            this.tabPage_CG_RKD.Controls.Add(this.uiDataGridView_CG_RKD);
            this.tabPage_CG_RKD.Location = new Point(201, 0);
            this.tabPage_CG_RKD.Name = "tabPage_CG_RKD";
            this.tabPage_CG_RKD.Size = new Size(1228, 734);
            this.tabPage_CG_RKD.TabIndex = 4;
            this.tabPage_CG_RKD.Text = "采购验收入库单";
            this.tabPage_CG_RKD.UseVisualStyleBackColor = true;
            dataGridViewCellStyle11.BackColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_CG_RKD.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.uiDataGridView_CG_RKD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiDataGridView_CG_RKD.BackgroundColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_CG_RKD.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle12.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = Color.White;
            dataGridViewCellStyle12.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_CG_RKD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.uiDataGridView_CG_RKD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = Color.White;
            dataGridViewCellStyle13.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle13.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle13.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.False;
            this.uiDataGridView_CG_RKD.DefaultCellStyle = dataGridViewCellStyle13;
            this.uiDataGridView_CG_RKD.EnableHeadersVisualStyles = false;
            this.uiDataGridView_CG_RKD.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView_CG_RKD.GridColor = Color.FromArgb(104, 173, 255);
            this.uiDataGridView_CG_RKD.Location = new Point(3, 3);
            this.uiDataGridView_CG_RKD.Name = "uiDataGridView_CG_RKD";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle14.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle14.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle14.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_CG_RKD.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            dataGridViewCellStyle15.BackColor = Color.White;
            dataGridViewCellStyle15.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle15.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle15.SelectionForeColor = Color.FromArgb(48, 48, 48);
            this.uiDataGridView_CG_RKD.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.uiDataGridView_CG_RKD.RowTemplate.Height = 23;
            this.uiDataGridView_CG_RKD.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            this.uiDataGridView_CG_RKD.SelectedIndex = -1;
            this.uiDataGridView_CG_RKD.Size = new Size(1222, 728);
            this.uiDataGridView_CG_RKD.Style = UIStyle.Custom;
            this.uiDataGridView_CG_RKD.TabIndex = 1;

            this.tabPage_CG_BFD.Controls.Add(this.uiDataGridView_CG_BFD);
            this.tabPage_CG_BFD.Location = new Point(201, 0);
            this.tabPage_CG_BFD.Name = "tabPage_CG_BFD";
            this.tabPage_CG_BFD.Size = new Size(1228, 734);
            this.tabPage_CG_BFD.TabIndex = 5;
            this.tabPage_CG_BFD.Text = "采购验收报废单";
            this.tabPage_CG_BFD.UseVisualStyleBackColor = true;
            dataGridViewCellStyle16.BackColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_CG_BFD.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.uiDataGridView_CG_BFD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiDataGridView_CG_BFD.BackgroundColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_CG_BFD.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle17.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = Color.White;
            dataGridViewCellStyle17.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_CG_BFD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.uiDataGridView_CG_BFD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = Color.White;
            dataGridViewCellStyle18.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle18.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle18.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.False;
            this.uiDataGridView_CG_BFD.DefaultCellStyle = dataGridViewCellStyle18;
            this.uiDataGridView_CG_BFD.EnableHeadersVisualStyles = false;
            this.uiDataGridView_CG_BFD.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView_CG_BFD.GridColor = Color.FromArgb(104, 173, 255);
            this.uiDataGridView_CG_BFD.Location = new Point(3, 3);
            this.uiDataGridView_CG_BFD.Name = "uiDataGridView_CG_BFD";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle19.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle19.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle19.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_CG_BFD.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            dataGridViewCellStyle20.BackColor = Color.White;
            dataGridViewCellStyle20.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle20.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle20.SelectionForeColor = Color.FromArgb(48, 48, 48);
            this.uiDataGridView_CG_BFD.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.uiDataGridView_CG_BFD.RowTemplate.Height = 23;
            this.uiDataGridView_CG_BFD.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            this.uiDataGridView_CG_BFD.SelectedIndex = -1;
            this.uiDataGridView_CG_BFD.Size = new Size(1222, 728);
            this.uiDataGridView_CG_BFD.Style = UIStyle.Custom;
            this.uiDataGridView_CG_BFD.TabIndex = 1;

            this.tabPage_XS_XSD.Controls.Add(this.uiDataGridView_XS_XSD);
            this.tabPage_XS_XSD.Location = new Point(201, 0);
            this.tabPage_XS_XSD.Name = "tabPage_XS_XSD";
            this.tabPage_XS_XSD.Size = new Size(1228, 734);
            this.tabPage_XS_XSD.TabIndex = 6;
            this.tabPage_XS_XSD.Text = "销售订单";
            this.tabPage_XS_XSD.UseVisualStyleBackColor = true;
            dataGridViewCellStyle21.BackColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_XS_XSD.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.uiDataGridView_XS_XSD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiDataGridView_XS_XSD.BackgroundColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_XS_XSD.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle22.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle22.ForeColor = Color.White;
            dataGridViewCellStyle22.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle22.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_XS_XSD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.uiDataGridView_XS_XSD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = Color.White;
            dataGridViewCellStyle23.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle23.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle23.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle23.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle23.WrapMode = DataGridViewTriState.False;
            this.uiDataGridView_XS_XSD.DefaultCellStyle = dataGridViewCellStyle23;
            this.uiDataGridView_XS_XSD.EnableHeadersVisualStyles = false;
            this.uiDataGridView_XS_XSD.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView_XS_XSD.GridColor = Color.FromArgb(104, 173, 255);
            this.uiDataGridView_XS_XSD.Location = new Point(3, 3);
            this.uiDataGridView_XS_XSD.Name = "uiDataGridView_XS_XSD";
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle24.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle24.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle24.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle24.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle24.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_XS_XSD.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            dataGridViewCellStyle25.BackColor = Color.White;
            dataGridViewCellStyle25.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle25.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle25.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle25.SelectionForeColor = Color.FromArgb(48, 48, 48);
            this.uiDataGridView_XS_XSD.RowsDefaultCellStyle = dataGridViewCellStyle25;
            this.uiDataGridView_XS_XSD.RowTemplate.Height = 23;
            this.uiDataGridView_XS_XSD.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            this.uiDataGridView_XS_XSD.SelectedIndex = -1;
            this.uiDataGridView_XS_XSD.Size = new Size(1222, 728);
            this.uiDataGridView_XS_XSD.Style = UIStyle.Custom;
            this.uiDataGridView_XS_XSD.TabIndex = 1;

            this.tabPage_XS_CKD.Controls.Add(this.uiDataGridView_XS_CKD);
            this.tabPage_XS_CKD.Location = new Point(201, 0);
            this.tabPage_XS_CKD.Name = "tabPage_XS_CKD";
            this.tabPage_XS_CKD.Size = new Size(1228, 734);
            this.tabPage_XS_CKD.TabIndex = 7;
            this.tabPage_XS_CKD.Text = "销售复核出库单";
            this.tabPage_XS_CKD.UseVisualStyleBackColor = true;
            dataGridViewCellStyle26.BackColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_XS_CKD.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.uiDataGridView_XS_CKD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiDataGridView_XS_CKD.BackgroundColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_XS_CKD.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle27.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle27.ForeColor = Color.White;
            dataGridViewCellStyle27.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle27.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_XS_CKD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.uiDataGridView_XS_CKD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = Color.White;
            dataGridViewCellStyle28.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle28.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle28.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle28.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle28.WrapMode = DataGridViewTriState.False;
            this.uiDataGridView_XS_CKD.DefaultCellStyle = dataGridViewCellStyle28;
            this.uiDataGridView_XS_CKD.EnableHeadersVisualStyles = false;
            this.uiDataGridView_XS_CKD.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView_XS_CKD.GridColor = Color.FromArgb(104, 173, 255);
            this.uiDataGridView_XS_CKD.Location = new Point(3, 3);
            this.uiDataGridView_XS_CKD.Name = "uiDataGridView_XS_CKD";
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle29.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle29.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle29.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle29.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle29.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_XS_CKD.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
            dataGridViewCellStyle30.BackColor = Color.White;
            dataGridViewCellStyle30.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle30.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle30.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle30.SelectionForeColor = Color.FromArgb(48, 48, 48);
            this.uiDataGridView_XS_CKD.RowsDefaultCellStyle = dataGridViewCellStyle30;
            this.uiDataGridView_XS_CKD.RowTemplate.Height = 23;
            this.uiDataGridView_XS_CKD.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            this.uiDataGridView_XS_CKD.SelectedIndex = -1;
            this.uiDataGridView_XS_CKD.Size = new Size(1222, 728);
            this.uiDataGridView_XS_CKD.Style = UIStyle.Custom;
            this.uiDataGridView_XS_CKD.TabIndex = 1;

            this.tabPage_XS_THD.Controls.Add(this.uiDataGridView_XS_THD);
            this.tabPage_XS_THD.Location = new Point(201, 0);
            this.tabPage_XS_THD.Name = "tabPage_XS_THD";
            this.tabPage_XS_THD.Size = new Size(1228, 734);
            this.tabPage_XS_THD.TabIndex = 8;
            this.tabPage_XS_THD.Text = "销售退货单(不合格品)";
            this.tabPage_XS_THD.UseVisualStyleBackColor = true;
            dataGridViewCellStyle31.BackColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_XS_THD.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle31;
            this.uiDataGridView_XS_THD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiDataGridView_XS_THD.BackgroundColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_XS_THD.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle32.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle32.ForeColor = Color.White;
            dataGridViewCellStyle32.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle32.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_XS_THD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.uiDataGridView_XS_THD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = Color.White;
            dataGridViewCellStyle33.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle33.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle33.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle33.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle33.WrapMode = DataGridViewTriState.False;
            this.uiDataGridView_XS_THD.DefaultCellStyle = dataGridViewCellStyle33;
            this.uiDataGridView_XS_THD.EnableHeadersVisualStyles = false;
            this.uiDataGridView_XS_THD.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView_XS_THD.GridColor = Color.FromArgb(104, 173, 255);
            this.uiDataGridView_XS_THD.Location = new Point(3, 3);
            this.uiDataGridView_XS_THD.Name = "uiDataGridView_XS_THD";
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle34.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle34.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle34.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle34.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle34.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_XS_THD.RowHeadersDefaultCellStyle = dataGridViewCellStyle34;
            dataGridViewCellStyle35.BackColor = Color.White;
            dataGridViewCellStyle35.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle35.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle35.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle35.SelectionForeColor = Color.FromArgb(48, 48, 48);
            this.uiDataGridView_XS_THD.RowsDefaultCellStyle = dataGridViewCellStyle35;
            this.uiDataGridView_XS_THD.RowTemplate.Height = 23;
            this.uiDataGridView_XS_THD.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            this.uiDataGridView_XS_THD.SelectedIndex = -1;
            this.uiDataGridView_XS_THD.Size = new Size(1222, 728);
            this.uiDataGridView_XS_THD.Style = UIStyle.Custom;
            this.uiDataGridView_XS_THD.TabIndex = 1;

            this.tabPage_XS_HHD.Controls.Add(this.uiDataGridView_XS_HHD);
            this.tabPage_XS_HHD.Location = new Point(201, 0);
            this.tabPage_XS_HHD.Name = "tabPage_XS_HHD";
            this.tabPage_XS_HHD.Size = new Size(1228, 734);
            this.tabPage_XS_HHD.TabIndex = 9;
            this.tabPage_XS_HHD.Text = "销售退货单(合格品)";
            this.tabPage_XS_HHD.UseVisualStyleBackColor = true;
            dataGridViewCellStyle36.BackColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_XS_HHD.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle36;
            this.uiDataGridView_XS_HHD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiDataGridView_XS_HHD.BackgroundColor = Color.FromArgb(243, 249, 255);
            this.uiDataGridView_XS_HHD.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle37.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle37.ForeColor = Color.White;
            dataGridViewCellStyle37.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle37.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_XS_HHD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.uiDataGridView_XS_HHD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = Color.White;
            dataGridViewCellStyle38.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle38.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle38.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle38.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle38.WrapMode = DataGridViewTriState.False;
            this.uiDataGridView_XS_HHD.DefaultCellStyle = dataGridViewCellStyle38;
            this.uiDataGridView_XS_HHD.EnableHeadersVisualStyles = false;
            this.uiDataGridView_XS_HHD.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView_XS_HHD.GridColor = Color.FromArgb(104, 173, 255);
            this.uiDataGridView_XS_HHD.Location = new Point(3, 3);
            this.uiDataGridView_XS_HHD.Name = "uiDataGridView_XS_HHD";
            dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle39.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle39.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle39.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle39.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle39.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView_XS_HHD.RowHeadersDefaultCellStyle = dataGridViewCellStyle39;
            dataGridViewCellStyle40.BackColor = Color.White;
            dataGridViewCellStyle40.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle40.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle40.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle40.SelectionForeColor = Color.FromArgb(48, 48, 48);
            this.uiDataGridView_XS_HHD.RowsDefaultCellStyle = dataGridViewCellStyle40;
            this.uiDataGridView_XS_HHD.RowTemplate.Height = 23;
            this.uiDataGridView_XS_HHD.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            this.uiDataGridView_XS_HHD.SelectedIndex = -1;
            this.uiDataGridView_XS_HHD.Size = new Size(1222, 728);
            this.uiDataGridView_XS_HHD.Style = UIStyle.Custom;
            this.uiDataGridView_XS_HHD.TabIndex = 1;

            this.uiTextBox_code.Cursor = Cursors.IBeam;
            this.uiTextBox_code.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox_code.Location = new Point(160, 14);
            this.uiTextBox_code.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox_code.MinimumSize = new Size(1, 16);
            this.uiTextBox_code.Name = "uiTextBox_code";
            this.uiTextBox_code.ShowText = false;
            this.uiTextBox_code.Size = new Size(337, 29);
            this.uiTextBox_code.TabIndex = 6;
            this.uiTextBox_code.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox_code.Watermark = "";

            this.uiSymbolButton5.Cursor = Cursors.Hand;
            this.uiSymbolButton5.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton5.Location = new Point(504, 14);
            this.uiSymbolButton5.MinimumSize = new Size(1, 1);
            this.uiSymbolButton5.Name = "uiSymbolButton5";
            this.uiSymbolButton5.Size = new Size(78, 29);
            this.uiSymbolButton5.Symbol = 61442;
            this.uiSymbolButton5.TabIndex = 125;
            this.uiSymbolButton5.Text = "查询";
            this.uiSymbolButton5.TipsFont = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton5.Click += new System.EventHandler(this.uiSymbolButton5_Click);

            this.uiComboBox_type.DataSource = null;
            this.uiComboBox_type.DropDownStyle = UIDropDownStyle.DropDownList;
            this.uiComboBox_type.FillColor = Color.White;
            this.uiComboBox_type.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiComboBox_type.Items.AddRange(new object[] {
            "采购单",
            "销售单"});
            this.uiComboBox_type.Location = new Point(2, 14);
            this.uiComboBox_type.Margin = new Padding(4, 5, 4, 5);
            this.uiComboBox_type.MinimumSize = new Size(63, 0);
            this.uiComboBox_type.Name = "uiComboBox_type";
            this.uiComboBox_type.Padding = new Padding(0, 0, 30, 2);
            this.uiComboBox_type.Size = new Size(150, 29);
            this.uiComboBox_type.TabIndex = 126;
            this.uiComboBox_type.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiComboBox_type.Watermark = "";

            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1432, 789);
            this.Controls.Add(this.uiComboBox_type);
            this.Controls.Add(this.uiSymbolButton5);
            this.Controls.Add(this.uiTextBox_code);
            this.Controls.Add(this.uiTabControlMenu1);
            this.Name = "GlobalSearchPage";
            this.Text = "全局查询";
            this.uiTabControlMenu1.ResumeLayout(false);
            this.tabPage_CG_CGD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_CG_CGD)).EndInit();
            this.tabPage_CG_SHD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_CG_SHD)).EndInit();
            this.tabPage_CG_RKD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_CG_RKD)).EndInit();
            this.tabPage_CG_BFD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_CG_BFD)).EndInit();
            this.tabPage_XS_XSD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_XS_XSD)).EndInit();
            this.tabPage_XS_CKD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_XS_CKD)).EndInit();
            this.tabPage_XS_THD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_XS_THD)).EndInit();
            this.tabPage_XS_HHD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiDataGridView_XS_HHD)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
