/*
 * Entity row for T_WMS_BOM_REVERSELY_ANGLE: one reverse-angle record per material number. It holds
 * the program-set and actual encapsulation, taping type, actual pad, a determination result and a
 * material type, plus who saved it and when. Unlike the other entities, its property names repeat
 * the upper-case column names.
 */
using System;
using Common.Domain;

namespace EltaRix.BOM.Entity
{
    /// <summary>
    /// T_WMS_BOM_REVERSELY_ANGLE 反向角度
    /// </summary>
    [Serializable]
    [TableMap("T_WMS_BOM_REVERSELY_ANGLE", "REVERSELY_ANGLE_ID")]
    public class BomReverselyAngleEntity : DomainObject
    {
        /// <summary>
        /// REVERSELY_ANGLE_ID is the TableMap key. It is an int, whereas the other entities use
        /// long ids.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("REVERSELY_ANGLE_ID", typeof(int), 50, false)]
        public int REVERSELY_ANGLE_ID { get; set; }

        [global::Common.Domain.FieldMapAttribute("MATERIAL_NO", typeof(string), 50, false)]
        public string MATERIAL_NO { get; set; }

        /// <summary>
        /// The angle is stored as text, not as a decimal like the angles in BomCategoryAngleEntity.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("REVERSELY_ANGLE", typeof(string), 50, false)]
        public string REVERSELY_ANGLE { get; set; }

        /// <summary>
        /// The program-set and actual encapsulation are separate text columns, each mapped with
        /// length 100.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("PROGRAM_SET_ENCAPSULATION", typeof(string), 100, false)]
        public string PROGRAM_SET_ENCAPSULATION { get; set; }

        [global::Common.Domain.FieldMapAttribute("ACTUAL_ENCAPSULATION", typeof(string), 100, false)]
        public string ACTUAL_ENCAPSULATION { get; set; }

        [global::Common.Domain.FieldMapAttribute("TAPING_TYPE", typeof(string), 100, false)]
        public string TAPING_TYPE { get; set; }

        [global::Common.Domain.FieldMapAttribute("ACTUAL_PAD", typeof(string), 100, false)]
        public string ACTUAL_PAD { get; set; }

        /// <summary>
        /// DETERMINE_RESULTS holds the outcome as free text.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("DETERMINE_RESULTS", typeof(string), 100, false)]
        public string DETERMINE_RESULTS { get; set; }

        [global::Common.Domain.FieldMapAttribute("MATERIAL_TYPE", typeof(string), 100, false)]
        public string MATERIAL_TYPE { get; set; }

        [global::Common.Domain.FieldMapAttribute("EMP_NO", typeof(string), 50, false)]
        public string EMP_NO { get; set; }

        [global::Common.Domain.FieldMapAttribute("EMP_TIME", typeof(DateTime), 50, false)]
        public DateTime EMP_TIME { get; set; }
    }
}
