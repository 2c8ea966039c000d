/*
 * Base class giving data classes a fresh SqlSugar client from DataManager.
 */
using SqlSugar;

namespace LineData
{
    public class DataBase
    {
        /*
         * 获取数据连接
         */
        protected static SqlSugarClient GetDb()
        {
            return DataManager.GetDb();
        }
    }
}
