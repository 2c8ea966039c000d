// Stand-in for SqlSugar: queryable, insertable, updateable and deleteable builders. Queries load the
// table and run Where/OrderBy/Select as compiled expressions in memory; writes go by key or rowid.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace SqlSugar
{
    public class QueryableProvider<T>
    {
        private readonly Func<IEnumerable<T>> mSource;
        private readonly List<Func<T, bool>> mWheres = new List<Func<T, bool>>();
        private readonly List<KeyValuePair<Func<T, object>, OrderByType>> mOrders = new List<KeyValuePair<Func<T, object>, OrderByType>>();
        private bool mDistinct;
        private int mTake = -1;

        internal QueryableProvider(Func<IEnumerable<T>> source) { mSource = source; }

        public QueryableProvider<T> Where(Expression<Func<T, bool>> expression) { return AddWhere(expression.Compile()); }

        internal QueryableProvider<T> AddWhere(Func<T, bool> where) { mWheres.Add(where); return this; }

        /// <summary>A second OrderBy orders within the first.</summary>
        public QueryableProvider<T> OrderBy(Expression<Func<T, object>> expression, OrderByType type = OrderByType.Asc)
        {
            return AddOrder(expression.Compile(), type);
        }

        /// <summary>Orders by a property name, optionally followed by "desc".</summary>
        public QueryableProvider<T> OrderBy(string orderFileds)
        {
            var parts = orderFileds.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var p = typeof(T).GetProperty(parts[0]);
            bool desc = parts.Length > 1 && parts[1].Equals("desc", StringComparison.OrdinalIgnoreCase);
            // Unlike SqlSugar, which passes this string into the SQL ORDER BY clause, the stub
            // reads only one property name of T and an optional second word desc. A comma list or
            // a column expression does not work here, and a name T lacks gives a null property
            // that fails once the rows are sorted.
            return AddOrder(t => p.GetValue(t), desc ? OrderByType.Desc : OrderByType.Asc);
        }

        internal QueryableProvider<T> AddOrder(Func<T, object> key, OrderByType type)
        {
            mOrders.Add(new KeyValuePair<Func<T, object>, OrderByType>(key, type));
            return this;
        }

        public QueryableProvider<T> Distinct() { mDistinct = true; return this; }

        public QueryableProvider<T> Take(int num) { mTake = num; return this; }

        public QueryableProvider<TResult> Select<TResult>(Expression<Func<T, TResult>> expression) { return Map(expression.Compile()); }

        public QueryableProvider<TResult> Select<TResult>() { return Map(t => (TResult)(object)t); }

        internal QueryableProvider<TResult> Map<TResult>(Func<T, TResult> select)
        {
            return new QueryableProvider<TResult>(() => Run().Select(select));
        }

        public List<T> ToList() { return Run().ToList(); }

        public T First() { return Run().FirstOrDefault(); }

        public int Count() { return Run().Count(); }

        public TResult Max<TResult>(Expression<Func<T, TResult>> expression)
        {
            var values = Run().Select(expression.Compile()).ToList();
            return values.Count == 0 ? default(TResult) : values.Max();
        }

        public List<T> ToPageList(int pageIndex, int pageSize)
        {
            int total = 0;
            return ToPageList(pageIndex, pageSize, ref total);
        }

        /// <summary>pageIndex starts at 1; totalNumber is the count before paging.</summary>
        public List<T> ToPageList(int pageIndex, int pageSize, ref int totalNumber)
        {
            var all = Run().ToList();
            totalNumber = all.Count;
            return all.Skip((Math.Max(pageIndex, 1) - 1) * pageSize).Take(pageSize).ToList();
        }

        public Dictionary<string, object> ToDictionary(Expression<Func<T, object>> key, Expression<Func<T, object>> value)
        {
            var k = key.Compile();
            return Run().ToDictionary(t => k(t).ToString(), value.Compile());
        }

        private IEnumerable<T> Run()
        {
            var rows = mSource().Where(t => mWheres.All(w => w(t)));
            // The stub applies Distinct to the loaded objects with T's default equality, whereas
            // SqlSugar emits SELECT DISTINCT, which compares column values.
            if (mDistinct) rows = rows.Distinct();
            IOrderedEnumerable<T> sorted = null;
            foreach (var o in mOrders)
            {
                bool desc = o.Value == OrderByType.Desc;
                sorted = sorted == null ? (desc ? rows.OrderByDescending(o.Key) : rows.OrderBy(o.Key))
                    : (desc ? sorted.ThenByDescending(o.Key) : sorted.ThenBy(o.Key));
            }
            rows = sorted ?? rows;
            return mTake >= 0 ? rows.Take(mTake) : rows;
        }
    }

    /// <summary>Two-table join; a left join pairs an unmatched row with an empty T2.</summary>
    public class QueryableProvider<T, T2> where T : class, new() where T2 : class, new()
    {
        private readonly QueryableProvider<Tuple<T, T2>> mQuery;

        internal QueryableProvider(string connect, Func<T, T2, JoinQueryInfos> on)
        {
            mQuery = new QueryableProvider<Tuple<T, T2>>(() =>
            {
                var left = Db.Load<T>(connect);
                var right = Db.Load<T2>(connect).ConvertAll(r => r.Value);
                bool isLeft = on(new T(), new T2()).JoinType == JoinType.Left;
                return left.SelectMany(l =>
                {
                    var pairs = right.Where(r => on(l.Value, r).IsMatch).Select(r => Tuple.Create(l.Value, r)).ToList();
                    if (pairs.Count == 0 && isLeft) pairs.Add(Tuple.Create(l.Value, new T2()));
                    return pairs;
                }).ToList();
            });
        }

        public QueryableProvider<T, T2> Where(Expression<Func<T, T2, bool>> expression)
        {
            var f = expression.Compile();
            mQuery.AddWhere(p => f(p.Item1, p.Item2));
            return this;
        }

        public QueryableProvider<T, T2> OrderBy(Expression<Func<T, T2, object>> expression, OrderByType type = OrderByType.Asc)
        {
            var f = expression.Compile();
            mQuery.AddOrder(p => f(p.Item1, p.Item2), type);
            return this;
        }

        public QueryableProvider<TResult> Select<TResult>(Expression<Func<T, T2, TResult>> expression)
        {
            var f = expression.Compile();
            return mQuery.Map(p => f(p.Item1, p.Item2));
        }

        public List<T> ToList() { return mQuery.Map(p => p.Item1).ToList(); }

        public T First() { return mQuery.Map(p => p.Item1).First(); }
    }

    public class InsertableProvider<T> where T : class, new()
    {
        private readonly string mConnect;
        private readonly List<T> mItems;

        internal InsertableProvider(string connect, List<T> items) { mConnect = connect; mItems = items; }

        public int ExecuteCommand()
        {
            var info = EntityInfo.Get(typeof(T));
            return Db.Run(mConnect, c => Db.InTransaction(c, () => mItems.Sum(item => Db.Insert(c, info, item))));
        }

        /// <summary>Inserts the first object and returns its new identity.</summary>
        public int ExecuteReturnIdentity()
        {
            return Db.Run(mConnect, c =>
            {
                Db.Insert(c, EntityInfo.Get(typeof(T)), mItems[0]);
                return (int)(long)Db.Command(c, "SELECT last_insert_rowid()").ExecuteScalar();
            });
        }
    }

    public class UpdateableProvider<T> where T : class, new()
    {
        private readonly string mConnect;
        private readonly List<T> mItems;
        private readonly Dictionary<string, object> mDictionary;
        private readonly List<Func<T, bool>> mWheres = new List<Func<T, bool>>();
        private readonly List<KeyValuePair<string, Func<T, object>>> mSets = new List<KeyValuePair<string, Func<T, object>>>();
        private List<string> mColumns;

        internal UpdateableProvider(string connect, List<T> items, Dictionary<string, object> dictionary)
        {
            mConnect = connect;
            mItems = items;
            mDictionary = dictionary;
        }

        /// <summary>Replaces the key condition: every row matching it is updated.</summary>
        public UpdateableProvider<T> Where(Expression<Func<T, bool>> expression) { mWheres.Add(expression.Compile()); return this; }

        /// <summary>Only the columns named by <c>t => new { t.A, t.B }</c> are written.</summary>
        public UpdateableProvider<T> UpdateColumns(Expression<Func<T, object>> columns)
        {
            var body = columns.Body is UnaryExpression ? ((UnaryExpression)columns.Body).Operand : columns.Body;
            mColumns = body is NewExpression ? ((NewExpression)body).Members.Select(m => m.Name).ToList()
                : new List<string> { ((MemberExpression)body).Member.Name };
            return this;
        }

        /// <summary>Writes the members assigned in <c>t => new T { A = value }</c>.</summary>
        public UpdateableProvider<T> SetColumns(Expression<Func<T, T>> columns)
        {
            foreach (MemberAssignment b in ((MemberInitExpression)columns.Body).Bindings)
            {
                var value = Expression.Lambda<Func<T, object>>(Expression.Convert(b.Expression, typeof(object)), columns.Parameters).Compile();
                mSets.Add(new KeyValuePair<string, Func<T, object>>(b.Member.Name, value));
            }
            return this;
        }

        public int ExecuteCommand()
        {
            var info = EntityInfo.Get(typeof(T));
            var cols = info.Columns.Where(p => p != info.Key && (mColumns == null || mColumns.Contains(p.Name))).ToList();
            return Db.Run(mConnect, c => Db.InTransaction(c, () =>
            {
                if (mWheres.Count == 0)
                {
                    return mItems.Sum(item => Db.Update(c, info, cols.Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(item))),
                        Db.Q(info.Key.Name) + " = @key", info.Key.GetValue(item)));
                }
                int n = 0;
                foreach (var row in Db.Load<T>(c).Where(r => mWheres.All(w => w(r.Value))))
                {
                    var values = mDictionary ?? (mSets.Count > 0
                        ? mSets.Select(s => new KeyValuePair<string, object>(s.Key, s.Value(row.Value)))
                        : cols.Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(mItems[0]))));
                    n += Db.Update(c, info, values, "rowid = @key", row.Key);
                }
                return n;
            }));
        }
    }

    public class DeleteableProvider<T> where T : class, new()
    {
        private readonly string mConnect;
        private readonly List<Func<T, bool>> mWheres = new List<Func<T, bool>>();

        internal DeleteableProvider(string connect) { mConnect = connect; }

        public DeleteableProvider<T> Where(Expression<Func<T, bool>> expression) { mWheres.Add(expression.Compile()); return this; }

        /// <summary>Deletes the matching rows (all rows without Where) and returns their count.</summary>
        public int ExecuteCommand()
        {
            var table = Db.Q(EntityInfo.Get(typeof(T)).Table);
            return Db.Run(mConnect, c => Db.InTransaction(c, () =>
            {
                if (mWheres.Count == 0) return Db.Command(c, "DELETE FROM " + table).ExecuteNonQuery();
                return Db.Load<T>(c).Where(r => mWheres.All(w => w(r.Value)))
                    .Sum(r => Db.Command(c, "DELETE FROM " + table + " WHERE rowid = @key", new SugarParameter("@key", r.Key)).ExecuteNonQuery());
            }));
        }
    }
}
