/*
 * Maps rows of the HY_Medical_Class table to a SqlSugar entity that also raises change
 * notifications for data binding. Each setter stores the value in its private backing field and
 * then calls OnPropertyChanged with the property's own name. Bound views therefore refresh after
 * any assignment, including the assignments SqlSugar makes while filling query results.
 */
using System.ComponentModel;
using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace ERP.Models
{
    [SugarTable("HY_Medical_Class")]
    public class MedicalClassModel : INotifyPropertyChanged
    {
        private long _HY_Medical_Class_Id;
        /// <summary>
        /// Marked as both identity and primary key, so SqlSugar leaves it out of inserted columns
        /// and uses it as the match condition for entity updates and deletes.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public long HY_Medical_Class_Id
        {
            // There is no equality check, so assigning the value a property already holds still
            // raises PropertyChanged.
            set
            {
                _HY_Medical_Class_Id = value;
                OnPropertyChanged(nameof(HY_Medical_Class_Id));
            }
            get => _HY_Medical_Class_Id;
        }
        private string _HY_Medical_Class_Code;
        public string HY_Medical_Class_Code
        {
            set
            {
                _HY_Medical_Class_Code = value;
                OnPropertyChanged(nameof(HY_Medical_Class_Code));
            }
            get => _HY_Medical_Class_Code;
        }
        private string _HY_Medical_Class_Name;
        public string HY_Medical_Class_Name
        {
            set
            {
                _HY_Medical_Class_Name = value;
                OnPropertyChanged(nameof(HY_Medical_Class_Name));
            }
            get => _HY_Medical_Class_Name;
        }
        private string _HY_Medical_Class_Item_Code;
        public string HY_Medical_Class_Item_Code
        {
            set
            {
                _HY_Medical_Class_Item_Code = value;
                OnPropertyChanged(nameof(HY_Medical_Class_Item_Code));
            }
            get => _HY_Medical_Class_Item_Code;
        }
        private string _HY_Medical_Class_Item_Name;
        public string HY_Medical_Class_Item_Name
        {
            set
            {
                _HY_Medical_Class_Item_Name = value;
                OnPropertyChanged(nameof(HY_Medical_Class_Item_Name));
            }
            get => _HY_Medical_Class_Item_Name;
        }
        private string _HY_Medical_Class_Item_Type;
        public string HY_Medical_Class_Item_Type
        {
            set
            {
                _HY_Medical_Class_Item_Type = value;
                OnPropertyChanged(nameof(HY_Medical_Class_Item_Type));
            }
            get => _HY_Medical_Class_Item_Type;
        }
        private string _HY_Medical_Class_Item_Content;
        public string HY_Medical_Class_Item_Content
        {
            set
            {
                _HY_Medical_Class_Item_Content = value;
                OnPropertyChanged(nameof(HY_Medical_Class_Item_Content));
            }
            get => _HY_Medical_Class_Item_Content;
        }
        /// <summary>
        /// The delegate is copied to a local first, so a subscriber that detaches on another thread
        /// between the null check and the call cannot cause a NullReferenceException. Because it is
        /// protected virtual, a subclass can add its own reaction to every property change.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Raised only through the setters, so a write made directly to a backing field notifies
        /// nobody.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
