/*
 * Helpers shared by the document forms. NewDb builds a MySQL SqlSugar client from the
 * SqlConnectionString app setting, and Field places a caption label with its input box to the
 * right of it.
 */
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using SqlSugar;
using Sunny.UI;

namespace ERP.Forms
{
    /// <summary>
    /// 单据窗体共用：数据库客户端、“标签 + 文本框”一组
    /// </summary>
    internal static class FormUtility
    {
        internal static SqlSugarClient NewDb()
        {
            return new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true,
            });
        }

        /// <summary>
        /// The label sits at (x, y) and the box starts captionWidth further right; for example, x =
        /// 10 with the default 92 puts the box at 102. Both are 29 high, and the box is returned so
        /// the caller can keep it.
        /// </summary>
        internal static T Field<T>(this Form form, T box, string caption, string name, int x, int y, int width, int captionWidth = 92) where T : Control
        {
            form.Controls.Add(new UILabel() { Text = caption, Location = new Point(x, y), Size = new Size(captionWidth, 29), TextAlign = ContentAlignment.MiddleLeft });
            box.Name = name;
            box.Location = new Point(x + captionWidth, y);
            box.Size = new Size(width, 29);
            form.Controls.Add(box);
            return box;
        }
    }
}
