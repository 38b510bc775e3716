/*
 * Builds the main window for one user. The constructor loads the user row, publishes its id and
 * department through static properties, and fills the menu tree. The tree holds the root menus
 * that have permitted entries with a page factory in screens, plus two fixed tool entries. Each
 * leaf's Tag is either a menu code or a form factory, and OpenEntry turns either one into a form:
 * UIPage forms are hosted as tabs and other forms are shown modally. Double-clicking a tab header
 * closes and disposes that tab.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ERP.Forms;
using ERP.Models;
using ERP.Pages;
using SqlSugar;
using Sunny.UI;

namespace ERP
{
    /// <summary>
    /// 主窗体：左侧为当前用户有权限的菜单（按上级菜单分组），右侧以标签页承载各功能页面
    /// </summary>
    public class Main : UIForm
    {
        /// <summary>
        /// These are static so other code can read the logged-in user without a reference to this
        /// form. They are set in the constructor and reflect the last Main constructed.
        /// </summary>
        public static int HY_User_Id { get; set; }
        public static int HY_User_Dept_Id { get; set; }

        private TreeView treeView_Menu;
        private TabControl tabControl_Pages;
        private UserModel userModel;

        /// <summary>
        /// 菜单编码对应的页面（src 中没有页面的菜单不显示）
        /// </summary>
        private Dictionary<int, Func<Form>> screens;

        public Main(int userId)
        {
            InitializeComponent();
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true
            });
            userModel = db.Queryable<UserModel>().Where(it => it.HY_User_Id == userId).First();
            HY_User_Id = userId;
            HY_User_Dept_Id = userModel.HY_User_Dept_Id;
            Text = "主界面 - " + userModel.HY_User_Name;

            // Each entry is a factory, so every open creates a new page instance, and the 1050
            // page receives the loaded userModel. A key has to equal a menu's HY_MENU_Code for
            // that menu to be matched.
            screens = new Dictionary<int, Func<Form>>
            {
                { 1020, () => new UserPage() },
                { 1030, () => new MedicalClassPage() },
                { 1050, () => new SYCPApplyPage(userModel) },
                { 1080, () => new WarningSetting() },
                { 2005, () => new CG_HTApplyPage() },
                { 2010, () => new CG_CGDApplyPage() },
                { 3020, () => new XS_CKDApplyPage() },
                { 3050, () => new XS_THYSJLApplyPage() },
                { 3070, () => new XS_ZHJLApplyPage() },
                { 4010, () => new CK_StoreQueryPage() },
                { 4040, () => new CK_BFCKDApplyPage() },
            };

            // All menus are loaded only to find the roots (HY_MENU_Par_Code null). These become
            // group nodes in code order.
            List<MenuModel> menus = db.Queryable<MenuModel>().OrderBy(it => it.HY_MENU_Code).ToList();
            // Joins the user's permission rows to menus on menu code, so held contains only the
            // menus granted to this user.
            List<ViewMenu> held = db.Queryable<UserPermissionModel, MenuModel>((a, b) => a.HY_User_Permission_Menu_Code == b.HY_MENU_Code)
                .Where((a, b) => a.HY_User_Permission_User_Id == userId).Select<ViewMenu>().ToList();
            foreach (MenuModel parent in menus.Where(it => it.HY_MENU_Par_Code == null))
            {
                TreeNode parentNode = new TreeNode(parent.HY_MENU_Name);
                // Keeping only codes present in screens means the screens[code] lookup in
                // OpenEntry cannot miss.
                foreach (ViewMenu entry in held.Where(it => it.HY_MENU_Par_Code == parent.HY_MENU_Code && screens.ContainsKey(it.HY_MENU_Code)).OrderBy(it => it.HY_MENU_Code))
                {
                    parentNode.Nodes.Add(new TreeNode(entry.HY_MENU_Name) { Tag = entry.HY_MENU_Code });
                }
                // A root with no permitted child that has a page is left out of the tree.
                if (parentNode.Nodes.Count > 0)
                {
                    treeView_Menu.Nodes.Add(parentNode);
                }
            }
            TreeNode toolNode = new TreeNode("工具");
            // Tool entries carry the factory itself as their Tag and are added for every user,
            // whatever the permission rows say.
            toolNode.Nodes.Add(new TreeNode("全局查询") { Tag = (Func<Form>)(() => new GlobalSearchPage()) });
            toolNode.Nodes.Add(new TreeNode("质检报告") { Tag = (Func<Form>)(() => new UDI_REPORT()) });
            treeView_Menu.Nodes.Add(toolNode);
            treeView_Menu.ExpandAll();
        }

        /// <summary>
        /// This also fires for group nodes and the tool root. Their Tag is null, so OpenEntry
        /// returns without doing anything.
        /// </summary>
        private void treeView_Menu_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            OpenEntry(e.Node);
        }

        /// <summary>
        /// 打开菜单项：已打开的页面切换到其标签页，对话框模态显示
        /// </summary>
        private void OpenEntry(TreeNode node)
        {
            // An int Tag is a menu code looked up in screens. Any other Tag is cast to a factory,
            // which gives null for group nodes.
            Func<Form> create = node.Tag is int code ? screens[code] : node.Tag as Func<Form>;
            if (create == null)
            {
                return;
            }
            // Open tabs are matched by caption, so clicking an entry whose page is already open
            // only switches to that tab. Two entries with the same text would share one tab.
            foreach (TabPage opened in tabControl_Pages.TabPages)
            {
                if (opened.Text == node.Text)
                {
                    tabControl_Pages.SelectedTab = opened;
                    return;
                }
            }
            Form form = create();
            // Forms that are not UIPage are shown as blocking dialogs and get no tab, so they are
            // created anew on every click.
            if (!(form is UIPage))
            {
                form.ShowDialog();
                return;
            }
            TabPage tabPage = new TabPage(node.Text);
            // A form has to stop being top-level before it can be added to a TabPage's controls.
            // Without borders and with Fill docking, it fills the tab.
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            tabPage.Controls.Add(form);
            tabControl_Pages.TabPages.Add(tabPage);
            tabControl_Pages.SelectedTab = tabPage;
            form.Show();
        }

        private void tabControl_Pages_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // 双击标签关闭页面
            for (int i = 0; i < tabControl_Pages.TabPages.Count; i++)
            {
                // Hit-tests each tab header against the double-click position; only the first hit
                // is closed.
                if (tabControl_Pages.GetTabRect(i).Contains(e.Location))
                {
                    TabPage tabPage = tabControl_Pages.TabPages[i];
                    tabControl_Pages.TabPages.Remove(tabPage);
                    // Disposing the tab page also disposes the hosted form it contains.
                    tabPage.Dispose();
                    return;
                }
            }
        }

        private void InitializeComponent()
        {
            treeView_Menu = new TreeView();
            tabControl_Pages = new TabControl();
            SuspendLayout();
            treeView_Menu.Dock = DockStyle.Left;
            treeView_Menu.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            treeView_Menu.Name = "treeView_Menu";
            treeView_Menu.Width = 220;
            treeView_Menu.NodeMouseClick += treeView_Menu_NodeMouseClick;
            tabControl_Pages.Dock = DockStyle.Fill;
            tabControl_Pages.Font = new Font("Microsoft YaHei", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            tabControl_Pages.Name = "tabControl_Pages";
            tabControl_Pages.MouseDoubleClick += tabControl_Pages_MouseDoubleClick;
            ClientSize = new Size(1400, 850);
            Controls.Add(tabControl_Pages);
            Controls.Add(treeView_Menu);
            Name = "Main";
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            ResumeLayout(false);
        }
    }
}
