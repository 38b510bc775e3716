/*
 * Describes one row of the hy_user table for the SqlSugar ORM and, through INotifyPropertyChanged,
 * serves as a bindable object for the UI. Each property keeps its value in a private backing
 * field. Each setter first stores the value and then calls OnPropertyChanged with the property's
 * own name, so listeners read the new value when notified. No state is shared beyond the
 * instance's own fields, and no call order is required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using SqlSugar;

namespace ERP.Models
{
    /// <summary>
    /// SugarTable binds the class to the table "hy_user". Properties without a SugarColumn
    /// attribute map to columns named the same as the property.
    /// </summary>
    [SugarTable("hy_user")]
    public class UserModel:INotifyPropertyChanged
    {
        /// <summary>
        /// Takes no arguments and sets nothing, so the int fields start at 0 and the string and
        /// nullable fields start at null until assigned or loaded.
        /// </summary>
        public UserModel(){


        }

        private int _HY_User_Id;
        /// <summary>
        /// Marked as the identity primary key, so the database supplies this value and SqlSugar
        /// omits it from inserts. On a new unsaved instance it stays 0.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int HY_User_Id 
        { 
            get{ return _HY_User_Id;}
            // No equality check is made, so assigning the same value again still raises
            // PropertyChanged.
            set{ _HY_User_Id=value;OnPropertyChanged("HY_User_Id");}
        }

        private string _HY_User_Name;
        public string HY_User_Name 
        { 
            get{ return _HY_User_Name;}
            set{ _HY_User_Name=value;OnPropertyChanged("HY_User_Name");}
        }

        private string _HY_User_Pwd;
        public string HY_User_Pwd 
        { 
            get{ return _HY_User_Pwd;}
            set{ _HY_User_Pwd=value;OnPropertyChanged("HY_User_Pwd");}
        }

        /// <summary>
        /// Non-nullable int, so an unset department reads as 0 rather than null.
        /// </summary>
        private int _HY_User_Dept_Id;
        public int HY_User_Dept_Id 
        { 
            get{ return _HY_User_Dept_Id;}
            set{ _HY_User_Dept_Id=value;OnPropertyChanged("HY_User_Dept_Id");}
        }

        private string _HY_User_Sex;
        public string HY_User_Sex 
        { 
            get{ return _HY_User_Sex;}
            set{ _HY_User_Sex=value;OnPropertyChanged("HY_User_Sex");}
        }

        private string _HY_User_Nation;
        public string HY_User_Nation 
        { 
            get{ return _HY_User_Nation;}
            set{ _HY_User_Nation=value;OnPropertyChanged("HY_User_Nation");}
        }

        /// <summary>
        /// Nullable, so a missing date stays null instead of becoming DateTime.MinValue.
        /// </summary>
        private DateTime? _HY_User_Birth;
        public DateTime? HY_User_Birth 
        { 
            get{ return _HY_User_Birth;}
            set{ _HY_User_Birth=value;OnPropertyChanged("HY_User_Birth");}
        }

        private string _HY_User_Record;
        public string HY_User_Record 
        { 
            get{ return _HY_User_Record;}
            set{ _HY_User_Record=value;OnPropertyChanged("HY_User_Record");}
        }

        private string _HY_User_Major;
        public string HY_User_Major 
        { 
            get{ return _HY_User_Major;}
            set{ _HY_User_Major=value;OnPropertyChanged("HY_User_Major");}
        }

        private string _HY_User_PID;
        public string HY_User_PID 
        { 
            get{ return _HY_User_PID;}
            set{ _HY_User_PID=value;OnPropertyChanged("HY_User_PID");}
        }

        private string _HY_User_Phone;
        public string HY_User_Phone 
        { 
            get{ return _HY_User_Phone;}
            set{ _HY_User_Phone=value;OnPropertyChanged("HY_User_Phone");}
        }

        private string _HY_User_Mail;
        public string HY_User_Mail 
        { 
            get{ return _HY_User_Mail;}
            set{ _HY_User_Mail=value;OnPropertyChanged("HY_User_Mail");}
        }

        private string _HY_User_Position;
        public string HY_User_Position 
        { 
            get{ return _HY_User_Position;}
            set{ _HY_User_Position=value;OnPropertyChanged("HY_User_Position");}
        }

        private string _HY_User_Sales_Posi;
        public string HY_User_Sales_Posi 
        { 
            get{ return _HY_User_Sales_Posi;}
            set{ _HY_User_Sales_Posi=value;OnPropertyChanged("HY_User_Sales_Posi");}
        }

        private string _HY_User_Sales_Cus;
        public string HY_User_Sales_Cus 
        { 
            get{ return _HY_User_Sales_Cus;}
            set{ _HY_User_Sales_Cus=value;OnPropertyChanged("HY_User_Sales_Cus");}
        }

        private string _HY_User_Training;
        public string HY_User_Training 
        { 
            get{ return _HY_User_Training;}
            set{ _HY_User_Training=value;OnPropertyChanged("HY_User_Training");}
        }

        private string _HY_User_Health;
        public string HY_User_Health 
        { 
            get{ return _HY_User_Health;}
            set{ _HY_User_Health=value;OnPropertyChanged("HY_User_Health");}
        }

        private string _HY_User_WorkInfo;
        public string HY_User_WorkInfo 
        { 
            get{ return _HY_User_WorkInfo;}
            set{ _HY_User_WorkInfo=value;OnPropertyChanged("HY_User_WorkInfo");}
        }

        /// <summary>
        /// Nullable sbyte, so null (no value) stays distinct from 0.
        /// </summary>
        private sbyte? _HY_User_Is_Certif;
        public sbyte? HY_User_Is_Certif 
        { 
            get{ return _HY_User_Is_Certif;}
            set{ _HY_User_Is_Certif=value;OnPropertyChanged("HY_User_Is_Certif");}
        }

        /// <summary>
        /// This and the next date are nullable and set independently of each other.
        /// </summary>
        private DateTime? _HY_User_Certif_KSRQ;
        public DateTime? HY_User_Certif_KSRQ 
        { 
            get{ return _HY_User_Certif_KSRQ;}
            set{ _HY_User_Certif_KSRQ=value;OnPropertyChanged("HY_User_Certif_KSRQ");}
        }

        private DateTime? _HY_User_Certif_JSRQ;
        public DateTime? HY_User_Certif_JSRQ 
        { 
            get{ return _HY_User_Certif_JSRQ;}
            set{ _HY_User_Certif_JSRQ=value;OnPropertyChanged("HY_User_Certif_JSRQ");}
        }

        private string _HY_User_Pos_Des;
        public string HY_User_Pos_Des 
        { 
            get{ return _HY_User_Pos_Des;}
            set{ _HY_User_Pos_Des=value;OnPropertyChanged("HY_User_Pos_Des");}
        }

        /// <summary>
        /// Stays null until some handler subscribes, which is why OnPropertyChanged checks before
        /// invoking.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected virtual, so a subclass can override how or whether notifications are raised.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means the null check and the call use the same
            // instance. A handler that unsubscribes in between therefore cannot cause a null
            // reference.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                // The name comes from a string literal in each setter. If a property is renamed,
                // its literal must be changed too, or bindings listening for the new name will not
                // refresh.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
