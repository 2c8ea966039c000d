// Stand-in for SqlSugar: the client, attributes and enums LineData uses, over Mono.Data.Sqlite
// (rows are loaded and filtered with the compiled expressions in memory).
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SqlSugar
{
    public enum DbType { Sqlite }
    public enum InitKeyType { Attribute }
    public enum OrderByType { Asc, Desc }
    public enum JoinType { Inner, Left }

    public class ConnectionConfig
    {
        public string ConnectionString { get; set; }
        public DbType DbType { get; set; }
        public bool IsAutoCloseConnection { get; set; }
        public InitKeyType InitKeyType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SugarTable : Attribute
    {
        public SugarTable(string tableName) { TableName = tableName; }
        public string TableName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SugarColumn : Attribute
    {
        public bool IsPrimaryKey { get; set; }
        public bool IsIdentity { get; set; }
        public bool IsNullable { get; set; }
        public bool IsIgnore { get; set; }
        public string ColumnDescription { get; set; }
        public string ColumnDataType { get; set; }
    }

    /// <summary>Result of a join condition: the join kind and whether the pair matches.</summary>
    public class JoinQueryInfos
    {
        public JoinQueryInfos(JoinType joinType, bool isMatch) { JoinType = joinType; IsMatch = isMatch; }
        public JoinType JoinType { get; private set; }
        public bool IsMatch { get; private set; }
    }

    public class SugarParameter
    {
        public SugarParameter(string name, object value) { ParameterName = name; Value = value; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public interface ICodeFirst
    {
        void InitTables(params Type[] entityTypes);
    }

    public interface IAdo
    {
        int ExecuteCommand(string sql, params SugarParameter[] parameters);
        int ExecuteCommand(string sql, List<SugarParameter> parameters);
        void BeginTran();
        void CommitTran();
        void RollbackTran();
    }

    public class SqlSugarClient : IAdo, ICodeFirst
    {
        internal readonly string mConnect;

        /// <summary>
        /// The stub keeps only the connection string and ignores DbType, IsAutoCloseConnection and
        /// InitKeyType, whereas SqlSugar chooses its database provider from DbType.
        /// </summary>
        public SqlSugarClient(ConnectionConfig config) { mConnect = config.ConnectionString; }

        public IAdo Ado { get { return this; } }
        public ICodeFirst CodeFirst { get { return this; } }

        public QueryableProvider<T> Queryable<T>() where T : class, new()
        {
            return new QueryableProvider<T>(() => Db.Load<T>(mConnect).ConvertAll(r => r.Value));
        }

        public QueryableProvider<T, T2> Queryable<T, T2>(Expression<Func<T, T2, JoinQueryInfos>> joinExpression)
            where T : class, new() where T2 : class, new()
        {
            return new QueryableProvider<T, T2>(mConnect, joinExpression.Compile());
        }

        public InsertableProvider<T> Insertable<T>(T insertObj) where T : class, new()
        {
            return new InsertableProvider<T>(mConnect, new List<T> { insertObj });
        }

        public InsertableProvider<T> Insertable<T>(List<T> insertObjs) where T : class, new()
        {
            return new InsertableProvider<T>(mConnect, insertObjs);
        }

        public UpdateableProvider<T> Updateable<T>(T updateObj) where T : class, new()
        {
            return new UpdateableProvider<T>(mConnect, new List<T> { updateObj }, null);
        }

        public UpdateableProvider<T> Updateable<T>(List<T> updateObjs) where T : class, new()
        {
            return new UpdateableProvider<T>(mConnect, updateObjs, null);
        }

        public UpdateableProvider<T> Updateable<T>() where T : class, new()
        {
            return new UpdateableProvider<T>(mConnect, new List<T>(), null);
        }

        public UpdateableProvider<T> Updateable<T>(Dictionary<string, object> columnDictionary) where T : class, new()
        {
            return new UpdateableProvider<T>(mConnect, new List<T>(), columnDictionary);
        }

        public DeleteableProvider<T> Deleteable<T>() where T : class, new()
        {
            return new DeleteableProvider<T>(mConnect);
        }

        public int ExecuteCommand(string sql, params SugarParameter[] parameters)
        {
            return Db.Run(mConnect, c => Db.Command(c, sql, parameters).ExecuteNonQuery());
        }

        public int ExecuteCommand(string sql, List<SugarParameter> parameters)
        {
            return ExecuteCommand(sql, parameters.ToArray());
        }

        public void BeginTran() { Db.BeginTran(mConnect); }
        public void CommitTran() { Db.EndTran(true); }
        public void RollbackTran() { Db.EndTran(false); }

        public void InitTables(params Type[] entityTypes)
        {
            Db.Run(mConnect, c =>
            {
                foreach (var type in entityTypes) Db.CreateTable(c, EntityInfo.Get(type));
                return 0;
            });
        }
    }
}
