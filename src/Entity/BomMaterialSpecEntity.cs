/*
 * Carries one material specification row of T_WMS_BOM_MATERIAL_SPEC between the database and
 * BomMaterialSpecService. The service fills it through QueryT and writes its fields back in
 * upMaterialSpecInfoByLsid. The FieldMap column names let DBService.AddDomain insert it by
 * reflection. The accessors do no checking or conversion.
 */
using System;
using Common.Domain;

namespace EltaRix.BOM.Entity
{
    /// <summary>
    /// T_WMS_BOM_MATERIAL_SPEC 物料规格信息
    /// </summary>
    [Serializable]
    [TableMap("T_WMS_BOM_MATERIAL_SPEC", "LSID")]
    public class BomMaterialSpecEntity : DomainObject
    {
        private long _LSID;
        private string _Material_NO;
        private string _Material_Desc;
        private string _Material_Spec;
        private string _Emp_No;
        private DateTime _Emp_Time;

        /// <summary>
        /// Row key used by the service's lookup, update and delete statements, each of which
        /// matches where LSID against this value.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("LSID", typeof(long), 50 , false)]
        public long LSID
        {
            get { return _LSID; }
            set { _LSID = value; }
        }
        /// <summary>
        /// Matched exactly by getMaterialSpecInfoByNo and by the list filter, and used as the sort
        /// order of getMaterialSpecList.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("MATERIAL_NO", typeof(string), 50, false)]
        public string Material_NO
        {
            get { return _Material_NO; }
            set { _Material_NO = value; }
        }
        [global::Common.Domain.FieldMapAttribute("MATERIAL_DESC", typeof(string), 100, false)]
        public string Material_Desc
        {
            get { return _Material_Desc; }
            set { _Material_Desc = value; }
        }
        [global::Common.Domain.FieldMapAttribute("MATERIAL_SPEC", typeof(string), 100, false)]
        public string Material_Spec
        {
            get { return _Material_Spec; }
            set { _Material_Spec = value; }
        }
        [global::Common.Domain.FieldMapAttribute("EMP_NO", typeof(string), 50, false)]
        public string Emp_No
        {
            get { return _Emp_No; }
            set { _Emp_No = value; }
        }
        /// <summary>
        /// Written back by upMaterialSpecInfoByLsid formatted to whole seconds, so any fractional
        /// part is dropped in the database.
        /// </summary>
        [global::Common.Domain.FieldMapAttribute("EMP_TIME", typeof(DateTime), 50, false)]
        public DateTime Emp_Time
        {
            get { return _Emp_Time; }
            set { _Emp_Time = value; }
        }
    }
}
