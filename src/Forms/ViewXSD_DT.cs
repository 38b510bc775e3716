/*
 * Extends Models.XS_XSD_DTModel with two string properties whose setters store the new value and
 * then call the inherited OnPropertyChanged with the property's name, on every assignment.
 */
namespace ERP.Forms
{
    class ViewXSD_DT : Models.XS_XSD_DTModel
    {
        private string _HY_User_Name;
        private string _HY_Dept_Name;

        public string HY_User_Name { get { return _HY_User_Name; }
            set {
                _HY_User_Name = value;
                OnPropertyChanged("HY_User_Name");
            }
        }
        public string HY_Dept_Name
        {
            get { return _HY_Dept_Name; }
            set
            {
                _HY_Dept_Name = value;
                OnPropertyChanged("HY_Dept_Name");
            }
        }
    }
}
