/*
 * Extends the inherited file model with an HY_User_Name property whose setter stores the value,
 * then calls OnPropertyChanged.
 */
using ERP.Models;
namespace ERP.Pages
{
    class ViewXS_YSJL_FileModel : ERP.Models.XS_YSJL_FileModel
    {
        private string _HY_User_Name;

        public string HY_User_Name
        {
            get { return _HY_User_Name; }
            set
            {
                this._HY_User_Name = value;
                // Called on every set, even when the new value equals the old one.
                this.OnPropertyChanged("HY_User_Name");
            }
        }
    }
}
