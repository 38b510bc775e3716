/*
 * Lets the user view and edit five integer warning thresholds kept in the executable's
 * appSettings. Load fills each integer text box from ConfigurationManager.AppSettings. Confirm
 * writes the values back to the exe configuration file, saves it, and refreshes the cached section
 * so later reads in this process see the new values. Cancel closes the form without saving.
 */
using System;
using System.Windows.Forms;
using System.Configuration;

namespace ERP.Forms
{
    /// <summary>
    /// 预警页面
    /// </summary>
    public partial class WarningSetting : Sunny.UI.UIForm
    {
        /// <summary>
        /// 预警页面
        /// </summary>
        public WarningSetting()
        {
            InitializeComponent();
            this.Load += WarningSetting_Load;
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WarningSetting_Load(object sender, EventArgs e)
        {
            // Each key must exist and hold an integer string, otherwise the ToString call or the
            // conversion throws and the form fails to load.
            uiTextBox_KSWarning.IntValue = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["KSWarningDate"].ToString());
            uiTextBox_CPWarning.IntValue = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["CPWarningDate"].ToString());
            uiTextBox_CPWarehouseWarning.IntValue = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["CPWarehouseWarningDate"].ToString());
            uiTextBox_CPWarehouseWarningCount.IntValue = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["CPWarehouseWarningCount"].ToString());
            uiTextBox_YHJLWarningMonth.IntValue = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["YHJLWarningMonth"].ToString());
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // Only the first two thresholds are checked for zero, so the other three may be saved
            // as 0. For example, KS=30 and CP=0 shows the error tip and writes nothing.
            if (uiTextBox_KSWarning.IntValue != 0 && uiTextBox_CPWarning.IntValue != 0)
            {
                // ConfigurationUserLevel.None opens the running executable's own config file,
                // which is the same source AppSettings reads from.
                var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                // Indexing Settings by key only updates existing entries, so each key must already
                // be present in the file.
                configuration.AppSettings.Settings["KSWarningDate"].Value = uiTextBox_KSWarning.IntValue.ToString();
                configuration.AppSettings.Settings["CPWarningDate"].Value = uiTextBox_CPWarning.IntValue.ToString();
                configuration.AppSettings.Settings["CPWarehouseWarningDate"].Value = uiTextBox_CPWarehouseWarning.IntValue.ToString();
                configuration.AppSettings.Settings["CPWarehouseWarningCount"].Value = uiTextBox_CPWarehouseWarningCount.IntValue.ToString();
                configuration.AppSettings.Settings["YHJLWarningMonth"].Value = uiTextBox_YHJLWarningMonth.IntValue.ToString();
                configuration.Save(ConfigurationSaveMode.Modified);
                // Without this refresh, ConfigurationManager.AppSettings keeps returning the
                // cached old values until the process restarts.
                ConfigurationManager.RefreshSection("appSettings");
                // 显示成功信息
                this.ShowSuccessTip("配置成功", 1000, true);
                this.ShowInfoNotifier("修改报警期限时，请重新登陆系统！", false, 2000);
                this.Close();
            }
            else
            {
                // 显示错误信息
                this.ShowErrorTip("配置失败", 1000, true);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
