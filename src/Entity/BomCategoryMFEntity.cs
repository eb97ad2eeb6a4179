/*
 * Holds one row of T_WMS_BOM_CATEGORY_MF as a plain property bag. Each property reads and writes
 * its private field unchanged. The FieldMap attributes tie each property to a column, so
 * reflection helpers such as DBService.AddDomain can build SQL from an instance.
 */
using System;
using Common.Domain;

namespace EltaRix.BOM.Entity
{
    /// <summary>
    /// 母件分类代号
    /// </summary>
    [Serializable]
    [TableMap("T_WMS_BOM_CATEGORY_MF", "CATEGORY")]
    public class BomCategoryMFEntity : DomainObject
    {
        private long _Category_ID;
        private string _Category;
        private string _Emp_No;
        private DateTime _Emp_Time;

        [global::Common.Domain.FieldMapAttribute("CATEGORY_ID", typeof(long), 50 , false)]
        public long Category_ID
        {
            get { return _Category_ID; }
            set { _Category_ID = value; }
        }
        [global::Common.Domain.FieldMapAttribute("CATEGORY", typeof(string), 100, false)]
        public string Category
        {
            get { return _Category; }
            set { _Category = value; }
        }
        [global::Common.Domain.FieldMapAttribute("EMP_NO", typeof(string), 50, false)]
        public string Emp_No
        {
            get { return _Emp_No; }
            set { _Emp_No = value; }
        }
        /// <summary>
        /// Emp_Time is a non-nullable DateTime, so an instance whose time was never set carries
        /// DateTime.MinValue into any insert built from it.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("EMP_TIME", typeof(DateTime), 50, false)]
        public DateTime Emp_Time
        {
            get { return _Emp_Time; }
            set { _Emp_Time = value; }
        }

    }
}
