/*
 * Owns the SQLite database file beside the executable. InitDatabase creates the tables for the
 * listed models, seeds defaults only when the file did not exist before, then stamps the schema
 * number through Upgrade. GetDb hands out a new SqlSugar client on every call with automatic
 * connection closing, and the data classes reach it through DataBase. InitDatabase has to run
 * before other data calls so that the tables and seed rows exist.
 */
using LineData.Models;
using SqlSugar;
using System;
using System.IO;

namespace LineData
{
    public class DataManager
    {
        /// <summary>
        /// Schema number written under DB_VERSION by both ConfigData.Init and Upgrade.
        /// </summary>
        public const int VERSON_NO = 51;

        /// <summary>
        /// The path is built from the application's base directory, so every client opens the same
        /// file whatever the working directory is.
        /// </summary>
        public static String Filename = AppDomain.CurrentDomain.BaseDirectory + "ferment3.db";
        public static String ConnectString = "Data Source = " + Filename + "; Version=3;";

        /**
         * 初始化数据库
         */
        public static void InitDatabase()
        {
            // Existence is read before any client touches the file, because opening the SQLite
            // connection and creating tables produces the file; checked afterwards, it would
            // always exist and the defaults would never be seeded.
            bool isExist = true;
            if (!File.Exists(Filename))
            {
                isExist = false;
            }
            // This setup client adds InitKeyType.Attribute so the table definitions come from the
            // models' attributes; the clients from GetDb leave it out.
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConnectString,
                DbType = DbType.Sqlite,
                IsAutoCloseConnection = true,
                InitKeyType = InitKeyType.Attribute
            });
            // InitTables creates the tables for these models; it must come before ConfigData.Init
            // below, which inserts into the ConfigModel table.
            db.CodeFirst.InitTables(
                typeof(ConfigModel),
                typeof(ComModel),
                typeof(TankModel),
                typeof(FeedModel),
                typeof(BranchModel),
                typeof(MealModel),
                typeof(MealBranchRelation),
                typeof(OptModel),
                typeof(MealHistoryModel),
                typeof(LogModel),
                typeof(ForageModel),
                typeof(AscentModel),
                typeof(FermentModel),
                typeof(DosingModel),
                typeof(MealDataModel),
                typeof(TankGroupModel),
                typeof(BranchGroupModel),
                typeof(TowerModel),
                typeof(TowerTankRelation),
                typeof(BranchSwitchModel),
                typeof(SampleModel)
            );
            // Seeding runs only for a newly created file; an existing database keeps its rows and
            // only passes through Upgrade.
            if (!isExist)
            {
                ConfigData.Init();
                FeedData.Init();
                OptData.Init();
            }
            Upgrade();
        }

        /**
         * 数据库升级
         */
        public static void Upgrade()
        {
            // First() gives null when the DB_VERSION row is absent, which the branch below
            // handles.
            ConfigModel m = GetDb().Queryable<ConfigModel>()
                .Where(it => it.Key == ConfigData.DB_VERSION).First();
            int db_v = 1;
            // No row: AddOne inserts "1", db_v stays 1, and the check below then rewrites it to
            // 51, so both paths end with DB_VERSION equal to VERSON_NO.
            if (m == null)
            {
                ConfigData.AddOne(ConfigData.DB_VERSION, db_v.ToString());
            }
            else
            {
                // int.Parse throws if the stored text is not a whole number.
                db_v = int.Parse(m.Value.ToString());
            }
            // Only the version row is rewritten here; no other table or row changes.
            if (db_v != VERSON_NO)
            {
                ConfigData.UpdateValue(ConfigData.DB_VERSION, VERSON_NO.ToString());
            }
        }

        /**
         * 获取数据库连接
         */
        public static SqlSugarClient GetDb()
        {
            // A new client per call; IsAutoCloseConnection closes the connection after each
            // command, so callers hold no open connection between calls.
            return new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConnectString,
                DbType = DbType.Sqlite,
                IsAutoCloseConnection = true
            });
        }
    }
}
