/*
 * Moves file bytes between disk and the database through FileModel. FileToBytes reads a whole file
 * into memory. UploadFile puts those bytes in HY_FILE_Content and saves the record through
 * SqlSugar's Storageable, which inserts or updates it. DownloadFile writes HY_FILE_Content back
 * out to a path. The first two rethrow errors, while DownloadFile reports them as false.
 */
using ERP.Models;
using SqlSugar;
using System;
using System.Configuration;
using System.IO;


namespace ERP.Utilities
{
    class FileUtility
    {
        #region 把File文件转为byte[] 20240430
        public static byte[] FileToBytes(string filePath)
        {
            // The buffer is sized from FileInfo.Length, and a file longer than int.MaxValue bytes
            // makes Convert.ToInt32 throw.
            try
            {
                //创建文件流
                FileInfo fileinfo = new FileInfo(filePath);
                //建立一个与文件长度相等的字节数组或 buffer 进行读写操作
                byte[] buffer = new byte[fileinfo.Length];
                //把文件内容写入字节数组 buffer 中
                FileStream fs = fileinfo.OpenRead();
                //将当前文件中的字节写入字节数组
                fs.Read(buffer, 0, Convert.ToInt32(fileinfo.Length));
                //关闭文件流
                fs.Close();
                //返回最终获取的字节数组
                return buffer;
            }
            catch (Exception ex)
            {
                // Rethrown as a plain Exception carrying only the message, so the original
                // exception type and stack trace are not kept.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region 将文件保存到数据库表中 20240430
        public static bool UploadFile(string filePath, FileModel fileModel)
        {
            bool flag = false;
            try
            {
                // A new client is made on each call; IsAutoCloseConnection closes the connection
                // after each command.
                SqlSugarClient sqlSugarClient1 = new SqlSugarClient(new ConnectionConfig()
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                    DbType = SqlSugar.DbType.MySql,
                    IsAutoCloseConnection = true,

                });
                // The bytes are set on the caller's FileModel itself, so they stay on it after the
                // call.
                fileModel.HY_FILE_Content = FileUtility.FileToBytes(filePath);
                int result = sqlSugarClient1.Storageable(fileModel).ExecuteCommand();
                // Storageable's ExecuteCommand returns the number of rows written, so zero returns
                // false.
                if (result > 0)
                {
                    flag = true;
                }
            }
            catch (Exception ex)
            {
                // Any read or database error reaches the caller as a plain Exception with only the
                // message.
                throw new Exception(ex.Message);
            }
            return flag;
        }
        #endregion

        #region 从数据库下载文件 20240430
        public static bool DownloadFile(string filePath, FileModel fileModel)
        {
            bool flag = false;
            try
            {
                // FileMode.Create overwrites an existing file at this path.
                FileStream fs = new FileStream(filePath, FileMode.Create, System.IO.FileAccess.Write);
                int pLength = fileModel.HY_FILE_Content.Length;
                fs.Write(fileModel.HY_FILE_Content, 0, pLength);
                fs.Close();
                flag = true;
            }
            catch (Exception ex)
            {
            }
            // false when any step throws, including when HY_FILE_Content is null.
            return flag;

        }
        #endregion

    }
}
