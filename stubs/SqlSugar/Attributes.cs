// Stand-in for the SqlSugar ORM (not available here): mapping attributes and the small option types
// the program sets. Only the members the callers in src use.
using System;

namespace SqlSugar
{
    /// <summary>Maps a model class to a table; a class without it maps to its own name.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class SugarTable : Attribute
    {
        public SugarTable(string tableName) { TableName = tableName; }
        public string TableName { get; set; }
    }

    /// <summary>Marks key and database-generated (identity) columns.</summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class SugarColumn : Attribute
    {
        public bool IsPrimaryKey { get; set; }
        public bool IsIdentity { get; set; }
    }

    /// <summary>The value is not used: the stand-in always talks MySQL (MariaDB).</summary>
    public enum DbType { MySql }

    public enum OrderByType { Asc, Desc }

    public class ConnectionConfig
    {
        public string ConnectionString { get; set; }
        public DbType DbType { get; set; }
        public bool IsAutoCloseConnection { get; set; }
    }

    public class DbColumnInfo
    {
        public string DbColumnName { get; set; }
        public string ColumnDescription { get; set; }
    }
}
