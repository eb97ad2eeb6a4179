/*
 * Entity row for T_WMS_BOM_COORDINATE_MF: one import batch keyed by ImpNo, with a version number,
 * a delete flag, and who imported it and when.
 */
using System;
using Common.Domain;

namespace EltaRix.BOM.Entity
{
    /// <summary>
    /// T_WMS_BOM_COORDINATE_MF 坐标导入批次
    /// </summary>
    [Serializable]
    [TableMap("T_WMS_BOM_COORDINATE_MF", "IMPNO")]
    public class BomCoordinateMFEntity : DomainObject
    {
        /// <summary>
        /// ImpNo links this batch to the rows in BomCoordinateTFEntity that carry the same number.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("IMPNO", typeof(long), 50, false)]
        public long ImpNo { get; set; }

        [global::Common.Domain.FieldMapAttribute("VERNO", typeof(string), 100, false)]
        public string VerNo { get; set; }

        /// <summary>
        /// Del_Flag is mapped as an int with length 1.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("DEL_FLAG", typeof(int), 1, false)]
        public int Del_Flag { get; set; }

        [global::Common.Domain.FieldMapAttribute("EMP_NO", typeof(string), 50, false)]
        public string Emp_No { get; set; }

        [global::Common.Domain.FieldMapAttribute("EMP_TIME", typeof(DateTime), 50, false)]
        public DateTime Emp_Time { get; set; }
    }
}
