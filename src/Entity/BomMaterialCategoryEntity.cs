/*
 * Entity row for T_WMS_BOM_MATERIAL_CATEGORY: it assigns a part name and model number to a
 * category, recording both the category id and the category name, plus who saved it and when.
 */
using System;
using Common.Domain;

namespace EltaRix.BOM.Entity
{
    /// <summary>
    /// T_WMS_BOM_MATERIAL_CATEGORY 物料分类
    /// </summary>
    [Serializable]
    [TableMap("T_WMS_BOM_MATERIAL_CATEGORY", "PARTSNAME")]
    public class BomMaterialCategoryEntity : DomainObject
    {
        /// <summary>
        /// PartsName is the key named in TableMap.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("PARTSNAME", typeof(string), 100, false)]
        public string PartsName { get; set; }

        [global::Common.Domain.FieldMapAttribute("MODELNUMBER", typeof(string), 100, false)]
        public string ModelNumber { get; set; }

        /// <summary>
        /// Category_ID and Category hold the category's id and its name side by side.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("CATEGORY_ID", typeof(long), 50, false)]
        public long Category_ID { get; set; }

        [global::Common.Domain.FieldMapAttribute("CATEGORY", typeof(string), 100, false)]
        public string Category { get; set; }

        [global::Common.Domain.FieldMapAttribute("EMP_NO", typeof(string), 50, false)]
        public string Emp_No { get; set; }

        [global::Common.Domain.FieldMapAttribute("EMP_TIME", typeof(DateTime), 50, false)]
        public DateTime Emp_Time { get; set; }
    }
}
