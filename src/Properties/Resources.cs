/*
 * Produces the medical-class import template as xls bytes, built fresh each time the property is
 * read. The workbook has one sheet holding only a header row of six titles, serialized through a
 * MemoryStream.
 */
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ERP.Properties
{
    /// <summary>
    /// 程序资源
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// 医疗器械分类目录导入模板：六列，顺序即导入读取的顺序
        /// </summary>
        internal static byte[] MedicalClassTemplate
        {
            get
            {
                HSSFWorkbook workbook = new HSSFWorkbook();
                IRow header = workbook.CreateSheet("医疗器械分类目录").CreateRow(0);
                string[] titles = { "分类编码", "分类名称", "子目录编码", "子目录名称", "子目录类型", "子目录内容" };
                for (int i = 0; i < titles.Length; i++)
                {
                    header.CreateCell(i).SetCellValue(titles[i]);
                }
                using (MemoryStream stream = new MemoryStream())
                {
                    workbook.Write(stream);
                    // ToArray copies the written bytes out before the stream is disposed.
                    return stream.ToArray();
                }
            }
        }
    }
}
