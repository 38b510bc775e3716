// Stand-in for the SunnyUI WinForms control library (Sunny.UI), which is not available here:
// a small replacement on System.Windows.Forms with only the types and members the ERP sources use.
// Purely visual properties are stored and otherwise ignored. This file: UIForm, UIPage, UILoginForm.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIForm : UIBaseForm
    {
        public UIForm()
        {
            StartPosition = FormStartPosition.CenterScreen;
            Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
        }

        public bool ShowTitle { get; set; } = true;
        public bool AllowShowTitle { get; set; } = true;
        public bool ShowRadius { get; set; }
        public bool ShowDragStretch { get; set; }
    }

    /// <summary>A page: a Form the main window hosts inside itself (it sets TopLevel = false).</summary>
    public class UIPage : UIBaseForm
    {
        public UIPage()
        {
            FormBorderStyle = FormBorderStyle.None;
            Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
        }

        public int Symbol { get; set; }

        public virtual void Init() { }

        public void ReLoad() { Init(); }
    }

    /// <summary>Title on top, a panel on the right with user name, password and the login button.</summary>
    public class UILoginForm : UIForm
    {
        protected UILabel lblTitle;
        protected UILabel lblSubText;
        protected UIPanel uiPanel1;
        private readonly TextBox edtUser, edtPassword;

        public event EventHandler ButtonLoginClick;

        public UILoginForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            ClientSize = new Size(750, 450);
            lblTitle = new UILabel
            {
                Name = "lblTitle", Location = new Point(20, 30), Size = new Size(710, 60), TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Microsoft YaHei", 26F, FontStyle.Bold, GraphicsUnit.Point, 134),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right
            };
            lblSubText = new UILabel
            {
                Name = "lblSubText", Location = new Point(376, 421), Size = new Size(350, 23), TextAlign = ContentAlignment.MiddleRight,
                Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 134)
            };
            uiPanel1 = new UIPanel
            {
                Name = "uiPanel1", Location = new Point(520, 120), Size = new Size(190, 248), BorderStyle = BorderStyle.FixedSingle,
                Anchor = AnchorStyles.Top | AnchorStyles.Right
            };
            var caption = new Label { Text = "用户登录", Location = new Point(10, 10), Size = new Size(168, 30), TextAlign = ContentAlignment.MiddleCenter };
            edtUser = new TextBox { Name = "edtUser", Location = new Point(10, 55), Width = 168 };
            edtPassword = new TextBox { Name = "edtPassword", Location = new Point(10, 105), Width = 168, UseSystemPasswordChar = true };
            var btnLogin = new UIButton { Name = "btnLogin", Text = "登录", Location = new Point(10, 160), Size = new Size(168, 36) };
            btnLogin.Click += (s, e) => ButtonLoginClick?.Invoke(this, e);
            edtPassword.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) btnLogin.PerformClick(); };
            uiPanel1.Controls.AddRange(new Control[] { caption, edtUser, edtPassword, btnLogin });
            Controls.AddRange(new Control[] { lblTitle, lblSubText, uiPanel1 });
        }

        /// <summary>A transparent back colour (Login sets one) would paint black here; it is ignored.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { if (value.A == 255) base.BackColor = value; }
        }

        public string UserName { get { return edtUser.Text; } set { edtUser.Text = value; } }
        public string Password { get { return edtPassword.Text; } set { edtPassword.Text = value; } }
        public bool IsLogin { get; set; }
        public string Title { get { return lblTitle.Text; } set { lblTitle.Text = value; } }
        public string SubText { get { return lblSubText.Text; } set { lblSubText.Text = value; } }
    }
}
