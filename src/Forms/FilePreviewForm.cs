/*
 * Shows a local file in an embedded Chromium browser. The constructor builds the docked browser
 * and stores the path, and the Load handler passes that path to the browser, so nothing loads
 * until the form is first shown.
 */
namespace ERP.Forms
{
    using CefSharp.WinForms;
    using Sunny.UI;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Drawing;
    using System.Windows.Forms;
    using ERP.Models;

    public class FilePreviewForm : UIForm
    {
        private ChromiumWebBrowser chromiumWebBrowser1;
        /// <summary>
        /// Set once by the constructor and read only by the Load handler.
        /// </summary>
        private string localFilePath { get; set; }
        private System.ComponentModel.IContainer components = null;
        public FilePreviewForm(string _localFilePath)
        {
            this.InitializeComponent();
            this.localFilePath = _localFilePath;
            this.Load += new EventHandler(this.UDI_FilePreviewForm_Load);
        }

        private void UDI_FilePreviewForm_Load(object sender, EventArgs e)
        {
            try
            {
                // If Load throws, the catch shows an error dialog in place of the exception and
                // the form stays open with an empty browser.
                this.chromiumWebBrowser1.Load(this.localFilePath);
            }
            catch (Exception)
            {
                base.ShowErrorDialog("未找到对应文件，请联系客服处理", true);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chromiumWebBrowser1 = new ChromiumWebBrowser();
            base.SuspendLayout();
            this.chromiumWebBrowser1.ActivateBrowserOnCreation = false;
            this.chromiumWebBrowser1.Dock = DockStyle.Fill;
            this.chromiumWebBrowser1.Location = new Point(0, 0x23);
            this.chromiumWebBrowser1.Name = "chromiumWebBrowser1";
            this.chromiumWebBrowser1.Size = new Size(800, 0x19f);
            this.chromiumWebBrowser1.TabIndex = 0;
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(800, 450);
            base.Controls.Add(this.chromiumWebBrowser1);
            base.Name = "FilePreviewForm";
            this.Text = "预览窗口";
            base.ZoomScaleRect = new Rectangle(15, 15, 800, 450);
            base.ResumeLayout(false);
        }
    }
}
