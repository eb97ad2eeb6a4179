/*
 * Declares an empty serializable base class for entities and two attributes. TableMap keeps a
 * table name on a class, and FieldMap keeps a column name on a property. DBCommons.QueryT reads
 * FieldMap to fill entities from query rows.
 */
using System;

namespace Common.Domain
{
    /// <summary>
    /// 实体基类
    /// </summary>
    [Serializable]
    public abstract class DomainObject
    {
    }

    /// <summary>
    /// 实体对应的表及主键
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableMapAttribute : Attribute
    {
        public TableMapAttribute(string tableName, string keyName)
        {
            TableName = tableName;
        }

        public string TableName { get; private set; }
    }

    /// <summary>
    /// 属性对应的列
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FieldMapAttribute : Attribute
    {
        public FieldMapAttribute(string columnName, Type type, int length, bool nullable)
        {
            ColumnName = columnName;
        }

        /// <summary>
        /// QueryT matches this name against the result's column names and skips the property when
        /// the column is absent.
        /// </summary>
        public string ColumnName { get; private set; }
    }
}
