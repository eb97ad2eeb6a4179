/*
 * Entity row for T_WMS_BOM_CATEGORY_ANGLE: a category, customer and panel-face condition with a
 * PCB angle and a reality angle, plus who saved it and when. The angle form builds it from its
 * text boxes and passes it to the service for insert or update.
 */
using System;
using Common.Domain;

namespace EltaRix.BOM.Entity
{
    /// <summary>
    /// T_WMS_BOM_CATEGORY_ANGLE 角度转换条件
    /// </summary>
    [Serializable]
    [TableMap("T_WMS_BOM_CATEGORY_ANGLE", "LSID")]
    public class BomCategoryAngleEntity : DomainObject
    {
        /// <summary>
        /// LSID is the TableMap key. The add path takes it from BaseService.getKeyID, and the edit
        /// path takes it from the selected grid row.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("LSID", typeof(long), 50, false)]
        public long LSID { get; set; }

        /// <summary>
        /// The form's getEntity accepts this only when it names an existing category.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("CATEGORY", typeof(string), 100, false)]
        public string Category { get; set; }

        [global::Common.Domain.FieldMapAttribute("CUSTCODE", typeof(string), 50, false)]
        public string CustCode { get; set; }

        [global::Common.Domain.FieldMapAttribute("PANEL_FACE", typeof(string), 50, false)]
        public string Panel_Face { get; set; }

        /// <summary>
        /// Both angles are decimal, so the form rejects text that decimal.TryParse cannot read.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("PCB_ANGLE", typeof(decimal), 50, false)]
        public decimal Pcb_Angle { get; set; }

        [global::Common.Domain.FieldMapAttribute("REALITY_ANGLE", typeof(decimal), 50, false)]
        public decimal Reality_Angle { get; set; }

        [global::Common.Domain.FieldMapAttribute("EMP_NO", typeof(string), 50, false)]
        public string Emp_No { get; set; }

        [global::Common.Domain.FieldMapAttribute("EMP_TIME", typeof(DateTime), 50, false)]
        public DateTime Emp_Time { get; set; }
    }
}
