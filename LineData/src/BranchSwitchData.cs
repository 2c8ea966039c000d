using LineData.Models;
using SqlSugar;
using System.Collections.Generic;

namespace LineData
{
    /// <summary>
    /// Settings for branch switches, always saved as a whole list.
    /// </summary>
    public class BranchSwitchData : DataBase
    {
        public static List<BranchSwitchModel> GetList()
        {
            return GetDb().Queryable<BranchSwitchModel>().ToList();
        }

        /// <summary>
        /// Deletes every row before inserting, so the table ends up holding exactly the given list.
        /// The two steps run in one transaction, so if the insert fails the previous rows are kept.
        /// </summary>
        public static void UpdateAll(List<BranchSwitchModel> data)
        {
            SqlSugarClient db = GetDb();
            db.Ado.BeginTran();
            try
            {
                db.Deleteable<BranchSwitchModel>().ExecuteCommand();
                db.Insertable(data).ExecuteCommand();
                db.Ado.CommitTran();
            }
            catch
            {
                db.Ado.RollbackTran();
                throw;
            }
        }
    }
}
