/*
 * Shows staff records in a grid and lets the user add, edit, delete and export them. On load the
 * page defines the grid columns, reads every user joined to its department and binds the list;
 * RefreshForm repeats that query and rebinds. Add and edit open a UserInfoForm whose Refresh event
 * is wired to RefreshForm, and delete removes the selected user in the database and then
 * refreshes. Each database call builds its own SqlSugar client from the SqlConnectionString app
 * setting.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using ERP.Forms;
using ERP.Models;
using ERP.Utilities;

namespace ERP.Pages
{
    public partial class UserPage : Sunny.UI.UIPage
    {
        public UserPage()
        {
            InitializeComponent();
            this.Load += new EventHandler(User_Load);
        }

        private void User_Load(object sender, EventArgs e)
        {
            // The order of these calls fixes the cell indexes the buttons read: cell 0 is the user
            // id, cell 1 the name and cell 2 the department id. Inserting or moving a column ahead
            // of them changes what edit and delete read.
            uiDataGridView1.AddColumn("id", "HY_User_Id", 100);
            uiDataGridView1.AddColumn("员工姓名", "HY_User_Name", 100);
            uiDataGridView1.AddColumn("部门id", "HY_User_Dept_Id", 100);
            uiDataGridView1.AddColumn("归属部门", "HY_Dept_Name", 100);
            uiDataGridView1.AddColumn("性别", "HY_User_Sex", 100);
            uiDataGridView1.AddColumn("民族", "HY_User_Nation", 100);
            uiDataGridView1.AddColumn("出生日期", "HY_User_Birth", 100);
            uiDataGridView1.AddColumn("学历", "HY_User_Record", 100);
            uiDataGridView1.AddColumn("专业", "HY_User_Major", 100);
            uiDataGridView1.AddColumn("身份证号", "HY_User_PID", 100);
            uiDataGridView1.AddColumn("电话", "HY_User_Phone", 100);
            uiDataGridView1.AddColumn("邮箱", "HY_User_Mail", 100);
            uiDataGridView1.AddColumn("户口所在地", "HY_User_Position", 100);
            uiDataGridView1.AddColumn("销售区域", "HY_User_Sales_Posi", 100);
            uiDataGridView1.AddColumn("销售客户", "HY_User_Sales_Cus", 100);
            uiDataGridView1.AddColumn("培训状况", "HY_User_Training", 100);
            uiDataGridView1.AddColumn("健康状况", "HY_User_Health", 100);
            uiDataGridView1.AddColumn("工作简历", "HY_User_WorkInfo", 100);
            // The department id column is hidden but still bound, so its cell keeps the value the
            // edit button passes on.
            uiDataGridView1.Columns[2].Visible = false;
            uiDataGridView1.Init();

            var db = new SqlSugar.SqlSugarClient(new SqlSugar.ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),//数据库连接字符串
                DbType = SqlSugar.DbType.MySql,//选择数据库类型 MySql数据库
                IsAutoCloseConnection = true//链接关闭后操作完成自动释放数据库资源
            });
            // Pairs each user with the department whose id equals the user's department id and
            // maps the result onto ViewUser. This is how the department name column gets filled.
            List<ViewUser> users = db.Queryable<UserModel,DepartmentModel>((um, dm) => um.HY_User_Dept_Id == dm.HY_Dept_Id).Select<ViewUser>().ToList();
            // Clearing the source first makes the grid drop its old binding before the new list is
            // attached.
            this.uiDataGridView1.DataSource = null;
            this.uiDataGridView1.DataSource = users;
        }

        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // Opened with -1 for both values, where editing passes the selected row's user id and
            // department id.
            UserInfoForm userInfoForm = new UserInfoForm(-1, -1);
            // The form is shown without blocking, so the grid reloads only when the form raises
            // Refresh; every click makes a new form with its own subscription.
            userInfoForm.Refresh += RefreshForm;
            userInfoForm.Show();
        }

        public void RefreshForm()
        {
            this.uiDataGridView1.DataSource = null;
            var db = new SqlSugar.SqlSugarClient(new SqlSugar.ConnectionConfig
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),//数据库连接字符串
                DbType = SqlSugar.DbType.MySql,//选择数据库类型 MySql数据库
                IsAutoCloseConnection = true//链接关闭后操作完成自动释放数据库资源
            });
            List<ViewUser> users = db.Queryable<UserModel, DepartmentModel>((um, dm) => um.HY_User_Dept_Id == dm.HY_Dept_Id).Select<ViewUser>().ToList();
            this.uiDataGridView1.DataSource = users;
            ReLoad();
        }

        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = uiDataGridView1.CurrentRow;
            if (row == null)
            {
                return;
            }
            // Both cells must hold integer text, since int.Parse throws on anything else.
            UserInfoForm userInfoForm = new UserInfoForm(int.Parse(row.Cells[0].Value.ToString()),int.Parse(row.Cells[2].Value.ToString()));
            userInfoForm.Refresh += RefreshForm;
            userInfoForm.Show();
        }

        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = uiDataGridView1.CurrentRow;
            if (row == null)
            {
                return;
            }
            if (ShowAskDialog(String.Format("是否确认删除：{0}", row.Cells[1].Value.ToString())))
            {
                var db = new SqlSugar.SqlSugarClient(new SqlSugar.ConnectionConfig
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),//数据库连接字符串
                    DbType = SqlSugar.DbType.MySql,//选择数据库类型 MySql数据库
                    IsAutoCloseConnection = true//链接关闭后操作完成自动释放数据库资源
                });
                // ExecuteCommand returns the number of deleted rows, so zero, meaning no row had
                // that id, reports failure; the grid is refreshed in both cases.
                if (db.Deleteable<UserModel>().Where(it => it.HY_User_Id == int.Parse(row.Cells[0].Value.ToString())).ExecuteCommand() > 0)
                {
                    ShowSuccessTip("删除成功");
                }
                else
                {
                    ShowErrorTip("删除失败");
                }
                RefreshForm();
            }
        }

        private void uiSymbolButton_Export_Click(object sender, EventArgs e)
        {
            // hh is the 12-hour clock, so at 14:05:09 the time part reads 020509, the same as at
            // 02:05:09.
            var name = DateTime.Now.ToString("yyyyMMddhhmmss");
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "导出Excel文件";
            saveFileDialog.Filter = "Excel 文件(*.xls)|*.xls|Excel 文件(*.xlsx)|*.xlsx|所有文件(*.*)|*.*";
            // Filter indexes start at 1, so the .xls entry is preselected.
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.AddExtension = true;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = name;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var fileName = saveFileDialog.FileName.ToString();
                if (CommonUtility.ExportExcelWithAspose(CommonUtility.DataGridViewToDataTable(uiDataGridView1), fileName))
                {
                    ShowSuccessTip("导出成功");
                }
                else
                {
                    ShowErrorTip("导出失败");
                }
            }
        }
    }

    /// <summary>
    /// Adds the department name to the user fields so the joined query can return both in one
    /// object.
    /// </summary>
    internal class ViewUser : UserModel
    {
        public string HY_Dept_Name { get; set; }
    }
}
