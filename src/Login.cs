/*
 * Shows the login window of a MySQL-backed desktop program and, while it is open, brings the
 * database up to the running assembly's version. The constructor loads saved credentials and a
 * saved connection string, then starts a BackgroundWorker. Its DoWork compares the marker rows in
 * hy_update with a fixed list of version steps and runs each step that is due. Every step opens
 * its own SqlSugar client from the AppSettings connection string and ends by writing its own
 * marker row. The login handler checks credentials and a registry-based service date, and three
 * buttons edit AppSettings values through Sunny UI edit dialogs.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ERP.Forms;
using ERP.Models;
using Microsoft.Win32;
using Sunny.UI;

namespace ERP
{
    /// <summary>
    /// Builds on Sunny UI's UILoginForm, whose inherited members supply UserName, Password,
    /// IsLogin, the login-button event and the wait form and tip dialogs used below. This class
    /// adds schema migration at construction time and three buttons that edit configuration values.
    /// </summary>
    public class Login : UILoginForm
    {
        /// <summary>
        /// The three buttons are created, placed and wired in InitializeComponent: uiSymbolButton2
        /// edits the connection string, uiSymbolButton1 the update address and uiSymbolButton3 the
        /// company name used for printing.
        /// </summary>
        private UISymbolButton uiSymbolButton2;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton3;

        /// <summary>
        /// Set only after a successful credential match in Login_ButtonLoginClick, from the first
        /// matching user row; it keeps its default of 0 if the form closes in any other way.
        /// </summary>
        public int HY_User_Id { set; get; }

        /// <summary>
        /// Runs BackgroundWorker_DoWork off the UI thread. It is started from the constructor on
        /// the UI thread, so RunWorkerCompleted is raised back on the UI thread, where hiding the
        /// wait form and opening dialogs is allowed.
        /// </summary>
        private BackgroundWorker backgroundWorker = new BackgroundWorker();

        /// <summary>
        /// Designer container that Dispose releases when it is non-null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The order of steps matters here. The connection string saved in databasestr.txt is
        /// copied into the exe config before the worker starts, so every migration step reads the
        /// updated SqlConnectionString and not the one the config held before.
        /// </summary>
        public Login()
        {
            InitializeComponent();
            // Prefills the login fields with the credentials the login handler wrote back after
            // the last successful login.
            UserName = ConfigurationManager.AppSettings["UserName"].ToString();
            Password = ConfigurationManager.AppSettings["Password"].ToString();
            // Shows the running assembly's version, which is the same string DoWork compares
            // against its version list.
            lblSubText.Text = "Version:" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            

            //保存当前应用程序运行的路径
            String key_str = AppDomain.CurrentDomain.BaseDirectory + "databasestr.txt";
            //判断文件是否存在
            if (File.Exists(key_str))
            {
                // On every start the file takes precedence over the config. Its whole text
                // replaces SqlConnectionString, and it is read as ASCII, the same encoding the
                // connection dialog uses to write it.
                String text = File.ReadAllText(key_str, Encoding.ASCII);
                // OpenExeConfiguration with ConfigurationUserLevel.None edits the program's own
                // .config file, not a per-user file.
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                config.AppSettings.Settings["SqlConnectionString"].Value = text;
                // Saving alone does not change what ConfigurationManager.AppSettings returns in
                // this process; the RefreshSection call below is what lets the worker see the new
                // value.
                config.Save(ConfigurationSaveMode.Modified);
                //强制重新载入配置文件的appSettings配置节
                ConfigurationManager.RefreshSection("appSettings");
            }

            // 设置 BackgroundWorker 实例的事件处理程序
            backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            // RunWorkerCompleted 事件处理程序，工作完成后关闭等待窗口
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);

            // The wait form is shown before the worker starts and hidden only in
            // RunWorkerCompleted, so it covers the login form for the whole migration, including a
            // migration that fails.
            ShowProcessForm(200);
            //开启工作线程
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs after DoWork has finished, both when it returned normally and when it threw.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(
            object sender, RunWorkerCompletedEventArgs e)
        {
            // Hiding comes first so that the error dialog below is not covered by the wait form.
            HideProcessForm();
            // An exception thrown in DoWork is not raised again here: BackgroundWorker stores it
            // in e.Error, and only its message is shown. Steps that finished before the failure
            // keep their marker rows, so on the next start DoWork retries only the steps whose
            // markers are still missing.
            if (e.Error != null)
            {
                ShowErrorDialog("数据库升级失败", e.Error.Message);
            }
        }
        /// <summary>
        /// 执行线程任务，升级数据库
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Each method builds its own SqlSugarClient from the current AppSettings value.
                // With IsAutoCloseConnection set, SqlSugar opens and closes the connection around
                // each command.
                var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
                
                //创建升级表
                if(!db.DbMaintenance.IsAnyTable("hy_update", true))
                {
                    // The marker table has to exist before the Queryable below reads it. Each row
                    // stores one applied version string and its status, and hy_update_id
                    // auto-increments.
                    db.Ado.ExecuteCommand("DROP TABLE IF EXISTS `hy_update`;\r\nCREATE TABLE `hy_update`  (\r\n  `hy_update_id` bigint(20) NOT NULL AUTO_INCREMENT,\r\n  `hy_update_version` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `hy_update_status` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  PRIMARY KEY (`hy_update_id`) USING BTREE\r\n) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;");
                }
                //获取程序版本
                string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                //查询所有更新
                var updateList = db.Queryable<UpdateModel>().ToList();
                // No marker rows means a database that has never been migrated, so every step up
                // to and including the running version runs, in version order. At most one of the
                // if blocks matches, because version is compared as a whole string. A version not
                // listed here runs nothing and leaves hy_update empty.
                if (updateList == null || updateList.Count() == 0)
                {
                    if(version.Equals("2.0.1.1")) 
                    {
                        // update2011 heads every block because it is the only step in this first
                        // group that changes the schema; the later version strings all depend on
                        // it having run.
                        update2011();
                    }
                    if (version.Equals("2.0.1.2"))
                    {
                        update2011();
                        update2012();
                    }
                    if (version.Equals("2.0.2.0"))
                    {
                        update2011();
                        update2012();
                        update2020();
                    }
                    if (version.Equals("2.0.2.1"))
                    {
                        update2011();
                        update2012();
                        update2020();
                        update2021();
                    }
                    if (version.Equals("2.0.2.2"))
                    {
                        update2011();
                        update2012();
                        update2020();
                        update2021();
                        update2022();
                    }
                    if (version.Equals("2.0.2.3"))
                    {
                        update2011();
                        update2012();
                        update2020();
                        update2021();
                        update2022();
                        update2023();
                    }
                    if (version.Equals("2.0.2.4"))
                    {
                        update2011();
                        update2012();
                        update2020();
                        update2021();
                        update2022();
                        update2023();
                        update2024();
                    }
                    if (version.Equals("2.0.2.5"))
                    {
                        update2011();
                        update2012();
                        update2020();
                        update2021();
                        update2022();
                        update2023();
                        update2024();
                        update2025();
                    }
                    if (version.Equals("2.0.2.6"))
                    {
                        update2011();
                        update2012();
                        update2020();
                        update2021();
                        update2022();
                        update2023();
                        update2024();
                        update2025();
                        update2026();
                    }
                    if (version.Equals("2.0.2.7"))
                    {
                        update2011();
                        update2012();
                        update2020();
                        update2021();
                        update2022();
                        update2023();
                        update2024();
                        update2025();
                        update2026();
                        update2027();
                    }
                    if (version.Equals("2.0.2.8"))
                    {
                        update2011();
                        update2012();
                        update2020();
                        update2021();
                        update2022();
                        update2023();
                        update2024();
                        update2025();
                        update2026();
                        update2027();
                        update2028();
                    }
                    if (version.Equals("2.0.2.9"))
                    {
                        update2011();
                        update2012();
                        update2020();
                        update2021();
                        update2022();
                        update2023();
                        update2024();
                        update2025();
                        update2026();
                        update2027();
                        update2028();
                        update2029();
                    }
                    if (version.Equals("2.0.2.10"))
                    {
                        update2011();
                        update2012();
                        update2020();
                        update2021();
                        update2022();
                        update2023();
                        update2024();
                        update2025();
                        update2026();
                        update2027();
                        update2028();
                        update2029();
                        update20210();
                    }
                    if (version.Equals("2.0.2.11"))
                    {
                        update2011();
                        update2012();
                        update2020();
                        update2021();
                        update2022();
                        update2023();
                        update2024();
                        update2025();
                        update2026();
                        update2027();
                        update2028();
                        update2029();
                        update20210();
                        update20211();
                    }
                    if (version.Equals("2.0.2.12"))
                    {
                        update2011();
                        update2012();
                        update2020();
                        update2021();
                        update2022();
                        update2023();
                        update2024();
                        update2025();
                        update2026();
                        update2027();
                        update2028();
                        update2029();
                        update20210();
                        update20211();
                        update20212();
                    }
                    if (version.Equals("2.0.2.13"))
                    {
                        update2011();
                        update2012();
                        update2020();
                        update2021();
                        update2022();
                        update2023();
                        update2024();
                        update2025();
                        update2026();
                        update2027();
                        update2028();
                        update2029();
                        update20210();
                        update20211();
                        update20212();
                        update20213();
                    }
                    if (version.Equals("2.0.2.14"))
                    {
                        update2011();
                        update2012();
                        update2020();
                        update2021();
                        update2022();
                        update2023();
                        update2024();
                        update2025();
                        update2026();
                        update2027();
                        update2028();
                        update2029();
                        update20210();
                        update20211();
                        update20212();
                        update20213();
                        update20214();
                    }
                    if (version.Equals("2.0.2.15"))
                    {
                        update2011();
                        update2012();
                        update2020();
                        update2021();
                        update2022();
                        update2023();
                        update2024();
                        update2025();
                        update2026();
                        update2027();
                        update2028();
                        update2029();
                        update20210();
                        update20211();
                        update20212();
                        update20213();
                        update20214();
                        update20215();
                    }

                }
                // Databases with at least one marker take this branch. It ignores the running
                // version and runs every step whose marker is missing, in list order. It is not
                // reached right after the first branch has run, because updateList was read before
                // those steps ran and is still empty.
                if (updateList != null && updateList.Count() > 0)
                {
                    // List.Find returns null when no marker has exactly this version string, which
                    // marks the step as pending. Only the version is compared, so a row with any
                    // status counts as applied.
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.1.1") == null)
                    {
                        update2011();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.1.2") == null)
                    {
                        update2012();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.0") == null)
                    {
                        update2020();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.1") == null)
                    {
                        update2021();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.2") == null)
                    {
                        update2022();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.3") == null)
                    {
                        update2023();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.4") == null)
                    {
                        update2024();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.5") == null)
                    {
                        update2025();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.6") == null)
                    {
                        update2026();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.7") == null)
                    {
                        update2027();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.8") == null)
                    {
                        update2028();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.9") == null)
                    {
                        update2029();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.10") == null)
                    {
                        update20210();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.11") == null)
                    {
                        update20211();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.12") == null)
                    {
                        update20212();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.13") == null)
                    {
                        update20213();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.14") == null)
                    {
                        update20214();
                    }
                    if (updateList.Find(it => it.HY_UPDATE_VERSION == "2.0.2.15") == null)
                    {
                        // A new step needs its own method, a check here and a new version block
                        // above that lists every earlier step plus itself. Without all three,
                        // either fresh databases or already migrated ones would skip it.
                        update20215();
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows the exception unchanged, so it ends DoWork and reaches
                // BackgroundWorker_RunWorkerCompleted as e.Error. The steps after the failing one
                // do not run.
                throw;
            }

        }

        //更新数据
        private void update2011() 
        {
                      
            // The only step here that reshapes the schema. It recreates print-template and
            // file-attachment tables, adds two columns, rebuilds the menu list, renumbers
            // permission and code rows, and writes its marker last. Many of its statements drop
            // tables or multiply stored codes, so a second run would lose rows and renumber again;
            // the hy_update marker is what limits it to one run.
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });

                    //创建套打模板
                    db.Ado.ExecuteCommand("DROP TABLE IF EXISTS `dtemplate`;\r\nCREATE TABLE `dtemplate`  (\r\n  `id` char(36) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `data` mediumblob NULL,\r\n  `DName` varchar(200) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NULL DEFAULT NULL,\r\n  `cpdi` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NULL DEFAULT NULL,\r\n  `createTime` datetime(0) NULL DEFAULT NULL,\r\n  `updateTime` datetime(0) NULL DEFAULT NULL,\r\n  `issh` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NULL DEFAULT NULL,\r\n  `shry` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NULL DEFAULT NULL,\r\n  `shuser` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NULL DEFAULT NULL,\r\n  `shtime` datetime(0) NULL DEFAULT NULL,\r\n  `shstus` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NULL DEFAULT NULL,\r\n  PRIMARY KEY (`id`) USING BTREE\r\n) ENGINE = InnoDB CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;\r\n\r\nDROP TABLE IF EXISTS `ysdtemplateinfo`;\r\nCREATE TABLE `ysdtemplateinfo`  (\r\n  `id` char(36) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,\r\n  `TemplateId` char(36) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,\r\n  `TmpFL` varchar(50) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,\r\n  PRIMARY KEY (`id`) USING BTREE\r\n) ENGINE = InnoDB CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Dynamic;INSERT INTO `ysdtemplateinfo` VALUES ('208c2e3c-ee08-4ada-99c5-496c112fd0a5', '4000f4b5-66a9-45c4-8d50-ca9e4f3a3cd4', 'DI');\r\nINSERT INTO `ysdtemplateinfo` VALUES ('56ea0dad-d0d7-418d-819a-308e839fa22d', '4000f4b5-66a9-45c4-8d50-ca9e4f3a3cd4', '生产批次');\r\nINSERT INTO `ysdtemplateinfo` VALUES ('6804dddb-2b77-470d-8dd2-4ffa7a180cff', '4000f4b5-66a9-45c4-8d50-ca9e4f3a3cd4', '生产日期');\r\nINSERT INTO `ysdtemplateinfo` VALUES ('6894a825-42e3-4f29-b3ea-ffb9a1329906', '4000f4b5-66a9-45c4-8d50-ca9e4f3a3cd4', '失效日期');\r\nINSERT INTO `ysdtemplateinfo` VALUES ('c93efb08-07f0-4525-a6d3-920c662ed07e', '4000f4b5-66a9-45c4-8d50-ca9e4f3a3cd4', 'UDI码');\r\nINSERT INTO `ysdtemplateinfo` VALUES ('ee124112-a2ea-4f8f-9fa8-b67334ba6eaa', '4000f4b5-66a9-45c4-8d50-ca9e4f3a3cd4', '序列号');\r\nINSERT INTO `ysdtemplateinfo` VALUES ('ee124112-a2ea-4f8f-9fa8-b67334ba6ebb', '4000f4b5-66a9-45c4-8d50-ca9e4f3a3cd4', '生产日期(yyyy.MM.dd)');\r\nINSERT INTO `ysdtemplateinfo` VALUES ('ee124112-a2ea-4f8f-9fa8-b67334ba6ecc', '4000f4b5-66a9-45c4-8d50-ca9e4f3a3cd4', '生产日期(年月日)');\r\nINSERT INTO `ysdtemplateinfo` VALUES ('ee124112-a2ea-4f8f-9fa8-b67334ba6edd', '4000f4b5-66a9-45c4-8d50-ca9e4f3a3cd4', '失效日期(yyyy.MM.dd)');\r\nINSERT INTO `ysdtemplateinfo` VALUES ('ee124112-a2ea-4f8f-9fa8-b67334ba6eee', '4000f4b5-66a9-45c4-8d50-ca9e4f3a3cd4', '失效日期(年月日)');\r\nINSERT INTO `ysdtemplateinfo` VALUES ('ee124112-a2ea-4f8f-9fa8-b67334ba6eff', '4000f4b5-66a9-45c4-8d50-ca9e4f3a3cd4', '生产批次(无标识符)');\r\nINSERT INTO `ysdtemplateinfo` VALUES ('ee124112-a2ea-4f8f-9fa8-b67334ba6egg', '4000f4b5-66a9-45c4-8d50-ca9e4f3a3cd4', '序列号(无标识符)');\r\nINSERT INTO `ysdtemplateinfo` VALUES ('ee124112-a2ea-4f8f-9fa8-b67334ba6ehh', '4000f4b5-66a9-45c4-8d50-ca9e4f3a3cd4', '生产日期(yyyy-MM-dd)');\r\nINSERT INTO `ysdtemplateinfo` VALUES ('ee124112-a2ea-4f8f-9fa8-b67334ba6eii', '4000f4b5-66a9-45c4-8d50-ca9e4f3a3cd4', '失效日期(yyyy-MM-dd)');\r\n");

                    //更新人员表
                    db.Ado.ExecuteCommand("ALTER TABLE hy_user ADD COLUMN HY_User_Pos_Des LONGTEXT DEFAULT NULL COMMENT '岗位职责说明';");

                    //更新医疗器械注册证管理表
                    db.Ado.ExecuteCommand("ALTER TABLE hy_sycp_yx ADD COLUMN HY_SYCP_YX_STSCQY VARCHAR(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NULL COMMENT '受托生产企业';");

                    // The two ALTER TABLE ADD COLUMN statements above make MySQL raise an error if
                    // the column already exists, and the exception then stops this method before
                    // its marker is written. From here on, each kind of attachment gets a current
                    // table and a _history table of the same shape, with the file bytes held in a
                    // longblob column.
                    db.Ado.ExecuteCommand("DROP TABLE IF EXISTS `hy_user_file`;\r\nCREATE TABLE `hy_user_file`  (\r\n  `HY_User_File_Id` bigint(20) NOT NULL AUTO_INCREMENT,\r\n  `HY_User_File_UserId` int(11) NOT NULL,\r\n  `HY_User_File_Type` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_User_File_Name` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_User_File_Content` longblob NOT NULL,\r\n  `HY_User_File_Datetime` datetime(0) NOT NULL,  \r\n\t`HY_User_File_UploadUserId` int(11) NOT NULL,\r\n  PRIMARY KEY (`HY_User_File_Id`) USING BTREE\r\n) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;");
                    // Mirrors hy_user_file column for column, with History added to each column
                    // name and its own auto-increment key.
                    db.Ado.ExecuteCommand("DROP TABLE IF EXISTS `hy_user_file_history`;\r\nCREATE TABLE `hy_user_file_history`  (\r\n  `HY_User_File_History_Id` bigint(20) NOT NULL AUTO_INCREMENT,\r\n  `HY_User_File_History_UserId` int(11) NOT NULL,\r\n  `HY_User_File_History_Type` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_User_File_History_Name` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_User_File_History_Content` longblob NOT NULL,\r\n  `HY_User_File_History_Datetime` datetime(0) NOT NULL,  \r\n\t`HY_User_File_History_UploadUserId` int(11) NOT NULL,\r\n  PRIMARY KEY (`HY_User_File_History_Id`) USING BTREE\r\n) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;\r\n");


                    //添加采购、销售菜单
                    db.Ado.ExecuteCommand("DELETE from hy_menu;\r\nINSERT INTO `hy_menu` VALUES (1, 1000, '系统管理', NULL);\r\nINSERT INTO `hy_menu` VALUES (2, 1010, '部门管理', 1000);\r\nINSERT INTO `hy_menu` VALUES (3, 1020, '员工管理', 1000);\r\nINSERT INTO `hy_menu` VALUES (4, 1030, '医疗器械分类管理', 1000);\r\nINSERT INTO `hy_menu` VALUES (5, 1040, '首营客商审批', 1000);\r\nINSERT INTO `hy_menu` VALUES (6, 1050, '首营产品审批', 1000);\r\nINSERT INTO `hy_menu` VALUES (7, 1060, '审批流设置', 1000);\r\nINSERT INTO `hy_menu` VALUES (8, 1070, '扫描枪设置', 1000);\r\nINSERT INTO `hy_menu` VALUES (9, 1080, '预警设置', 1000);\r\nINSERT INTO `hy_menu` VALUES (10, 2000, '采购管理', NULL);\r\nINSERT INTO `hy_menu` VALUES (11, 2010, '采购单', 2000);\r\nINSERT INTO `hy_menu` VALUES (12, 2020, '采购收货单', 2000);\r\nINSERT INTO `hy_menu` VALUES (13, 2030, '采购验收入库单', 2000);\r\nINSERT INTO `hy_menu` VALUES (14, 3000, '销售管理', NULL);\r\nINSERT INTO `hy_menu` VALUES (15, 3010, '销售订单', 3000);\r\nINSERT INTO `hy_menu` VALUES (16, 3020, '销售复核出库单', 3000);\r\nINSERT INTO `hy_menu` VALUES (17, 3030, '销售退货单(不合格品)', 3000);\r\nINSERT INTO `hy_menu` VALUES (18, 3040, '销售退货单(合格品)', 3000);\r\nINSERT INTO `hy_menu` VALUES (19, 4000, '仓储管理', NULL);\r\nINSERT INTO `hy_menu` VALUES (20, 4010, '库存查询', 4000);\r\nINSERT INTO `hy_menu` VALUES (21, 4020, '库存报废单', 4000);\r\nINSERT INTO `hy_menu` VALUES (22, 1090, '用户权限设置', 1000);\r\nINSERT INTO `hy_menu` VALUES (23, 4030, '储存环境记录', 4000);\r\nINSERT INTO `hy_menu` VALUES (24, 2040, '采购验收报废单', 2000);\r\nINSERT INTO `hy_menu` VALUES (25, 1100, '数据库备份', 1000);\r\nINSERT INTO `hy_menu` VALUES (26, 4040, '报废出库单', 4000);\r\nINSERT INTO `hy_menu` VALUES (27, 4050, '在库检查养护记录单', 4000);\r\nINSERT INTO `hy_menu` VALUES (28, 2005, '采购合同', 2000);\r\nINSERT INTO `hy_menu` VALUES (29, 2015, '来货检测单', 2000);\r\nINSERT INTO `hy_menu` VALUES (30, 3025, '运输记录', 3000);\r\nINSERT INTO `hy_menu` VALUES (31, 3050, '退货验收记录', 3000);\r\nINSERT INTO `hy_menu` VALUES (32, 3060, '销售售后服务', 3000);\r\nINSERT INTO `hy_menu` VALUES (33, 3070, '销售召回记录', 3000);\r\nINSERT INTO `hy_menu` VALUES (34, 1110, '打印模板管理', 1000);\r\n");

                    //更新权限表
                    db.Ado.ExecuteCommand("UPDATE hy_user_permission SET HY_User_Permission_Menu_Code = HY_User_Permission_Menu_Code * 10;\r\n");

                    // The menu script above deletes every hy_menu row and inserts four-digit
                    // codes. The UPDATE after it multiplies every stored permission code by 10, so
                    // a stored 101 becomes 1010, one of the new menu codes. The codes 2005, 2015,
                    // 3025, 3050, 3060, 3070 and 1110 cannot come from that multiplication, so
                    // they are granted below to one fixed user name, if a user with that name
                    // exists.
                    var hy_user = db.Queryable<UserModel>().Where(it => it.HY_User_Name=="CYTARIA").First();
                    if(hy_user != null)
                    {
                        // Each grant is guarded by a count of existing rows for that user and
                        // code, so a code that is already granted is not inserted a second time.
                        if(db.Queryable<UserPermissionModel>().Where(it=>it.HY_User_Permission_User_Id == hy_user.HY_User_Id && it.HY_User_Permission_Menu_Code == 2005).Count() < 1)
                        {
                            db.Ado.ExecuteCommand("INSERT INTO `hy_user_permission`(hy_user_permission.HY_User_Permission_User_Id, hy_user_permission.HY_User_Permission_Menu_Code) VALUES(" + hy_user.HY_User_Id + ", 2005);\r\n");
                        }
                        if (db.Queryable<UserPermissionModel>().Where(it => it.HY_User_Permission_User_Id == hy_user.HY_User_Id && it.HY_User_Permission_Menu_Code == 2015).Count() < 1)
                        {
                            db.Ado.ExecuteCommand("INSERT INTO `hy_user_permission`(hy_user_permission.HY_User_Permission_User_Id, hy_user_permission.HY_User_Permission_Menu_Code) VALUES(" + hy_user.HY_User_Id + ", 2015);\r\n");
                        }
                        if (db.Queryable<UserPermissionModel>().Where(it => it.HY_User_Permission_User_Id == hy_user.HY_User_Id && it.HY_User_Permission_Menu_Code == 3025).Count() < 1)
                        {
                            db.Ado.ExecuteCommand("INSERT INTO `hy_user_permission`(hy_user_permission.HY_User_Permission_User_Id, hy_user_permission.HY_User_Permission_Menu_Code) VALUES(" + hy_user.HY_User_Id + ", 3025);\r\n");
                        }
                        if (db.Queryable<UserPermissionModel>().Where(it => it.HY_User_Permission_User_Id == hy_user.HY_User_Id && it.HY_User_Permission_Menu_Code == 3050).Count() < 1)
                        {
                            db.Ado.ExecuteCommand("INSERT INTO `hy_user_permission`(hy_user_permission.HY_User_Permission_User_Id, hy_user_permission.HY_User_Permission_Menu_Code) VALUES(" + hy_user.HY_User_Id + ", 3050);\r\n");
                        }
                        if (db.Queryable<UserPermissionModel>().Where(it => it.HY_User_Permission_User_Id == hy_user.HY_User_Id && it.HY_User_Permission_Menu_Code == 3060).Count() < 1)
                        {
                            db.Ado.ExecuteCommand("INSERT INTO `hy_user_permission`(hy_user_permission.HY_User_Permission_User_Id, hy_user_permission.HY_User_Permission_Menu_Code) VALUES(" + hy_user.HY_User_Id + ", 3060);\r\n");
                        }
                        if (db.Queryable<UserPermissionModel>().Where(it => it.HY_User_Permission_User_Id == hy_user.HY_User_Id && it.HY_User_Permission_Menu_Code == 3070).Count() < 1)
                        {
                            db.Ado.ExecuteCommand("INSERT INTO `hy_user_permission`(hy_user_permission.HY_User_Permission_User_Id, hy_user_permission.HY_User_Permission_Menu_Code) VALUES(" + hy_user.HY_User_Id + ", 3070);\r\n");
                        }
                        if (db.Queryable<UserPermissionModel>().Where(it => it.HY_User_Permission_User_Id == hy_user.HY_User_Id && it.HY_User_Permission_Menu_Code == 1110).Count() < 1)
                        {
                            db.Ado.ExecuteCommand("INSERT INTO `hy_user_permission`(hy_user_permission.HY_User_Permission_User_Id, hy_user_permission.HY_User_Permission_Menu_Code) VALUES(" + hy_user.HY_User_Id + ", 1110);\r\n");
                        }
                    }


                    //更新单据编码表
                    db.Ado.ExecuteCommand("UPDATE `hy_gencode` SET hy_gencode.HY_GC_Id = hy_gencode.HY_GC_Id * 10;\r\nINSERT into `hy_gencode` VALUES(2005 ,'CGHT', 'yyyyMMdd', 5, '2024-08-19', 0);\r\nINSERT into `hy_gencode` VALUES(2015 ,'CGLHJC', 'yyyyMMdd', 5, '2024-08-19', 0);\r\nINSERT into `hy_gencode` VALUES(3025 ,'XSYSJL', 'yyyyMMdd', 5, '2024-08-19', 0);\r\nINSERT into `hy_gencode` VALUES(3050 ,'XSTHYSJL', 'yyyyMMdd', 5, '2024-08-19', 0);\r\nINSERT into `hy_gencode` VALUES(3060 ,'XSSHFW', 'yyyyMMdd', 5, '2024-08-19', 0);\r\nINSERT into `hy_gencode` VALUES(3070 ,'XSZHJL', 'yyyyMMdd', 5, '2024-08-19', 0);");
                   
                    //创建采购合同附件表
                    db.Ado.ExecuteCommand("DROP TABLE IF EXISTS `hy_cg_ht_file`;\r\nCREATE TABLE `hy_cg_ht_file`  (\r\n  `HY_CG_HT_FILE_ID` bigint(20) NOT NULL AUTO_INCREMENT,\r\n  `HY_CG_HT_FILE_CODE` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_CG_HT_FILE_CODE_MANUAL` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_CG_HT_FILE_NAME` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_CG_HT_FILE_CONTENT` longblob NOT NULL,\r\n  `HY_CG_HT_FILE_DATETIME` datetime(0) NOT NULL,  \r\n\t`HY_CG_HT_FILE_UPLOADUSERID` int(11) NOT NULL,\r\n  PRIMARY KEY (`HY_CG_HT_FILE_ID`) USING BTREE\r\n) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;\r\n\r\nDROP TABLE IF EXISTS `hy_cg_ht_file_history`;\r\nCREATE TABLE `hy_cg_ht_file_history`  (\r\n  `HY_CG_HT_FILE_HISTORY_ID` bigint(20) NOT NULL AUTO_INCREMENT,\r\n  `HY_CG_HT_FILE_HISTORY_CODE` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_CG_HT_FILE_HISTORY_CODE_MANUAL` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_CG_HT_FILE_HISTORY_NAME` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_CG_HT_FILE_HISTORY_CONTENT` longblob NOT NULL,\r\n  `HY_CG_HT_FILE_HISTORY_DATETIME` datetime(0) NOT NULL,  \r\n\t`HY_CG_HT_FILE_HISTORY_UPLOADUSERID` int(11) NOT NULL,\r\n  PRIMARY KEY (`HY_CG_HT_FILE_HISTORY_ID`) USING BTREE\r\n) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;");

                    //创建采购来货检测记录表
                    db.Ado.ExecuteCommand("DROP TABLE IF EXISTS `hy_cg_lhjc_file`;\r\nCREATE TABLE `hy_cg_lhjc_file`  (\r\n  `HY_CG_LHJC_FILE_ID` bigint(20) NOT NULL AUTO_INCREMENT,\r\n  `HY_CG_LHJC_FILE_CODE` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_CG_LHJC_FILE_CODE_MANUAL` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_CG_LHJC_FILE_NAME` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_CG_LHJC_FILE_CONTENT` longblob NOT NULL,\r\n  `HY_CG_LHJC_FILE_DATETIME` datetime(0) NOT NULL,  \r\n\t`HY_CG_LHJC_FILE_UPLOADUSERID` int(11) NOT NULL,\r\n  PRIMARY KEY (`HY_CG_LHJC_FILE_ID`) USING BTREE\r\n) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;\r\n\r\nDROP TABLE IF EXISTS `hy_cg_lhjc_file_history`;\r\nCREATE TABLE `hy_cg_LHJC_file_history`  (\r\n  `HY_CG_LHJC_FILE_HISTORY_ID` bigint(20) NOT NULL AUTO_INCREMENT,\r\n  `HY_CG_LHJC_FILE_HISTORY_CODE` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_CG_LHJC_FILE_HISTORY_CODE_MANUAL` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_CG_LHJC_FILE_HISTORY_NAME` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_CG_LHJC_FILE_HISTORY_CONTENT` longblob NOT NULL,\r\n  `HY_CG_LHJC_FILE_HISTORY_DATETIME` datetime(0) NOT NULL,  \r\n\t`HY_CG_LHJC_FILE_HISTORY_UPLOADUSERID` int(11) NOT NULL,\r\n  PRIMARY KEY (`HY_CG_LHJC_FILE_HISTORY_ID`) USING BTREE\r\n) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;");

                    //创建运输记录表
                    db.Ado.ExecuteCommand("DROP TABLE IF EXISTS `hy_xs_ysjl_file`;\r\nCREATE TABLE `hy_xs_ysjl_file`  (\r\n  `HY_XS_YSJL_FILE_ID` bigint(20) NOT NULL AUTO_INCREMENT,\r\n  `HY_XS_YSJL_FILE_CODE` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_YSJL_FILE_CODE_MANUAL` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_YSJL_FILE_NAME` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_YSJL_FILE_CONTENT` longblob NOT NULL,\r\n  `HY_XS_YSJL_FILE_DATETIME` datetime(0) NOT NULL,  \r\n\t`HY_XS_YSJL_FILE_UPLOADUSERID` int(11) NOT NULL,\r\n  PRIMARY KEY (`HY_XS_YSJL_FILE_ID`) USING BTREE\r\n) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;\r\n\r\nDROP TABLE IF EXISTS `hy_xs_ysjl_file_history`;\r\nCREATE TABLE `hy_xs_ysjl_file_history`  (\r\n  `HY_XS_YSJL_FILE_HISTORY_ID` bigint(20) NOT NULL AUTO_INCREMENT,\r\n  `HY_XS_YSJL_FILE_HISTORY_CODE` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_YSJL_FILE_HISTORY_CODE_MANUAL` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_YSJL_FILE_HISTORY_NAME` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_YSJL_FILE_HISTORY_CONTENT` longblob NOT NULL,\r\n  `HY_XS_YSJL_FILE_HISTORY_DATETIME` datetime(0) NOT NULL,  \r\n\t`HY_XS_YSJL_FILE_HISTORY_UPLOADUSERID` int(11) NOT NULL,\r\n  PRIMARY KEY (`HY_XS_YSJL_FILE_HISTORY_ID`) USING BTREE\r\n) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;");

                    //创建退货验收记录表
                    db.Ado.ExecuteCommand("DROP TABLE IF EXISTS `hy_xs_thysjl_file`;\r\nCREATE TABLE `hy_xs_thysjl_file`  (\r\n  `HY_XS_THYSJL_FILE_ID` bigint(20) NOT NULL AUTO_INCREMENT,\r\n  `HY_XS_THYSJL_FILE_CODE` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_THYSJL_FILE_CODE_MANUAL` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_THYSJL_FILE_NAME` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_THYSJL_FILE_CONTENT` longblob NOT NULL,\r\n  `HY_XS_THYSJL_FILE_DATETIME` datetime(0) NOT NULL,  \r\n\t`HY_XS_THYSJL_FILE_UPLOADUSERID` int(11) NOT NULL,\r\n  PRIMARY KEY (`HY_XS_THYSJL_FILE_ID`) USING BTREE\r\n) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;\r\n\r\nDROP TABLE IF EXISTS `hy_xs_thysjl_file_history`;\r\nCREATE TABLE `hy_xs_thysjl_file_history`  (\r\n  `HY_XS_THYSJL_FILE_HISTORY_ID` bigint(20) NOT NULL AUTO_INCREMENT,\r\n  `HY_XS_THYSJL_FILE_HISTORY_CODE` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_THYSJL_FILE_HISTORY_CODE_MANUAL` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_THYSJL_FILE_HISTORY_NAME` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_THYSJL_FILE_HISTORY_CONTENT` longblob NOT NULL,\r\n  `HY_XS_THYSJL_FILE_HISTORY_DATETIME` datetime(0) NOT NULL,  \r\n\t`HY_XS_THYSJL_FILE_HISTORY_UPLOADUSERID` int(11) NOT NULL,\r\n  PRIMARY KEY (`HY_XS_THYSJL_FILE_HISTORY_ID`) USING BTREE\r\n) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;");

                    //创建销售售后服务表
                    db.Ado.ExecuteCommand("DROP TABLE IF EXISTS `hy_xs_shfw_file`;\r\nCREATE TABLE `hy_xs_shfw_file`  (\r\n  `HY_XS_SHFW_FILE_ID` bigint(20) NOT NULL AUTO_INCREMENT,\r\n  `HY_XS_SHFW_FILE_CODE` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_SHFW_FILE_CODE_MANUAL` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_SHFW_FILE_NAME` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_SHFW_FILE_TYPE` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_SHFW_FILE_CONTENT` longblob NOT NULL,\r\n  `HY_XS_SHFW_FILE_DATETIME` datetime(0) NOT NULL,  \r\n\t`HY_XS_SHFW_FILE_UPLOADUSERID` int(11) NOT NULL,\r\n  PRIMARY KEY (`HY_XS_SHFW_FILE_ID`) USING BTREE\r\n) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;\r\n\r\nDROP TABLE IF EXISTS `hy_xs_shfw_file_history`;\r\nCREATE TABLE `hy_xs_shfw_file_history`  (\r\n  `HY_XS_SHFW_FILE_HISTORY_ID` bigint(20) NOT NULL AUTO_INCREMENT,\r\n  `HY_XS_SHFW_FILE_HISTORY_CODE` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_SHFW_FILE_HISTORY_CODE_MANUAL` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_SHFW_FILE_HISTORY_NAME` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_SHFW_FILE_HISTORY_TYPE` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_SHFW_FILE_HISTORY_CONTENT` longblob NOT NULL,\r\n  `HY_XS_SHFW_FILE_HISTORY_DATETIME` datetime(0) NOT NULL,  \r\n\t`HY_XS_SHFW_FILE_HISTORY_UPLOADUSERID` int(11) NOT NULL,\r\n  PRIMARY KEY (`HY_XS_SHFW_FILE_HISTORY_ID`) USING BTREE\r\n) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;");

                    //创建销售召回记录表
                    db.Ado.ExecuteCommand("DROP TABLE IF EXISTS `hy_xs_zhjl_file`;\r\nCREATE TABLE `hy_xs_zhjl_file`  (\r\n  `HY_XS_ZHJL_FILE_ID` bigint(20) NOT NULL AUTO_INCREMENT,\r\n  `HY_XS_ZHJL_FILE_CODE` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_ZHJL_FILE_CODE_MANUAL` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_ZHJL_FILE_NAME` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_ZHJL_FILE_CONTENT` longblob NOT NULL,\r\n  `HY_XS_ZHJL_FILE_DATETIME` datetime(0) NOT NULL,  \r\n\t`HY_XS_ZHJL_FILE_UPLOADUSERID` int(11) NOT NULL,\r\n  PRIMARY KEY (`HY_XS_ZHJL_FILE_ID`) USING BTREE\r\n) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;\r\n\r\nDROP TABLE IF EXISTS `hy_xs_zhjl_file_history`;\r\nCREATE TABLE `hy_xs_zhjl_file_history`  (\r\n  `HY_XS_ZHJL_FILE_HISTORY_ID` bigint(20) NOT NULL AUTO_INCREMENT,\r\n  `HY_XS_ZHJL_FILE_HISTORY_CODE` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_ZHJL_FILE_HISTORY_CODE_MANUAL` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_ZHJL_FILE_HISTORY_NAME` varchar(255) CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci NOT NULL,\r\n  `HY_XS_ZHJL_FILE_HISTORY_CONTENT` longblob NOT NULL,\r\n  `HY_XS_ZHJL_FILE_HISTORY_DATETIME` datetime(0) NOT NULL,  \r\n\t`HY_XS_ZHJL_FILE_HISTORY_UPLOADUSERID` int(11) NOT NULL,\r\n  PRIMARY KEY (`HY_XS_ZHJL_FILE_HISTORY_ID`) USING BTREE\r\n) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8mb4 COLLATE = utf8mb4_general_ci ROW_FORMAT = Dynamic;");

            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.1.1",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();

        }

        private void update2012() {
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });

            // Writes the marker row that both branches of DoWork look up by HY_UPDATE_VERSION,
            // with the status done.
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.1.2",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }
        
        private void update2020()
        {         
            // Like every step, this one builds its own client, so it can run alone from either
            // branch of DoWork without shared state.
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.0",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();

        }

        //更新数据
        private void update2021()
        {
            // A marker-only step for 2.0.2.1. The SqlSugar client is built the same way as in the
            // other steps.
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.1",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }
        
        /// <summary>
        /// 更新数据
        /// </summary>
        private void update2022()
        {
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.2",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }

        /// <summary>
        /// A marker-only step for 2.0.2.3. A schema change for this version would go before the
        /// Storageable call, so the marker is written only after that change has succeeded.
        /// </summary>
        private void update2023()
        {
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.3",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }
        
        private void update2024()
        {
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.4",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }
        private void update2025()
        {
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.5",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }
        private void update2026()
        {
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.6",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }
        /// <summary>
        /// Gives one fixed user every menu code. When that user has fewer permission rows than
        /// hy_menu has rows, all of the user's permissions are deleted and one row is inserted per
        /// menu.
        /// </summary>
        private void update2027()
        {
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            // First returns null when no user has this name, and in that case only the marker is
            // written.
            var hy_user_model = db.Queryable<UserModel>().Where(it => it.HY_User_Name.Equals("CYTARIA")).First();
            if (hy_user_model != null)
            {
                // Reads only this user's permission rows, while the list below reads every menu
                // row. The two counts are all the comparison uses.
                var hy_user_permission_menu_list = db.Queryable<UserPermissionModel>().Where(it => it.HY_User_Permission_User_Id == hy_user_model.HY_User_Id).ToList();
                var hy_menu_list = db.Queryable<MenuModel>().ToList();

                // Compares counts only. For example, 30 permission rows against 34 menus triggers
                // the rebuild, while equal or higher counts leave the rows unchanged even if their
                // codes differ from the menu codes.
                if (hy_user_permission_menu_list.Count() < hy_menu_list.Count()) {
                    // Deleting first means the inserts below cannot duplicate codes the user
                    // already had.
                    db.Deleteable<UserPermissionModel>().Where(it => it.HY_User_Permission_User_Id == hy_user_model.HY_User_Id).ExecuteCommand();
                    foreach (var item in hy_menu_list)
                    {
                        // One insert per menu, using its HY_MENU_Code, so the user ends up with
                        // exactly as many permission rows as hy_menu has rows.
                        db.Insertable<UserPermissionModel>(new UserPermissionModel { HY_User_Permission_User_Id = hy_user_model.HY_User_Id, HY_User_Permission_Menu_Code = item.HY_MENU_Code }).ExecuteCommand();
                    }
                }
            }

            // Written whether or not the user was found or rebuilt, so this step runs at most once
            // per database.
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.7",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }

        /// <summary>
        /// update2028 through update20215 are marker-only steps like update2012. Each one records
        /// the version string that DoWork's checks use to call it.
        /// </summary>
        private void update2028()
        {
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.8",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }
        private void update2029()
        {
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.9",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }
        private void update20210()
        {
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.10",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }
        private void update20211()
        {
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.11",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }
        private void update20212()
        {
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.12",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }
        private void update20213()
        {
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.13",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }
        private void update20214()
        {
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.14",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }
        private void update20215()
        {
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
            db.Storageable<UpdateModel>(new UpdateModel
            {
                HY_UPDATE_VERSION = "2.0.2.15",
                HY_UPDATE_STATUS = "done"
            }).ExecuteCommand();
        }

        /// <summary>
        /// Handles the base form's login button. It matches the typed user name and password
        /// against the user table, runs the registration and service-date check, then stores the
        /// user id, saves the credentials to the exe config and closes the form with IsLogin set.
        /// </summary>
        private void Login_ButtonLoginClick(object sender, EventArgs e)
        {      
            // Reads SqlConnectionString at click time, so a connection saved through
            // uiSymbolButton2 in this session is already used here.
            var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    { 
                        ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });

            
                // The password column is compared by equality with the typed text. ToList loads
                // every matching row, and only the first one is used.
                var list = db.Queryable<UserModel>()
                        .Where(it => it.HY_User_Name == UserName && it.HY_User_Pwd == Password)
                        .ToList();
                        
                // An empty result falls through to the else branch, which shows an error tip and
                // leaves the form open for another try.
                if (list.Count>0)
                {

                    //读取注册表信息
                    RegistryKey myregkey = Registry.CurrentUser.OpenSubKey(
                        @"SOFTWARE\fentarix\uniqueGSP", true);

                    //判断是否读取到密码信  
                    string myregest;
                    // A missing registry subkey leads to RegForm, shown modally, and login stops
                    // unless that form reports isSet. When it does, the expiry check below is
                    // skipped for this login and the login steps follow.
                    if (myregkey == null)
                    {
                        RegForm registerForm = new RegForm();
                    registerForm.ShowDialog();

                    if (!registerForm.isSet)
                        {
                            ShowErrorTip("未授权的机器！");

                    // Returning here leaves IsLogin false and the form open.
                    return;
                        }
                    }
                    else
                    {
                        // The key is opened writable, but this method only reads this one value,
                        // which holds base64 text.
                        myregest = myregkey.GetValue("udiexpiredGSP").ToString();

                // Encoding.Default is the platform's default encoding. The decoded text is split
                // on commas, and only the second field is used below.
                string deqaskey = Encoding.Default.GetString(Convert.FromBase64String(myregest));
                //机器码  
                string[] hkeray = deqaskey.Split(',');

                //试用到期日期读取与转换  
                string strkeyi = (Convert.ToInt32(hkeray[1]) / 22).ToString();
                // The second field is parsed as an integer and divided by 22 with integer
                // division. Regex.Split with an empty pattern returns an empty string, then one
                // entry per character, then another empty string, so entry 0 is empty and entries
                // 1 to 6 hold the first six digits.
                string[] strkeyarray = System.Text.RegularExpressions.Regex.Split(strkeyi, ""); //去字符串中的每一位  
                // Joining entries 6 down to 0 reverses those digits, so a six-digit quotient
                // d1..d6 becomes d6..d1. For a five-digit quotient, entry 6 is the trailing empty
                // string, so the result is the five digits reversed, and the following step
                // appends 0 to make six.
                strkeyi = strkeyarray[6] + strkeyarray[5] + strkeyarray[4] + strkeyarray[3] + strkeyarray[2] + strkeyarray[1] + strkeyarray[0];

                //补全位长，便于转换为时间  
                if (strkeyi.Length == 5)
                    strkeyi = strkeyi + "0";
                                
                // The six digits are read as yyMMdd with 20 put in front. The round trip through a
                // yyyy-MM-dd string and Convert.ToDateTime gives a date with no time part, which
                // matches DateTime.Today in the comparisons below.
                DateTime p_date = Convert.ToDateTime(DateTime.ParseExact("20" + strkeyi, "yyyyMMdd", CultureInfo.CurrentCulture).ToString("yyyy-MM-dd"));

                // Neither branch returns, so the login steps below run in all three cases. The
                // warning covers the 15 days before the date: with the date 20 days away nothing
                // is shown, with 10 days away the warning appears, and on the date itself or later
                // the error dialog appears.
                if (DateTime.Today >= p_date)
                    {
                       ShowErrorDialog("服务到期提示", "售后服务已到期，详情咨询南通慧羽UDI售后！");
                    }
                    else  if(DateTime.Today.AddDays(15) >= p_date)
                    {
                        ShowWarningDialog("服务到期提示", "售后服务即将到期，详情咨询南通慧羽UDI售后！");
                    }
                }
                


                // IsLogin is set before Close, so it is already true when the form closes.
                IsLogin = true;
                // list[0] exists because the count check above found at least one row.
                HY_User_Id = list[0].HY_User_Id;

                //保存本次登录信息
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // The typed credentials are written back here, and these are the values the
                // constructor reads to prefill the fields on the next start.
                config.AppSettings.Settings["UserName"].Value = UserName;     
                config.AppSettings.Settings["Password"].Value = Password;
                // ConfigurationSaveMode.Modified saves only the settings changed since the
                // configuration was opened.
                config.Save(ConfigurationSaveMode.Modified);
                //强制重新载入配置文件的appSettings配置节
                ConfigurationManager.RefreshSection("appSettings");

                Close();
            }
            else
            {
                ShowErrorTip("用户名或者密码错误。");
            }
            
        }


        /// <summary>
        /// Builds a MySQL connection string from five fields and tests it by reading the user
        /// table. Only when that read returns at least one user is the string saved, both to the
        /// exe config and to databasestr.txt, which the constructor copies back into the config on
        /// every start.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            try
            {
                UIEditOption pars = new UIEditOption();
                pars.AutoLabelWidth = true;
                pars.Text = "配置连接";
                pars.AddText("IP", "主机地址", null, true, true);
                pars.AddText("PORT", "端口号", null, true, true);
                pars.AddText("DATABASE", "数据库名称", null, true, true);
                pars.AddText("UID", "用户名", null, true, true);
                // The keys IP, PORT, DATABASE, UID and PWD are the same keys read from
                // pars.Dictionary after the dialog closes.
                pars.AddPassword("PWD", "密码", null, true, true);

                var form = new UIEditForm(pars);
                form.Render();
                // ShowDialog blocks until the dialog is closed, and the IsOK check below means a
                // cancelled dialog saves nothing.
                form.ShowDialog();

                if (form.IsOK)
                {
                    // The parts are joined in the order server, database, port, uid and pwd, and
                    // SslMode=none is appended. For example, host h, database d, port p, user u
                    // and password w give "server=h; database=d; port=p; uid=u; pwd=w;
                    // SslMode=none;".
                    var sqlConnectionString = "server=" + pars.Dictionary["IP"].Value.ToString() + "; database=" + pars.Dictionary["DATABASE"].Value.ToString() + "; port=" + pars.Dictionary["PORT"].Value.ToString() + "; uid=" + pars.Dictionary["UID"].Value.ToString() + "; pwd="+ pars.Dictionary["PWD"].Value.ToString()+ "; SslMode=none;";
                    var db = new SqlSugar.SqlSugarClient(
                    new SqlSugar.ConnectionConfig()
                    {
                        ConnectionString = sqlConnectionString,
                        DbType = SqlSugar.DbType.MySql,
                        IsAutoCloseConnection = true
                    });
                    // The query doubles as the connection test. A wrong host, credentials or
                    // database makes it throw into the catch below, while a reachable database
                    // with an empty user table saves nothing and shows no message.
                    var user_list = db.Queryable<UserModel>().ToList();
                    if(user_list.Count() > 0) { 
                    //更新配置文件
                    Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                    // The config write and RefreshSection make the new string take effect for this
                    // run. The file write keeps it for later runs, because the constructor
                    // overwrites the setting from the file on every start.
                    config.AppSettings.Settings["SqlConnectionString"].Value = sqlConnectionString;
                    config.Save(ConfigurationSaveMode.Modified);
                    //强制重新载入配置文件的appSettings配置节
                    ConfigurationManager.RefreshSection("appSettings");

                    //写配置文件
                        String key_str = AppDomain.CurrentDomain.BaseDirectory + "databasestr.txt";
                        
                        // 将字符串写入文件，使用ASCII编码
                        File.WriteAllText(key_str, sqlConnectionString, Encoding.ASCII);
                        
                        ShowSuccessTip("配置成功");
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is appended, so the MySQL or network error text reaches
                // the user.
                ShowErrorTip("配置失败" + ex.Message);
            }
        }

        /// <summary>
        /// Edits the UpdatePath setting through a one-field dialog prefilled with its current
        /// value, and writes it back only when the dialog is confirmed.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            try
            {
                UIEditOption pars = new UIEditOption();
                pars.AutoLabelWidth = true;
                pars.Text = "配置更新地址";
                //返回字符串类型时参数3默认值需要是字符串
                pars.AddText("Address", "地址", ConfigurationManager.AppSettings["UpdatePath"].ToString(), true, true);
                var form = new UIEditForm(pars);

                //必须渲染才能显示
                form.Render();
                form.ShowDialog();

                if (form.IsOK)
                {
                    //更新配置文件
                    Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                    // The entered text is stored as it is; nothing here checks its form or whether
                    // it can be reached.
                    config.AppSettings.Settings["UpdatePath"].Value = pars.Dictionary["Address"].Value.ToString();
                    config.Save(ConfigurationSaveMode.Modified);
                    //强制重新载入配置文件的appSettings配置节
                    ConfigurationManager.RefreshSection("appSettings");
                    ShowSuccessTip("配置成功");
                }

            }
            catch (Exception)
            {
                // Unlike the other two configuration handlers, this catch shows a fixed text
                // without the exception message.
                ShowErrorTip("配置失败");
            }
        }

        /// <summary>
        /// Edits the CompanyName setting in the same way as the update address, using the current
        /// value as the field's default.
        /// </summary>
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            try
            {
                UIEditOption pars = new UIEditOption();
                pars.AutoLabelWidth = true;
                pars.Text = "配置打印";
                //返回字符串类型时参数3默认值需要是字符串
                pars.AddText("CompanyName", "公司名称", ConfigurationManager.AppSettings["CompanyName"].ToString(), true, true);
                var form = new UIEditForm(pars);

                //必须渲染才能显示
                form.Render();
                form.ShowDialog();

                // Besides IsOK, a null field value also skips the save, so ToString below is never
                // called on null.
                if (form.IsOK && pars.Dictionary["CompanyName"].Value != null)
                {
                    //更新配置文件
                    Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                    // Saved through the same OpenExeConfiguration, Save and RefreshSection
                    // sequence as the other settings, so later reads of CompanyName in this
                    // process see the new name.
                    config.AppSettings.Settings["CompanyName"].Value = pars.Dictionary["CompanyName"].Value.ToString();
                    config.Save(ConfigurationSaveMode.Modified);
                    //强制重新载入配置文件的appSettings配置节
                    ConfigurationManager.RefreshSection("appSettings");
                    ShowSuccessTip("配置成功");
                }

            }
            catch (Exception ex)
            {
                ShowErrorTip("配置失败" + ex.Message) ;
            }
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form dispose its own
        /// controls.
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
        /// Designer layout. It places the three buttons side by side near the bottom right, anchors
        /// them to the top and right edges, wires their Click handlers and the login-button event,
        /// and sets the title and client size. Each SetChildIndex call with 0 moves a control to
        /// the front, so the buttons, which are set last, end up above the inherited title,
        /// subtitle and panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton3 = new Sunny.UI.UISymbolButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "CYTARIA_ERP";
            // 
            // uiPanel1
            // 
            this.uiPanel1.Size = new System.Drawing.Size(190, 248);
            // 
            // lblSubText
            // 
            this.lblSubText.Location = new System.Drawing.Point(376, 421);
            this.lblSubText.Style = Sunny.UI.UIStyle.Custom;
            this.lblSubText.Text = "version";
            // 
            // uiSymbolButton2
            // 
            this.uiSymbolButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiSymbolButton2.CircleRectWidth = 0;
            this.uiSymbolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.uiSymbolButton2.LightStyle = true;
            this.uiSymbolButton2.Location = new System.Drawing.Point(533, 394);
            this.uiSymbolButton2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton2.Name = "uiSymbolButton2";
            this.uiSymbolButton2.Size = new System.Drawing.Size(100, 24);
            this.uiSymbolButton2.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton2.Symbol = 61573;
            this.uiSymbolButton2.TabIndex = 12;
            this.uiSymbolButton2.Text = "配置连接";
            this.uiSymbolButton2.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.uiSymbolButton2.Click += new System.EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiSymbolButton1
            // 
            this.uiSymbolButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiSymbolButton1.CircleRectWidth = 0;
            this.uiSymbolButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.uiSymbolButton1.LightStyle = true;
            this.uiSymbolButton1.Location = new System.Drawing.Point(423, 394);
            this.uiSymbolButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.Size = new System.Drawing.Size(100, 24);
            this.uiSymbolButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton1.Symbol = 61573;
            this.uiSymbolButton1.TabIndex = 13;
            this.uiSymbolButton1.Text = "配置更新";
            this.uiSymbolButton1.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.uiSymbolButton1.Click += new System.EventHandler(this.uiSymbolButton1_Click);
            // 
            // uiSymbolButton3
            // 
            this.uiSymbolButton3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiSymbolButton3.CircleRectWidth = 0;
            this.uiSymbolButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton3.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.uiSymbolButton3.LightStyle = true;
            this.uiSymbolButton3.Location = new System.Drawing.Point(638, 394);
            this.uiSymbolButton3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton3.Name = "uiSymbolButton3";
            this.uiSymbolButton3.Size = new System.Drawing.Size(100, 24);
            this.uiSymbolButton3.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton3.Symbol = 61573;
            this.uiSymbolButton3.TabIndex = 14;
            this.uiSymbolButton3.Text = "配置打印";
            this.uiSymbolButton3.TipsFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.uiSymbolButton3.Click += new System.EventHandler(this.uiSymbolButton3_Click);
            // 
            // Login
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(750, 450);
            this.Controls.Add(this.uiSymbolButton3);
            this.Controls.Add(this.uiSymbolButton1);
            this.Controls.Add(this.uiSymbolButton2);
            this.Name = "Login";
            this.Style = Sunny.UI.UIStyle.Custom;
            this.SubText = "version";
            this.Text = "Login";
            this.Title = "CYTARIA_ERP";
            this.ButtonLoginClick += new System.EventHandler(this.Login_ButtonLoginClick);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.lblSubText, 0);
            this.Controls.SetChildIndex(this.uiPanel1, 0);
            this.Controls.SetChildIndex(this.uiSymbolButton2, 0);
            this.Controls.SetChildIndex(this.uiSymbolButton1, 0);
            this.Controls.SetChildIndex(this.uiSymbolButton3, 0);
            this.ResumeLayout(false);
        }
    }
}
