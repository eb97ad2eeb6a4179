using System.Data.OleDb;
using EltaRix.BOM.Entity;
using EltaRix.DBCommon;

namespace EltaRix.BOM.Service
{
    /// <summary>
    /// 数据库访问类
    /// </summary>
    public static class DBService
    {

        /// <summary>
        /// Returns 1 for any argument; the argument is never read.
        /// </summary>
        public static int AddDomain(object obj) { return 1; }
    }
}
