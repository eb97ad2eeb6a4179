/*
 * Entity row for T_WMS_BOM_COORDINATE_TF: one part placement per reference designator. It holds
 * mirror, rotation and X and Y coordinates as text, plus the component package, under an import
 * number.
 */
using System;
using Common.Domain;

namespace EltaRix.BOM.Entity
{
    /// <summary>
    /// T_WMS_BOM_COORDINATE_TF 坐标明细
    /// </summary>
    [Serializable]
    [TableMap("T_WMS_BOM_COORDINATE_TF", "IMPNO")]
    public class BomCoordinateTFEntity : DomainObject
    {
        /// <summary>
        /// ImpNo connects each placement to the BomCoordinateMFEntity batch with the same number.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("IMPNO", typeof(long), 50, false)]
        public long ImpNo { get; set; }

        [global::Common.Domain.FieldMapAttribute("REFDES", typeof(string), 50, false)]
        public string RefDes { get; set; }

        [global::Common.Domain.FieldMapAttribute("SYM_MIRROR", typeof(string), 50, false)]
        public string Sym_Mirror { get; set; }

        /// <summary>
        /// Rotation and the X and Y coordinates are stored as strings, so any numeric use must
        /// parse them first.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("SYM_ROTATE", typeof(string), 50, false)]
        public string Sym_Rotate { get; set; }

        [global::Common.Domain.FieldMapAttribute("SYM_X", typeof(string), 50, false)]
        public string Sym_X { get; set; }

        [global::Common.Domain.FieldMapAttribute("SYM_Y", typeof(string), 50, false)]
        public string Sym_Y { get; set; }

        [global::Common.Domain.FieldMapAttribute("COMP_PACKAGE", typeof(string), 100, false)]
        public string Comp_Package { get; set; }
    }
}
