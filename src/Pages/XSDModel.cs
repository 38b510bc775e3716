/*
 * Adds extra string properties to two model classes; only the property on the second class raises
 * a change notification when set, the first class's auto-properties don't.
 */
namespace ERP.Pages
{
    internal class ViewXS_XSD_DT : Models.XS_XSD_DTModel
    {
        public string HY_XS_XSD_DT_SPZT_Text { get; set; }
        public string HY_XS_XSD_DT_GYS_Name { get; set; }

        public string HY_XS_XSD_DT_User_Name { get; set; }

        public string HY_XS_XSD_DT_Dept_Name { get; set; }

        
    }

    internal class ViewXS_XSD_SPL : Models.XS_XSD_SPLModel
    {
        private string _HY_User_Name;
        public string HY_User_Name
        {
            get
            {
                return _HY_User_Name;
            }

            set
            {
                _HY_User_Name = value;
                // The inherited notifier gets the name as a literal, so renaming the property
                // means updating this string.
                this.OnPropertyChanged("HY_User_Name");
            }

        }
    }
}
