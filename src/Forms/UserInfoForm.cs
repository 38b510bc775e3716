/*
 * Edits one employee row. Load fills the department combo from all department rows, in query
 * order, and keeps that list so the combo index maps to a department. It then loads the user by id
 * or starts a blank model. The 确认 handler copies the boxes back into that same model and updates
 * or inserts depending on whether its id is positive.
 */
using ERP.Models;
using SqlSugar;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Forms
{
    /// <summary>
    /// 员工信息, opened by UserPage's 新增 (-1, -1) and 修改 (user id, department id): name,
    /// password, department (HY_Dept), 户口所在地 (HY_User_Position, as the page titles it) and the
    /// duties text (HY_User_Pos_Des). 确认 inserts a new hy_user row or updates the loaded one,
    /// raises Refresh and closes.
    /// </summary>
    public class UserInfoForm : UIForm
    {
        public delegate void RefreshDelegate();

        /// <summary>
        /// Raised after a save, so the page reloads its grid.
        /// </summary>
        public event RefreshDelegate Refresh;

        /// <summary>
        /// Only a positive id loads an existing row; 0 or -1 starts an empty UserModel.
        /// </summary>
        private int userId;
        /// <summary>
        /// Department to preselect. An id not in the list, such as -1, falls back to the first
        /// department.
        /// </summary>
        private int deptId;
        private UserModel userModel;
        /// <summary>
        /// Same order as the combo's items, so the combo's SelectedIndex indexes this list
        /// directly.
        /// </summary>
        private List<DepartmentModel> deptList;

        public UserInfoForm(int userId, int deptId)
        {
            InitializeComponent();
            this.userId = userId;
            this.deptId = deptId;
            Load += UserInfoForm_Load;
        }

        /// <summary>
        /// Same settings as FormUtility.NewDb: MySQL, connection string from the
        /// SqlConnectionString app setting, and a new client for each call.
        /// </summary>
        private SqlSugarClient NewClient()
        {
            return new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true
            });
        }

        private void UserInfoForm_Load(object sender, EventArgs e)
        {
            SqlSugarClient db = NewClient();
            deptList = db.Queryable<DepartmentModel>().ToList();
            foreach (DepartmentModel dept in deptList)
            {
                uiComboBox_Dept.Items.Add(dept.HY_Dept_Name);
            }
            // A positive id with no matching row gives null from First, so the form falls back to
            // a blank model and 确认 then inserts.
            userModel = userId > 0 ? db.Queryable<UserModel>().Where(it => it.HY_User_Id == userId).First() : null;
            if (userModel == null)
            {
                userModel = new UserModel();
            }
            // The department given by the page (or the first one for a new user) is preselected.
            int index = deptList.FindIndex(it => it.HY_Dept_Id == deptId);
            // Example: a deptId found at position 2 selects index 2; deptId -1 selects index 0, or
            // -1 when the list is empty.
            uiComboBox_Dept.SelectedIndex = index >= 0 ? index : (deptList.Count > 0 ? 0 : -1);
            uiTextBox_HY_User_Name.Text = userModel.HY_User_Name;
            uiTextBox_HY_User_Pwd.Text = userModel.HY_User_Pwd;
            uiTextBox_HY_User_Position.Text = userModel.HY_User_Position;
            uiTextBox_HY_User_Pos_Des.Text = userModel.HY_User_Pos_Des;
        }

        /// <summary>
        /// 确认: a name is required.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // The name is trimmed before the check, so a name of only spaces counts as empty. The
            // password is stored as typed, untrimmed.
            if (uiTextBox_HY_User_Name.Text.Trim().IsNullOrEmpty())
            {
                ShowErrorTip("请填写员工姓名");
                return;
            }
            userModel.HY_User_Name = uiTextBox_HY_User_Name.Text.Trim();
            userModel.HY_User_Pwd = uiTextBox_HY_User_Pwd.Text;
            // With nothing selected, HY_User_Dept_Id keeps the value it was loaded with, or the
            // default for a new model.
            if (uiComboBox_Dept.SelectedIndex >= 0)
            {
                userModel.HY_User_Dept_Id = deptList[uiComboBox_Dept.SelectedIndex].HY_Dept_Id;
            }
            userModel.HY_User_Position = uiTextBox_HY_User_Position.Text;
            userModel.HY_User_Pos_Des = uiTextBox_HY_User_Pos_Des.Text;
            SqlSugarClient db = NewClient();
            // The id is positive only when the row came from the database, so this choice follows
            // how Load got the model.
            if (userModel.HY_User_Id > 0)
            {
                // Zero affected rows counts as failure; the form stays open with the edits still
                // in the boxes.
                if (db.Updateable(userModel).ExecuteCommand() <= 0)
                {
                    ShowErrorTip("失败");
                    return;
                }
            }
            else
            {
                // The new identity is written back into the model; a value of 0 or less is treated
                // as a failed insert.
                userModel.HY_User_Id = db.Insertable(userModel).ExecuteReturnIdentity();
                if (userModel.HY_User_Id <= 0)
                {
                    ShowErrorTip("失败");
                    return;
                }
            }
            ShowSuccessTip("成功");
            // Raised only after a successful write, just before the form closes.
            Refresh?.Invoke();
            Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every caption starts at x = 20 and is 110 wide, so the inputs at x = 135 line up to its
        /// right; y matches the row of its input.
        /// </summary>
        private static UILabel Caption(string text, int y)
        {
            return new UILabel { Text = text, Location = new Point(20, y), Size = new Size(110, 29), TextAlign = ContentAlignment.MiddleLeft };
        }

        private void InitializeComponent()
        {
            uiTextBox_HY_User_Name = new UITextBox { Name = "uiTextBox_HY_User_Name", Location = new Point(135, 45), Size = new Size(300, 29) };
            uiTextBox_HY_User_Pwd = new UITextBox { Name = "uiTextBox_HY_User_Pwd", Location = new Point(135, 85), Size = new Size(300, 29) };
            uiComboBox_Dept = new UIComboBox { Name = "uiComboBox_Dept", Location = new Point(135, 125), Size = new Size(300, 29), DropDownStyle = UIDropDownStyle.DropDownList };
            uiTextBox_HY_User_Position = new UITextBox { Name = "uiTextBox_HY_User_Position", Location = new Point(135, 165), Size = new Size(300, 29) };
            uiTextBox_HY_User_Pos_Des = new UITextBox { Name = "uiTextBox_HY_User_Pos_Des", Location = new Point(135, 205), Size = new Size(450, 120), Multiline = true };
            uiSymbolButton1 = new UISymbolButton { Name = "uiSymbolButton1", Text = "确认", Location = new Point(379, 340), Size = new Size(100, 35), Cursor = Cursors.Hand };
            uiSymbolButton1.Click += new EventHandler(uiSymbolButton1_Click);
            uiSymbolButton2 = new UISymbolButton { Name = "uiSymbolButton2", Text = "取消", Symbol = 61453, Location = new Point(485, 340), Size = new Size(100, 35), Cursor = Cursors.Hand };
            uiSymbolButton2.Click += new EventHandler(uiSymbolButton2_Click);
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(605, 390);
            Controls.AddRange(new Control[] {
                Caption("员工姓名", 45), uiTextBox_HY_User_Name, Caption("密码", 85), uiTextBox_HY_User_Pwd,
                Caption("归属部门", 125), uiComboBox_Dept, Caption("户口所在地", 165), uiTextBox_HY_User_Position,
                Caption("岗位职责说明", 205), uiTextBox_HY_User_Pos_Des, uiSymbolButton1, uiSymbolButton2 });
            Name = "UserInfoForm";
            Text = "员工信息";
            ResumeLayout(false);
        }

        private UITextBox uiTextBox_HY_User_Name;
        private UITextBox uiTextBox_HY_User_Pwd;
        private UIComboBox uiComboBox_Dept;
        private UITextBox uiTextBox_HY_User_Position;
        private UITextBox uiTextBox_HY_User_Pos_Des;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
    }
}
