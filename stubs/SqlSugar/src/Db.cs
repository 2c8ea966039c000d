// Stand-in for SqlSugar: table metadata from the attributes and the SQL it runs over Mono.Data.Sqlite.
// Every command holds one process-wide lock, so threads sharing the database file are serialised.
using Mono.Data.Sqlite;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace SqlSugar
{
    internal class EntityInfo
    {
        private static readonly ConcurrentDictionary<Type, EntityInfo> sCache = new ConcurrentDictionary<Type, EntityInfo>();

        public string Table;
        public List<PropertyInfo> Columns = new List<PropertyInfo>();
        public PropertyInfo Key;
        public bool Identity;

        public static EntityInfo Get(Type type)
        {
            return sCache.GetOrAdd(type, t =>
            {
                var table = t.GetCustomAttribute<SugarTable>();
                var info = new EntityInfo { Table = table == null ? t.Name : table.TableName };
                // Column names are always the property names here; SqlSugar can also map a
                // property to a differently named column through SugarColumn.ColumnName.
                foreach (var p in t.GetProperties())
                {
                    var col = p.GetCustomAttribute<SugarColumn>();
                    if (!p.CanRead || !p.CanWrite || (col != null && col.IsIgnore)) continue;
                    info.Columns.Add(p);
                    if (col != null && col.IsPrimaryKey) { info.Key = p; info.Identity = col.IsIdentity; }
                }
                return info;
            });
        }

        public string SqlType(PropertyInfo p)
        {
            var col = p.GetCustomAttribute<SugarColumn>();
            var t = p.PropertyType;
            if (col != null && col.ColumnDataType != null) return col.ColumnDataType;
            if (t == typeof(int) || t == typeof(uint) || t == typeof(long) || t == typeof(bool)) return "INTEGER";
            if (t == typeof(double) || t == typeof(float) || t == typeof(decimal)) return "REAL";
            return t == typeof(DateTime) ? "DATETIME" : "TEXT";
        }
    }

    internal static class Db
    {
        private static readonly object sLock = new object();
        // Between BeginTran and CommitTran or RollbackTran one connection and the lock are held:
        // that thread's commands run in the transaction, and other threads wait.
        private static SqliteTransaction sTran;

        public static T Run<T>(string connect, Func<SqliteConnection, T> work)
        {
            lock (sLock)
            {
                if (sTran != null) return work(sTran.Connection);
                using (var c = new SqliteConnection(connect))
                {
                    c.Open();
                    return work(c);
                }
            }
        }

        public static int InTransaction(SqliteConnection c, Func<int> work)
        {
            if (sTran != null) return work();
            using (var tx = c.BeginTransaction())
            {
                int n = work();
                tx.Commit();
                return n;
            }
        }

        /// <summary>
        /// The Monitor lock ties the open transaction to the calling thread, so EndTran must run on
        /// that same thread or Monitor.Exit throws; in SqlSugar a transaction belongs to the client
        /// instance instead.
        /// </summary>
        public static void BeginTran(string connect)
        {
            Monitor.Enter(sLock);
            var c = new SqliteConnection(connect);
            c.Open();
            sTran = c.BeginTransaction();
        }

        public static void EndTran(bool commit)
        {
            var c = sTran.Connection;
            if (commit) sTran.Commit(); else sTran.Rollback();
            c.Dispose();
            sTran = null;
            Monitor.Exit(sLock);
        }

        public static string Q(string name) { return "\"" + name + "\""; }

        public static SqliteCommand Command(SqliteConnection c, string sql, params SugarParameter[] parameters)
        {
            var cmd = c.CreateCommand();
            cmd.CommandText = sql;
            foreach (var p in parameters)
            {
                var v = p.Value;
                if (v is DateTime) v = ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                else if (v is uint) v = (long)(uint)v;
                else if (v is bool) v = (bool)v ? 1L : 0L;
                cmd.Parameters.Add(new SqliteParameter(p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName, v ?? DBNull.Value));
            }
            return cmd;
        }

        private static object FromDb(object v, Type t)
        {
            if (t == typeof(DateTime) && !(v is DateTime)) return DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            if (t == typeof(bool) && !(v is string)) return Convert.ToInt64(v) != 0;
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        public static List<KeyValuePair<long, T>> Load<T>(string connect) where T : new()
        {
            return Run(connect, c => Load<T>(c));
        }

        /// <summary>Every row of T's table with its rowid, properties filled by column name.</summary>
        public static List<KeyValuePair<long, T>> Load<T>(SqliteConnection c) where T : new()
        {
            var info = EntityInfo.Get(typeof(T));
            var list = new List<KeyValuePair<long, T>>();
            using (var r = Command(c, "SELECT rowid AS _rowid_, * FROM " + Q(info.Table)).ExecuteReader())
            {
                var props = Enumerable.Range(0, r.FieldCount)
                    .Select(i => info.Columns.FirstOrDefault(p => i > 0 && string.Equals(p.Name, r.GetName(i), StringComparison.OrdinalIgnoreCase))).ToArray();
                while (r.Read())
                {
                    var item = new T();
                    for (int i = 1; i < props.Length; i++)
                    {
                        if (props[i] != null && !r.IsDBNull(i)) props[i].SetValue(item, FromDb(r.GetValue(i), props[i].PropertyType));
                    }
                    list.Add(new KeyValuePair<long, T>(r.GetInt64(0), item));
                }
            }
            return list;
        }

        public static void CreateTable(SqliteConnection c, EntityInfo info)
        {
            var cols = info.Columns.Select(p => Q(p.Name) + " " + info.SqlType(p)
                + (p != info.Key ? "" : info.Identity ? " PRIMARY KEY AUTOINCREMENT" : " PRIMARY KEY"));
            Command(c, "CREATE TABLE IF NOT EXISTS " + Q(info.Table) + " (" + string.Join(", ", cols) + ")").ExecuteNonQuery();
            var have = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var r = Command(c, "PRAGMA table_info(" + Q(info.Table) + ")").ExecuteReader())
            {
                while (r.Read()) have.Add(r.GetString(1));
            }
            foreach (var p in info.Columns.Where(p => !have.Contains(p.Name)))
            {
                Command(c, "ALTER TABLE " + Q(info.Table) + " ADD COLUMN " + Q(p.Name) + " " + info.SqlType(p)).ExecuteNonQuery();
            }
        }

        public static int Insert(SqliteConnection c, EntityInfo info, object item)
        {
            var cols = info.Columns.Where(p => !(info.Identity && p == info.Key)).ToList();
            var sql = "INSERT INTO " + Q(info.Table) + " (" + string.Join(", ", cols.Select(p => Q(p.Name)))
                + ") VALUES (" + string.Join(", ", cols.Select((p, i) => "@p" + i)) + ")";
            return Command(c, sql, cols.Select((p, i) => new SugarParameter("@p" + i, p.GetValue(item))).ToArray()).ExecuteNonQuery();
        }

        /// <summary>Sets the given columns on the rows matching where (which names @key).</summary>
        public static int Update(SqliteConnection c, EntityInfo info, IEnumerable<KeyValuePair<string, object>> values, string where, object key)
        {
            var vals = values.ToList();
            var sql = "UPDATE " + Q(info.Table) + " SET " + string.Join(", ", vals.Select((v, i) => Q(v.Key) + " = @p" + i)) + " WHERE " + where;
            var ps = vals.Select((v, i) => new SugarParameter("@p" + i, v.Value)).Concat(new[] { new SugarParameter("@key", key) });
            return Command(c, sql, ps.ToArray()).ExecuteNonQuery();
        }
    }
}
