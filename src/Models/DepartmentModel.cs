/*
 * Maps HY_Dept rows to a plain SqlSugar entity with a database-generated key and no change
 * notification.
 */
using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace ERP.Models
{
    [SugarTable("HY_Dept")]
    public  class DepartmentModel
    { 
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int HY_Dept_Id { get; set; }
        public string HY_Dept_Name { get; set; }
        public int HY_Dept_Par_Id { get; set; }
    }
}
