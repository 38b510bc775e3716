/*
 * Adds to YHJL_DSModel a settable text property whose setter passes the property's name to
 * OnPropertyChanged.
 */
using ERP.Models;

namespace ERP.Forms
{
    internal class ViewYHJL_DSModel:YHJL_DSModel
    {
        private string _HY_YHJL_Result_Text;
        /// <summary>
        /// 验货合格结果选项。
        /// </summary>
        public string HY_YHJL_Result_Text
        {
            get { return _HY_YHJL_Result_Text; }
            set { 
                _HY_YHJL_Result_Text = value;
                // This call runs on every assignment, even when the new value equals the old one.
                OnPropertyChanged("HY_YHJL_Result_Text");
            }
        }
    }
}
