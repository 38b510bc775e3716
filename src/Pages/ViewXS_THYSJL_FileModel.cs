/*
 * Adds a settable user-name property to the inherited file model, announcing each assignment
 * through the inherited OnPropertyChanged.
 */
using ERP.Models;
using Sunny.UI;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP.Pages
{
    internal class ViewXS_THYSJL_FileModel:XS_THYSJL_FileModel
    {
        string _HY_User_Name { get; set; }
        public string HY_User_Name
        {
            get => _HY_User_Name;
            set
            {
                _HY_User_Name = value;
                // Fires on every assignment, even when the value is unchanged; the string must
                // match the property name exactly.
                OnPropertyChanged("HY_User_Name");
            }
        }
    }
}
