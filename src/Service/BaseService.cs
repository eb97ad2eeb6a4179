/*
 * Gives the services shared helpers: inserting an entity, taking a table's next key from its
 * sequence, the operator name and the database server's time.
 */
using System;
using Common.Domain;
using EltaRix.DBCommon;

namespace EltaRix.BOM.Service
{
    /// <summary>
    /// 服务基类
    /// </summary>
    public class BaseService
    {
        /// <summary>
        /// 新增实体，返回写入行数
        /// </summary>
        public int AddDomain(DomainObject entity)
        {
            return DBService.AddDomain(entity);
        }

        /// <summary>
        /// 取表的下一个主键（序列 SEQ_表名）
        /// </summary>
        public static int getKeyID(string tableName)
        {
            // For table T_X this runs select SEQ_T_X.nextval from dual, so a sequence with that
            // name must exist; the first cell is converted to int.
            return Convert.ToInt32(DBCommons.GetDataTable("select SEQ_" + tableName + ".nextval from dual").Rows[0][0]);
        }

        /// <summary>
        /// 操作员：程序无登录，取系统用户名
        /// </summary>
        public static string getUserID()
        {
            return Environment.UserName;
        }

        /// <summary>
        /// 数据库服务器时间
        /// </summary>
        public static DateTime getServerDataTime()
        {
            return Convert.ToDateTime(DBCommons.GetDataTable("select sysdate from dual").Rows[0][0]);
        }
    }
}
