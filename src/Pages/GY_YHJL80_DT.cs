/*
 * Declares display and report models that extend existing data models with extra text fields.
 * ViewYHJL_DT adds plain auto-properties, while the other three classes back each added property
 * with a private field and call the inherited OnPropertyChanged with that property's name on every
 * set. None of the classes holds any logic beyond storing values and announcing changes, so all
 * values come from the code that fills them in.
 */
using ERP.Models;
using System.Windows.Forms;



namespace ERP.Pages
{
    internal class ViewYHJL_DT : YHJL_DTModel
    {
        /// <summary>
        /// These three auto-properties raise no change notification from this class, unlike the
        /// field-backed properties in the classes below, so a value set after binding is not
        /// announced by them.
        /// </summary>
        public string YHJL_DT_SPZT_Text { get; set; }
        public string YHJL_DT_User_Name { get; set; }
        public string YHJL_DT_Dept_Name { get; set; }


    }

    internal class ViewYHJL_SPL : YHJL_SPLModel
    {

        private string _HY_User_Name;
        /// <summary>
        /// The setter notifies on every assignment, even when the new value equals the old one, and
        /// the name string passed must match the property name to reach listeners bound by name.
        /// </summary>
        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            set { _HY_User_Name = value; OnPropertyChanged("HY_User_Name"); }
        }
    }

    internal class ViewYHJL_GridDataView : ERP.Forms.ViewYHJL_DSModel
    {
        private string _HY_YHJL_DS_Result_1;
        /// <summary>
        /// Eight numbered string slots follow the same field-plus-notification pattern; each name
        /// string is typed by hand, so renaming a property means updating its string as well.
        /// </summary>
        public string HY_YHJL_DS_Result_1
        {
            get { return _HY_YHJL_DS_Result_1; }
            set { _HY_YHJL_DS_Result_1 = value; OnPropertyChanged("HY_YHJL_DS_Result_1"); }
        }

        private string _HY_YHJL_DS_Result_2;
        public string HY_YHJL_DS_Result_2
        {
            get { return _HY_YHJL_DS_Result_2; }
            set { _HY_YHJL_DS_Result_2 = value; OnPropertyChanged("HY_YHJL_DS_Result_2"); }
        }

        private string _HY_YHJL_DS_Result_3;
        public string HY_YHJL_DS_Result_3
        {
            get { return _HY_YHJL_DS_Result_3; }
            set { _HY_YHJL_DS_Result_3 = value; OnPropertyChanged("HY_YHJL_DS_Result_3"); }
        }

        private string _HY_YHJL_DS_Result_4;
        public string HY_YHJL_DS_Result_4
        {
            get { return _HY_YHJL_DS_Result_4; }
            set { _HY_YHJL_DS_Result_4 = value; OnPropertyChanged("HY_YHJL_DS_Result_4"); }
        }

        private string _HY_YHJL_DS_Result_5;
        public string HY_YHJL_DS_Result_5
        {
            get { return _HY_YHJL_DS_Result_5; }
            set { _HY_YHJL_DS_Result_5 = value; OnPropertyChanged("HY_YHJL_DS_Result_5"); }
        }

        private string _HY_YHJL_DS_Result_6;
        public string HY_YHJL_DS_Result_6
        {
            get { return _HY_YHJL_DS_Result_6; }
            set { _HY_YHJL_DS_Result_6 = value; OnPropertyChanged("HY_YHJL_DS_Result_6"); }
        }

        private string _HY_YHJL_DS_Result_7;
        public string HY_YHJL_DS_Result_7
        {
            get { return _HY_YHJL_DS_Result_7; }
            set { _HY_YHJL_DS_Result_7 = value; OnPropertyChanged("HY_YHJL_DS_Result_7"); }
        }

        private string _HY_YHJL_DS_Result_8;
        public string HY_YHJL_DS_Result_8
        {
            get { return _HY_YHJL_DS_Result_8; }
            set { _HY_YHJL_DS_Result_8 = value; OnPropertyChanged("HY_YHJL_DS_Result_8"); }
        }

        private int _HY_Seq;
        /// <summary>
        /// Being an int, this reads 0 until it is assigned.
        /// </summary>
        public int HY_Seq
        {
            get { return _HY_Seq; }
            set { _HY_Seq = value; OnPropertyChanged("HY_Seq"); }
        }
    }

    /// <summary>
    /// 报表参数
    /// </summary>
    internal class Report_Parameter_CG_YHJL_DT : YHJL_DTModel
    {

        /// <summary>
        /// Same field-backed, notifying pattern as the view classes above; these names are distinct
        /// from the non-notifying name properties on ViewYHJL_DT.
        /// </summary>
        private string _HY_User_Name;
        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            set { _HY_User_Name = value; OnPropertyChanged("HY_User_Name"); }
        }


        private string _HY_Dept_Name;
        public string HY_Dept_Name
        {
            get { return _HY_Dept_Name; }
            set { _HY_Dept_Name = value; OnPropertyChanged("HY_Dept_Name"); }
        }

        private string _HY_ZT;
        public string HY_ZT
        {
            get { return _HY_ZT; }
            set { _HY_ZT = value; OnPropertyChanged("HY_ZT"); }
        }

        private string _HY_Date;
        /// <summary>
        /// Held as a string, so any date formatting must be done before the value is assigned.
        /// </summary>
        public string HY_Date
        {
            get { return _HY_Date; }
            set { _HY_Date = value; OnPropertyChanged("HY_Date"); }
        }


    }
}
